/*
 * Shows one of eight numbered spoiler pairs, one object per car, each time a spoilersec method is
 * called. Each method records the choice as a "spoiler-N" string, calls sesMakine.cal_bakiyim, and
 * then sets all sixteen objects so that only pair N is active. Unlike Modifiye, it acts once per
 * call rather than every frame. Until one of these methods runs, the objects keep whatever state
 * the scene gives them.
 */
using UnityEngine;

public class ruzgarlik : MonoBehaviour 
{
	/// <summary>
	/// Holds "spoiler-1" to "spoiler-8" after a selection. No method here clears it, so before the
	/// first call it keeps its Inspector value.
	/// </summary>
	public string hangiSpoiler;

	/// <summary>
	/// Must be assigned, because every selection calls its cal_bakiyim before touching any object.
	/// If that call throws, no spoiler changes.
	/// </summary>
	public TekerYoneticisi sesMakine;

	/// <summary>
	/// doganSpoilerN and muratSpoilerN are switched together, so both cars change spoiler at once,
	/// whichever car is shown.
	/// </summary>
	[Header("Dogan")]
	public GameObject doganSpoiler1;

	[Header("Dogan")]
	public GameObject doganSpoiler2;

	[Header("Dogan")]
	public GameObject doganSpoiler3;

	[Header("Dogan")]
	public GameObject doganSpoiler4;

	[Header("Dogan")]
	public GameObject doganSpoiler5;

	[Header("Dogan")]
	public GameObject doganSpoiler6;

	[Header("Dogan")]
	public GameObject doganSpoiler7;

	[Header("Dogan")]
	public GameObject doganSpoiler8;

	[Header("Murat")]
	public GameObject muratSpoiler1;

	[Header("Murat")]
	public GameObject muratSpoiler2;

	[Header("Murat")]
	public GameObject muratSpoiler3;

	[Header("Murat")]
	public GameObject muratSpoiler4;

	[Header("Murat")]
	public GameObject muratSpoiler5;

	[Header("Murat")]
	public GameObject muratSpoiler6;

	[Header("Murat")]
	public GameObject muratSpoiler7;

	[Header("Murat")]
	public GameObject muratSpoiler8;

	void Start () 
	{
		PlayerPrefs.GetString ("spoilerHangi");
	}

	void Update () 
	{
	}
	
	/// <summary>
	/// Each spoilersec method writes all sixteen objects, so the previous choice is cleared without
	/// being tracked. For example, calling spoilersec6 after spoilersec2 turns both spoiler-2
	/// objects off and both spoiler-6 objects on. No method here hides every pair.
	/// </summary>
	public void spoilersec1()
	{
		// The name is set before the sound call, so it records the choice even if cal_bakiyim
		// throws.
		hangiSpoiler = "spoiler-1";
		sesMakine.cal_bakiyim ();
		doganSpoiler1.SetActive(true);
		muratSpoiler1.SetActive(true);
		
		doganSpoiler2.SetActive(false);
		muratSpoiler2.SetActive(false);
		
		doganSpoiler3.SetActive(false);
		muratSpoiler3.SetActive(false);
		
		doganSpoiler4.SetActive(false);
		muratSpoiler4.SetActive(false);
		
		doganSpoiler5.SetActive(false);
		muratSpoiler5.SetActive(false);
		
		doganSpoiler6.SetActive(false);
		muratSpoiler6.SetActive(false);
		
		doganSpoiler7.SetActive(false);
		muratSpoiler7.SetActive(false);
		
		doganSpoiler8.SetActive(false);
		muratSpoiler8.SetActive(false);
	}

	public void spoilersec2()
	{
		hangiSpoiler = "spoiler-2";
		sesMakine.cal_bakiyim ();
		doganSpoiler1.SetActive(false);
		muratSpoiler1.SetActive(false);
		
		doganSpoiler2.SetActive(true);
		muratSpoiler2.SetActive(true);
		
		doganSpoiler3.SetActive(false);
		muratSpoiler3.SetActive(false);
		
		doganSpoiler4.SetActive(false);
		muratSpoiler4.SetActive(false);
		
		doganSpoiler5.SetActive(false);
		muratSpoiler5.SetActive(false);
		
		doganSpoiler6.SetActive(false);
		muratSpoiler6.SetActive(false);
		
		doganSpoiler7.SetActive(false);
		muratSpoiler7.SetActive(false);
		
		doganSpoiler8.SetActive(false);
		muratSpoiler8.SetActive(false);
	}

	public void spoilersec3()
	{
		hangiSpoiler = "spoiler-3";
		sesMakine.cal_bakiyim ();
		doganSpoiler1.SetActive(false);
		muratSpoiler1.SetActive(false);
		
		doganSpoiler2.SetActive(false);
		muratSpoiler2.SetActive(false);
		
		doganSpoiler3.SetActive(true);
		muratSpoiler3.SetActive(true);
		
		doganSpoiler4.SetActive(false);
		muratSpoiler4.SetActive(false);
		
		doganSpoiler5.SetActive(false);
		muratSpoiler5.SetActive(false);
		
		doganSpoiler6.SetActive(false);
		muratSpoiler6.SetActive(false);
		
		doganSpoiler7.SetActive(false);
		muratSpoiler7.SetActive(false);
		
		doganSpoiler8.SetActive(false);
		muratSpoiler8.SetActive(false);
	}

