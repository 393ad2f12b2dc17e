/*
 * Shows at most one of eight numbered spoiler pairs, chosen by the float hangiSpoyler and kept in
 * PlayerPrefs under "spoiler". Start loads the saved index, Update applies it on every frame by
 * switching all sixteen objects, and the public selector methods change the index and save it.
 * Update reapplies the choice each frame, so a selector only has to set the field and the objects
 * follow on the next frame. Any other script that toggles these objects is overridden on that
 * frame.
 */
using UnityEngine;

public class Modifiye : MonoBehaviour 
{

	/// <summary>
	/// s1d to s8d and s1m to s8m form eight pairs matched by their digit, and both members of pair
	/// N are turned on together. All sixteen must be assigned in the Inspector, since every Update
	/// branch calls SetActive on each of them.
	/// </summary>
	[Header("Spoiler Listesi")]
	public GameObject s1d;

	[Header("Spoiler Listesi")]
	public GameObject s2d;

	[Header("Spoiler Listesi")]
	public GameObject s3d;

	[Header("Spoiler Listesi")]
	public GameObject s4d;

	[Header("Spoiler Listesi")]
	public GameObject s5d;

	[Header("Spoiler Listesi")]
	public GameObject s6d;

	[Header("Spoiler Listesi")]
	public GameObject s7d;

	[Header("Spoiler Listesi")]
	public GameObject s8d;

	[Header("Spoiler Listesi")]
	public GameObject s1m;

	[Header("Spoiler Listesi")]
	public GameObject s2m;

	[Header("Spoiler Listesi")]
	public GameObject s3m;

	[Header("Spoiler Listesi")]
	public GameObject s4m;

	[Header("Spoiler Listesi")]
	public GameObject s5m;

	[Header("Spoiler Listesi")]
	public GameObject s6m;

	[Header("Spoiler Listesi")]
	public GameObject s7m;

	[Header("Spoiler Listesi")]
	public GameObject s8m;

	/// <summary>
	/// Selected pair: 0 hides every pair, and 1 to 8 show the pair with that number. It is a float
	/// to match PlayerPrefs.GetFloat and SetFloat.
	/// </summary>
	public float hangiSpoyler;

	/// <summary>
	/// The saved spoiler is read back into hangiSpoyler, so the next frame shows the saved choice.
	/// </summary>
	void Start () 
	{
		// GetFloat returns 0 when the key has never been written, so a first run starts with every
		// pair hidden.
		hangiSpoyler = PlayerPrefs.GetFloat ("spoiler");
	}

