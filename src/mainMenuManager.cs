/*
 * Runs the main menu: a choice between two cars, the camera and panel switching around it, the
 * customization sub-panels, a settings panel and a delayed scene load. The choice lives in the
 * float aracsecimi, which Start loads from the PlayerPrefs key "hangiArac". Update shows the
 * matching car, writes the value back on every frame, and folds the out-of-range results of the
 * step buttons back into 0 or 1. Each panel method writes a fixed set of active flags, so it gives
 * the same screen whatever was open before.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class mainMenuManager : MonoBehaviour
{
	/// <summary>
	/// Car index: 0 shows Murat124 and 1 shows doganSLX. It is set by Start, by the two step
	/// methods, and by soltaraf and sagtaraf.
	/// </summary>
	public float aracsecimi;
	
	public GameObject doganSLX;
	public GameObject Murat124;
	
	public GameObject anakamera;
	public GameObject doganKamerasi;
	public GameObject MuratKamerasi;
	public GameObject ModifikasyonKamerasi;
	
	public GameObject doganPanel;
	public GameObject MuratPanel;
	
	public GameObject anaPanels;
	public GameObject girisPanels;
	
	/// <summary>
	/// Update switches this on whenever the device reports no internet, and nothing in this class
	/// switches it off again.
	/// </summary>
	public GameObject internetinYokFakir;
	
	public float kameraAcilari;
	
    //arac secim ekraninda olanlar.. kiss.
	public GameObject modifiyePanel;
	public GameObject aracSecimPanel;
	public GameObject muratModPan;
	public GameObject doganModPan;

    [Header("Dizme")]
    public GameObject vinlyPanel;

    [Header("Dizme")]
    public GameObject tirePanel;

    [Header("Dizme")]
    public GameObject egsozPanel;

    [Header("Dizme")]
    public GameObject renkPanel;

    [Header("Dizme")]
    public GameObject spoilerPanel;

    [Header("Dizme")]
    public GameObject camPanel;


    //modifikasyondaki paneller
    public GameObject genelModPanel;
    public GameObject modifikasyonMakerasii;

    public GameObject spoilerKamerasi;
    public GameObject yanKamerasi;
    public GameObject egsozKamerasi;

    public GameObject yukeniyorekrani;

    public GameObject toto;

    public GameObject grsPanel;
    public GameObject ayarPanel;

    /// <summary>
    /// Returns to the general customization view: modifikasyonMakerasii on, all three detail
    /// cameras off and all six sub-panels off. Every _Ac method below writes the same eleven flags,
    /// turning modifikasyonMakerasii off and one camera and one panel on. The vinyl, tire, paint
    /// and glass panels share yanKamerasi, while the exhaust and spoiler panels each have their own
    /// camera.
    /// </summary>
    public void hepsiniKapat()
    {
        modifikasyonMakerasii.SetActive(true);
        genelModPanel.SetActive(true);

        spoilerKamerasi.SetActive(false);
        yanKamerasi.SetActive(false);
        egsozKamerasi.SetActive(false);

        vinlyPanel.SetActive(false);
        tirePanel.SetActive(false);
        egsozPanel.SetActive(false);
        renkPanel.SetActive(false);
        spoilerPanel.SetActive(false);
        camPanel.SetActive(false);
    }

    public void vinlyPanel_Ac()
    {
        modifikasyonMakerasii.SetActive(false);
        genelModPanel.SetActive(true);

        spoilerKamerasi.SetActive(false);
        yanKamerasi.SetActive(true);
        egsozKamerasi.SetActive(false);

        vinlyPanel.SetActive(true);
        tirePanel.SetActive(false);
        egsozPanel.SetActive(false);
        renkPanel.SetActive(false);
        spoilerPanel.SetActive(false);
        camPanel.SetActive(false);
    }

    /// <summary>
    /// The loading screen is switched on first, so it is visible during the one-second wait before
    /// the load.
    /// </summary>
    public void sahneye_deis()
    {
        yukeniyorekrani.SetActive(true);
        StartCoroutine(yukle());
    }

    IEnumerator yukle()
    {
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the wait never ends.
        // Deactivating or destroying this object also stops the coroutine before the load.
        yield return new WaitForSeconds(1);
        Application .LoadLevel(1);
    }

    public void tirePaneli_Ac()
    {
        modifikasyonMakerasii.SetActive(false);
        genelModPanel.SetActive(true);

        spoilerKamerasi.SetActive(false);
        yanKamerasi.SetActive(true);
        egsozKamerasi.SetActive(false);

        vinlyPanel.SetActive(false);
        tirePanel.SetActive(true);
        egsozPanel.SetActive(false);
        renkPanel.SetActive(false);
        spoilerPanel.SetActive(false);
        camPanel.SetActive(false);
    }

    public void egsozPaneli_Ac()
    {
        modifikasyonMakerasii.SetActive(false);
        genelModPanel.SetActive(true);

        spoilerKamerasi.SetActive(false);
        yanKamerasi.SetActive(false);
        egsozKamerasi.SetActive(true);

        vinlyPanel.SetActive(false);
        tirePanel.SetActive(false);
        egsozPanel.SetActive(true);
        renkPanel.SetActive(false);
        spoilerPanel.SetActive(false);
        camPanel.SetActive(false);
    }

    public void renkPaneli_Ac()
    {
        modifikasyonMakerasii.SetActive(false);
        genelModPanel.SetActive(true);

        spoilerKamerasi.SetActive(false);
        yanKamerasi.SetActive(true);
        egsozKamerasi.SetActive(false);

        vinlyPanel.SetActive(false);
        tirePanel.SetActive(false);
        egsozPanel.SetActive(false);
        renkPanel.SetActive(true);
        spoilerPanel.SetActive(false);
        camPanel.SetActive(false);
    }

    public void spoylerPaneli_Ac()
    {
        modifikasyonMakerasii.SetActive(false);
        genelModPanel.SetActive(true);

        spoilerKamerasi.SetActive(true);
        yanKamerasi.SetActive(false);
        egsozKamerasi.SetActive(false);

        vinlyPanel.SetActive(false);
        tirePanel.SetActive(false);
        egsozPanel.SetActive(false);
        renkPanel.SetActive(false);
        spoilerPanel.SetActive(true);
        camPanel.SetActive(false);
    }

    public void camsPaneli_Ac()
    {
        modifikasyonMakerasii.SetActive(false);
        genelModPanel.SetActive(true);

        spoilerKamerasi.SetActive(false);
        yanKamerasi.SetActive(true);
        egsozKamerasi.SetActive(false);

        vinlyPanel.SetActive(false);
        tirePanel.SetActive(false);
        egsozPanel.SetActive(false);
        renkPanel.SetActive(false);
        spoilerPanel.SetActive(false);
        camPanel.SetActive(true);
    }

	/// <summary>
	/// The stored car choice is read back into aracsecimi, so Update shows and keeps the saved car.
	/// All cars' panels and cameras start off except the main camera.
	/// </summary>
	void Start () 
	{
		aracsecimi = PlayerPrefs.GetFloat ("hangiArac");
		doganPanel.SetActive (false);
		MuratPanel.SetActive (false);
		anakamera.SetActive(true);
		doganKamerasi.SetActive (false);
		MuratKamerasi.SetActive (false);
		ModifikasyonKamerasi.SetActive (false);
	}


	void Update () 
	{

		// NotReachable only means the device has no carrier or local network connection; it does
		// not test whether a particular server answers.
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			internetinYokFakir.SetActive (true);
		}
		// The choice is saved on every frame while it holds 0 or 1, not only when it changes.
		if (aracsecimi == 0f) 
		{
			Murat124.SetActive (true);
			doganSLX.SetActive (false);
			PlayerPrefs.SetFloat ("hangiArac", aracsecimi);
		}
		if (aracsecimi == 1f) 
		{
			Murat124.SetActive (false);
			doganSLX.SetActive (true);
			PlayerPrefs.SetFloat ("hangiArac", aracsecimi);
		}
		// This folds a step past either end back into range. From 1, DoganSLX_sec gives 2, and
		// this check turns it back to 1 in the same Update; the car branch for 1 then runs on the
		// next frame, because it was already tested above. From 0, murat124_sec gives -1, and the
		// check below restores 0.
		if (aracsecimi == 2f) 
		{
			aracsecimi = aracsecimi -1;
		}
		if (aracsecimi == -1f) 
		{
			aracsecimi = aracsecimi + 1;
		}
	}

	public void murat124_sec()
	{
		aracsecimi = aracsecimi -1;

	}

	public void DoganSLX_sec()
	{
		aracsecimi = aracsecimi +1; 
	}

	public void oyundancikis()
	{
		Application.Quit ();
	}
	public void OyunuBaslat()
	{
		anaPanels.SetActive (false);
		girisPanels.SetActive (true);
		
	}

	public void ModifiyeyeBasla()
	{

		if (aracsecimi == 0f) 
		{
	
		}
		// Leaves car selection for customization. Every other camera goes off, so
		// ModifikasyonKamerasi is the only camera this method leaves on.
		aracSecimPanel.SetActive (false);
		anakamera.SetActive (false);
		doganKamerasi.SetActive (false);
		MuratKamerasi.SetActive (false);
		ModifikasyonKamerasi.SetActive (true);
        genelModPanel.SetActive(true);
	}

	/// <summary>
	/// Sets the index directly to 0 instead of stepping, and shows Murat's panel and camera. The
	/// next Update then shows Murat124 and saves 0. sagtaraf mirrors this for index 1.
	/// </summary>
	public void soltaraf()
	{
		toto.SetActive (false);
		MuratPanel.SetActive (true);
		doganPanel.SetActive (false);
		aracsecimi = 0f;
		MuratKamerasi.SetActive (true);
		doganKamerasi.SetActive (false);
	}

	public void sagtaraf()
	{
		toto.SetActive (false);
		MuratPanel.SetActive (false);
		doganPanel.SetActive (true);
		aracsecimi = 1f;
		MuratKamerasi.SetActive (false);
		doganKamerasi.SetActive (true);
	}

	/// <summary>
	/// AyarPanel_ac and AyarPanel_kpc swap ayarPanel and grsPanel, so exactly one of the two is on
	/// after either call.
	/// </summary>
	public void AyarPanel_ac()
	{
		ayarPanel.SetActive (true);
		grsPanel.SetActive (false);
	}

	public void AyarPanel_kpc()
	{
		ayarPanel.SetActive (false);
		grsPanel.SetActive (true);
	}
}