	public void spoilersec4()
	{
		hangiSpoiler = "spoiler-4";
		sesMakine.cal_bakiyim ();
		doganSpoiler1.SetActive(false);
		muratSpoiler1.SetActive(false);
		
		doganSpoiler2.SetActive(false);
		muratSpoiler2.SetActive(false);
		
		doganSpoiler3.SetActive(false);
		muratSpoiler3.SetActive(false);
		
		doganSpoiler4.SetActive(true);
		muratSpoiler4.SetActive(true);
		
		doganSpoiler5.SetActive(false);
		muratSpoiler5.SetActive(false);
		
		doganSpoiler6.SetActive(false);
		muratSpoiler6.SetActive(false);
		
		doganSpoiler7.SetActive(false);
		muratSpoiler7.SetActive(false);
		
		doganSpoiler8.SetActive(false);
		muratSpoiler8.SetActive(false);
	}

	public void spoilersec5()
	{
		hangiSpoiler = "spoiler-5";
		sesMakine.cal_bakiyim ();
		doganSpoiler1.SetActive(false);
		muratSpoiler1.SetActive(false);
		
		doganSpoiler2.SetActive(false);
		muratSpoiler2.SetActive(false);
		
		doganSpoiler3.SetActive(false);
		muratSpoiler3.SetActive(false);
		
		doganSpoiler4.SetActive(false);
		muratSpoiler4.SetActive(false);
		
		doganSpoiler5.SetActive(true);
		muratSpoiler5.SetActive(true);
		
		doganSpoiler6.SetActive(false);
		muratSpoiler6.SetActive(false);
		
		doganSpoiler7.SetActive(false);
		muratSpoiler7.SetActive(false);
		
		doganSpoiler8.SetActive(false);
		muratSpoiler8.SetActive(false);
	}

	public void spoilersec6()
	{
		hangiSpoiler = "spoiler-6";
		sesMakine.cal_bakiyim ();
		doganSpoiler1.SetActive(false);
		muratSpoiler1.SetActive(false);
		
		doganSpoiler2.SetActive(false);
		muratSpoiler2.SetActive(false);
		
		doganSpoiler3.SetActive(false);
		muratSpoiler3.SetActive(false);
		
		doganSpoiler4.SetActive(false);
		muratSpoiler4.SetActive(false);
		
		doganSpoiler5.SetActive(false);
		muratSpoiler5.SetActive(false);
		
		doganSpoiler6.SetActive(true);
		muratSpoiler6.SetActive(true);
		
		doganSpoiler7.SetActive(false);
		muratSpoiler7.SetActive(false);
		
		doganSpoiler8.SetActive(false);
		muratSpoiler8.SetActive(false);
	}

	public void spoilersec7()
	{
		hangiSpoiler = "spoiler-7";
		sesMakine.cal_bakiyim ();
		doganSpoiler1.SetActive(false);
		muratSpoiler1.SetActive(false);
		
		doganSpoiler2.SetActive(false);
		muratSpoiler2.SetActive(false);
		
		doganSpoiler3.SetActive(false);
		muratSpoiler3.SetActive(false);
		
		doganSpoiler4.SetActive(false);
		muratSpoiler4.SetActive(false);
		
		doganSpoiler5.SetActive(false);
		muratSpoiler5.SetActive(false);
		
		doganSpoiler6.SetActive(false);
		muratSpoiler6.SetActive(false);
		
		doganSpoiler7.SetActive(true);
		muratSpoiler7.SetActive(true);
		
		doganSpoiler8.SetActive(false);
		muratSpoiler8.SetActive(false);
	}

	/// <summary>
	/// Adding a ninth pair also means adding its false lines to all eight existing methods.
	/// Otherwise the new pair stays on after another pair is chosen.
	/// </summary>
	public void spoilersec8()
	{
		hangiSpoiler = "spoiler-8";
		sesMakine.cal_bakiyim ();
		doganSpoiler1.SetActive(false);
		muratSpoiler1.SetActive(false);
		
		doganSpoiler2.SetActive(false);
		muratSpoiler2.SetActive(false);
		
		doganSpoiler3.SetActive(false);
		muratSpoiler3.SetActive(false);
		
		doganSpoiler4.SetActive(false);
		muratSpoiler4.SetActive(false);
		
		doganSpoiler5.SetActive(false);
		muratSpoiler5.SetActive(false);
		
		doganSpoiler6.SetActive(false);
		muratSpoiler6.SetActive(false);
		
		doganSpoiler7.SetActive(false);
		muratSpoiler7.SetActive(false);
		
		doganSpoiler8.SetActive(true);
		muratSpoiler8.SetActive(true);
	}
}