	void Update () 
	{

		// Exact float equality is reliable here because hangiSpoyler is only ever set to
		// whole-number literals, and Start reads back one of them.
		if(hangiSpoyler == 0f)
		{
			// Index 0 is the no-spoiler state, with every object of every pair switched off.
			s1d.SetActive (false);
			s1m.SetActive (false);

			s2d.SetActive (false);
			s2m.SetActive (false);

			s3d.SetActive (false);
			s3m.SetActive (false);

			s4d.SetActive (false);
			s4m.SetActive (false);

			s5d.SetActive (false);
			s5m.SetActive (false);

			s6d.SetActive (false);
			s6m.SetActive (false);

			s7d.SetActive (false);
			s7m.SetActive (false);

			s8d.SetActive (false);
			s8m.SetActive (false);
			
		}

		// Each branch writes all sixteen objects rather than just the new pair, so the previous
		// choice is cleared without being tracked. For example, a change from 3 to 5 turns off s3d
		// and s3m and turns on s5d and s5m in the same frame.
		if(hangiSpoyler == 1f)
		{
			s1d.SetActive (true);
			s1m.SetActive (true);

			s2d.SetActive (false);
			s2m.SetActive (false);

			s3d.SetActive (false);
			s3m.SetActive (false);

			s4d.SetActive (false);
			s4m.SetActive (false);

			s5d.SetActive (false);
			s5m.SetActive (false);

			s6d.SetActive (false);
			s6m.SetActive (false);

			s7d.SetActive (false);
			s7m.SetActive (false);

			s8d.SetActive (false);
			s8m.SetActive (false);

		}


		if(hangiSpoyler == 2f)
		{
			s1d.SetActive (false);
			s1m.SetActive (false);

			s2d.SetActive (true);
			s2m.SetActive (true);

			s3d.SetActive (false);
			s3m.SetActive (false);

			s4d.SetActive (false);
			s4m.SetActive (false);

			s5d.SetActive (false);
			s5m.SetActive (false);

			s6d.SetActive (false);
			s6m.SetActive (false);

			s7d.SetActive (false);
			s7m.SetActive (false);

			s8d.SetActive (false);
			s8m.SetActive (false);
		}

		if(hangiSpoyler == 3f)
		{
			s1d.SetActive (false);
			s1m.SetActive (false);
			
			s2d.SetActive (false);
			s2m.SetActive (false);
			
			s3d.SetActive (true);
			s3m.SetActive (true);
			
			s4d.SetActive (false);
			s4m.SetActive (false);
			
			s5d.SetActive (false);
			s5m.SetActive (false);
			
			s6d.SetActive (false);
			s6m.SetActive (false);
			
			s7d.SetActive (false);
			s7m.SetActive (false);
			
			s8d.SetActive (false);
			s8m.SetActive (false);
		}

		if(hangiSpoyler == 4f)
		{
			s1d.SetActive (false);
			s1m.SetActive (false);
			
			s2d.SetActive (false);
			s2m.SetActive (false);
			
			s3d.SetActive (false);
			s3m.SetActive (false);
			
			s4d.SetActive (true);
			s4m.SetActive (true);
			
			s5d.SetActive (false);
			s5m.SetActive (false);
			
			s6d.SetActive (false);
			s6m.SetActive (false);
			
			s7d.SetActive (false);
			s7m.SetActive (false);
			
			s8d.SetActive (false);
			s8m.SetActive (false);
		}

		if(hangiSpoyler == 5f)
		{
			s1d.SetActive (false);
			s1m.SetActive (false);
			
			s2d.SetActive (false);
			s2m.SetActive (false);
			
			s3d.SetActive (false);
			s3m.SetActive (false);
			
			s4d.SetActive (false);
			s4m.SetActive (false);
			
			s5d.SetActive (true);
			s5m.SetActive (true);
			
			s6d.SetActive (false);
			s6m.SetActive (false);
			
			s7d.SetActive (false);
			s7m.SetActive (false);
			
			s8d.SetActive (false);
			s8m.SetActive (false);
		}

		if(hangiSpoyler == 6f)
		{
			s1d.SetActive (false);
			s1m.SetActive (false);
			
			s2d.SetActive (false);
			s2m.SetActive (false);
			
			s3d.SetActive (false);
			s3m.SetActive (false);
			
			s4d.SetActive (false);
			s4m.SetActive (false);
			
			s5d.SetActive (false);
			s5m.SetActive (false);
			
			s6d.SetActive (true);
			s6m.SetActive (true);
			
			s7d.SetActive (false);
			s7m.SetActive (false);
			
			s8d.SetActive (false);
			s8m.SetActive (false);
		}

		if(hangiSpoyler == 7f)
		{
			s1d.SetActive (false);
			s1m.SetActive (false);
			
			s2d.SetActive (false);
			s2m.SetActive (false);
			
			s3d.SetActive (false);
			s3m.SetActive (false);
			
			s4d.SetActive (false);
			s4m.SetActive (false);
			
			s5d.SetActive (false);
			s5m.SetActive (false);
			
			s6d.SetActive (false);
			s6m.SetActive (false);
			
			s7d.SetActive (true);
			s7m.SetActive (true);
			
			s8d.SetActive (false);
			s8m.SetActive (false);
		}

		// A value outside 0 to 8, or a fractional one such as 2.5, matches no branch, so the
		// objects keep the state the last matching frame left them in.
		if(hangiSpoyler == 8f)
		{
			s1d.SetActive (false);
			s1m.SetActive (false);
			
			s2d.SetActive (false);
			s2m.SetActive (false);
			
			s3d.SetActive (false);
			s3m.SetActive (false);
			
			s4d.SetActive (false);
			s4m.SetActive (false);
			
			s5d.SetActive (false);
			s5m.SetActive (false);
			
			s6d.SetActive (false);
			s6m.SetActive (false);
			
			s7d.SetActive (false);
			s7m.SetActive (false);
			
			s8d.SetActive (true);
			s8m.SetActive (true);
		}

	}

	/// <summary>
	/// Setting the field is enough for the view, because Update applies it on the next frame. The
	/// PlayerPrefs write is what lets Start restore the choice in a later session. Unity writes
	/// PlayerPrefs to disk on a normal quit or when PlayerPrefs.Save is called.
	/// </summary>
	public void spoyleryok()
	{
		hangiSpoyler = 0f;
		PlayerPrefs.SetFloat ("spoiler", hangiSpoyler);
	}

	/// <summary>
	/// sec_spoiler1 to sec_spoiler8 follow the same pattern, each with its own index. They are
	/// public and take no parameters, so they can be wired straight to UI button events.
	/// </summary>
	public void sec_spoiler1()
	{
		hangiSpoyler = 1f;
		PlayerPrefs.SetFloat ("spoiler", hangiSpoyler);
	}

	public void sec_spoiler2()
	{
		hangiSpoyler = 2f;
		PlayerPrefs.SetFloat ("spoiler", hangiSpoyler);
	}

	public void sec_spoiler3()
	{
		hangiSpoyler = 3f;
		PlayerPrefs.SetFloat ("spoiler", hangiSpoyler);
	}

	public void sec_spoiler4()
	{
		hangiSpoyler = 4f;
		PlayerPrefs.SetFloat ("spoiler", hangiSpoyler);
	}

	public void sec_spoiler5()
	{
		hangiSpoyler = 5f;
		PlayerPrefs.SetFloat ("spoiler", hangiSpoyler);
	}

	public void sec_spoiler6()
	{
		hangiSpoyler = 6f;
		PlayerPrefs.SetFloat ("spoiler", hangiSpoyler);
	}

	public void sec_spoiler7()
	{
		hangiSpoyler = 7f;
		PlayerPrefs.SetFloat ("spoiler", hangiSpoyler);
	}

	public void sec_spoiler8()
	{
		hangiSpoyler = 8f;
		PlayerPrefs.SetFloat ("spoiler", hangiSpoyler);
	}
}
