/*
 * Applies paint and window-tint choices. Each public method plays the spray clip, records the
 * choice's name in PlayerPrefs under "boya" or "camfilmi", and sets the matching material color.
 * The paint methods color both car renderers and the boyacik material alike, while the tint
 * methods change only muratFilmi.
 */
using UnityEngine;

public class modifiyeRenk : MonoBehaviour 
{
	/// <summary>
	/// Renderer.material gives each renderer its own material instance, so these two change only
	/// their own objects. boyacik and muratFilmi are materials changed directly, so the change
	/// reaches everything that uses them.
	/// </summary>
	public Renderer doganBoya;
	public Renderer muratBoya;
	public Material boyacik;
	public string hangiBoya;
	public string camFilmi;
	public Material muratFilmi;
	public AudioSource sesyonetim;
	public AudioClip spreyboyasesi;

	void Start () 
	{
		PlayerPrefs.GetString ("camfilmi");
		PlayerPrefs.GetString ("boya");
	}

	void Update () 
	{
	}

	public void acik_cam()
	{
		// Assigning the clip before Play restarts the spray sound from the beginning on every
		// press, even if it is still playing.
		sesyonetim.clip = spreyboyasesi;
		sesyonetim.Play();
		camFilmi = "beyaz-cam";
		PlayerPrefs.SetString ("camfilmi", camFilmi);
		// A Color32 alpha of 10 out of 255 converts to about 0.04, while kapali_cam uses 100,
		// about 0.39. The two tints differ only in alpha.
		muratFilmi.color = new Color32(0,0,0,10);
	}

	public void kapali_cam()
	{
		sesyonetim.clip = spreyboyasesi;
		sesyonetim.Play();
		camFilmi = "siyah-cam";
		PlayerPrefs.SetString ("camfilmi", camFilmi);
		muratFilmi.color = new Color32(0,0,0,100);
	}

	public void beyaz_boya()
	{
		sesyonetim.clip = spreyboyasesi;
		sesyonetim.Play();
		hangiBoya = "beyaz";
		PlayerPrefs.SetString ("boya", hangiBoya);
		doganBoya.material.color = Color.white;
		muratBoya.material.color = Color.white;
		boyacik.color = Color.white;		
	}

	public void siyaha_boya()
	{
		hangiBoya = "siyah";
		sesyonetim.clip = spreyboyasesi;
		sesyonetim.Play();
		PlayerPrefs.SetString ("boya", hangiBoya);
		doganBoya.material.color = Color.black;
		muratBoya.material.color = Color.black;
		boyacik.color = Color.black;
	}

	public void kirmizi_boya()
	{
		hangiBoya = "kirmizi";
		sesyonetim.clip = spreyboyasesi;
		sesyonetim.Play();
		PlayerPrefs.SetString ("boya", hangiBoya);
		doganBoya.material.color = Color.red;
		muratBoya.material.color = Color.red;
		boyacik.color = Color.red;
	}

	public void mor_boya()
	{
		hangiBoya = "mor";
		sesyonetim.clip = spreyboyasesi;
		sesyonetim.Play();
		PlayerPrefs.SetString ("boya", hangiBoya);
		// Color32 channels convert by dividing by 255, so this is about (0.40, 0.17, 1.0) with
		// alpha 0. The Color constants used in the methods above have alpha 1.
		doganBoya.material.color = new Color32 (103, 43, 255, 0);
		muratBoya.material.color = new Color32 (103, 43, 255, 0);
		boyacik.color = new Color32(103,43,255,0);
	}

	public void sari_boya()
	{
		hangiBoya = "sari";
		sesyonetim.clip = spreyboyasesi;
		sesyonetim.Play();
		PlayerPrefs.SetString ("boya", hangiBoya);
		doganBoya.material.color = new Color32 (227, 194, 10, 0);
		muratBoya.material.color = new Color32 (227, 194, 10, 0);
		boyacik.color = new Color32(227,194,10,0);
	}

	public void acik_mavi()
	{
		hangiBoya = "acikmavi";
		sesyonetim.clip = spreyboyasesi;
		sesyonetim.Play();
		PlayerPrefs.SetString ("boya", hangiBoya);
		doganBoya.material.color = new Color32 (10, 218, 227, 0);
		muratBoya.material.color = new Color32 (10, 218, 227, 0);
		boyacik.color = new Color32(10,218,227,0);
	}

	public void pembe_boya()
	{
		hangiBoya = "pembe";
		sesyonetim.clip = spreyboyasesi;
		sesyonetim.Play();
		PlayerPrefs.SetString ("boya", hangiBoya);
		doganBoya.material.color = new Color32 (227, 10, 176, 0);
		muratBoya.material.color = new Color32 (227, 10, 176, 0);
		boyacik.color = new Color32(227,10,176,0);
	}
}
