/*
 * Switches between four numbered options: each public teker_N_tak method plays the matkap clip,
 * records N in teker and in the PlayerPrefs key "tekerler", and leaves only pair N of both the
 * dogan and the murat object sets active. vericekimi reads that same key in its Start to pick its
 * own fl, fr, rl and rr objects, so the values 1 to 4 written here must match the cases it tests.
 * Every GameObject and the AudioSource must be assigned in the Inspector, or the calls throw
 * NullReferenceException.
 */
using UnityEngine;

public class TekerYoneticisi : MonoBehaviour
{

    /// <summary>
    /// Label of the last chosen option, kept only in memory; unlike teker it is never written to
    /// PlayerPrefs.
    /// </summary>
    public string hangiTeker;
    /// <summary>
    /// Each method below assigns the matkap clip to this source before playing it, so it replaces
    /// whatever clip was set.
    /// </summary>
    public AudioSource sesDenetimcisi;
    public AudioClip matkap;
    /// <summary>
    /// Option number 1 to 4 stored as a float because it is saved with PlayerPrefs.SetFloat; it
    /// stays 0 until a teker_N_tak method runs.
    /// </summary>
    public float teker;

    /// <summary>
    /// Objects ending in N form pair N. After any teker_N_tak call exactly one dogan pair is
    /// active, and the murat fields below follow the same scheme.
    /// </summary>
    public GameObject doganOnSol1;
    public GameObject DoganArkaSol1;
    public GameObject doganOnSol2;
    public GameObject doganArkaSol2;
    public GameObject doganOnSol3;
    public GameObject doganArkaSol3;
    public GameObject doganOnSol4;
    public GameObject doganArkaSol4;

    public GameObject muratOnSol1;
    public GameObject muratArkaSol1;
    public GameObject muratOnSol2;
    public GameObject muratArkaSol2;
    public GameObject muratOnSol3;    
    public GameObject muratArkaSol3;
    public GameObject muratOnSol4;
    public GameObject muratArkaSol4;

    void Start()
    {
        PlayerPrefs.GetFloat("tekerler");
    }


    void Update()
    {
        
    }

    /// <summary>
    /// Plays the matkap clip alone, without changing any selection or saved value.
    /// </summary>
    public void cal_bakiyim()
    {
        sesDenetimcisi.clip = matkap;
        sesDenetimcisi.Play();
    }
    /// <summary>
    /// Selects option 1 in this order: sound, label, saved value, then visibility for both object
    /// sets.
    /// </summary>
    public void teker_1_tak()
    {
        sesDenetimcisi.clip = matkap;
        sesDenetimcisi.Play();
        hangiTeker = "birinci-teker";
        teker = 1f;
        // Saving here is what carries the choice to vericekimi, which reads "tekerler" only in its
        // Start, so an instance already running keeps the value it read earlier.
        PlayerPrefs.SetFloat("tekerler" ,teker);
        // Every pair is switched explicitly on or off, so the result does not depend on which
        // option was active before.
        doganOnSol1.SetActive(true);
        DoganArkaSol1.SetActive(true);
        doganOnSol2.SetActive(false);
        doganArkaSol2.SetActive(false);
        doganOnSol3.SetActive(false);
        doganArkaSol3.SetActive(false);
        doganOnSol4.SetActive(false);
        doganArkaSol4.SetActive(false);


        muratOnSol1.SetActive(true);
        muratArkaSol1.SetActive(true);
        muratOnSol2.SetActive(false);
        muratArkaSol2.SetActive(false);
        muratOnSol3.SetActive(false);
        muratArkaSol3.SetActive(false);
        muratOnSol4.SetActive(false);
        muratArkaSol4.SetActive(false);
    }

    /// <summary>
    /// Same steps as teker_1_tak with value 2 and label "ikinci-teker", leaving only the pairs
    /// ending in 2 active.
    /// </summary>
    public void teker_2_tak()
    {
        sesDenetimcisi.clip = matkap;
        sesDenetimcisi.Play();
        teker = 2f;
        PlayerPrefs.SetFloat("tekerler" ,teker);
        hangiTeker = "ikinci-teker";
        doganOnSol1.SetActive(false);
        DoganArkaSol1.SetActive(false);
        doganOnSol2.SetActive(true);
        doganArkaSol2.SetActive(true);
        doganOnSol3.SetActive(false);
        doganArkaSol3.SetActive(false);
        doganOnSol4.SetActive(false);
        doganArkaSol4.SetActive(false);


        muratOnSol1.SetActive(false);
        muratArkaSol1.SetActive(false);
        muratOnSol2.SetActive(true);
        muratArkaSol2.SetActive(true);
        muratOnSol3.SetActive(false);
        muratArkaSol3.SetActive(false);
        muratOnSol4.SetActive(false);
        muratArkaSol4.SetActive(false);
    }

    /// <summary>
    /// Same steps with value 3 and label "ucuncu-teker", leaving only the pairs ending in 3 active.
    /// </summary>
    public void teker_3_tak()
    {
        sesDenetimcisi.clip = matkap;
        sesDenetimcisi.Play();
        teker = 3f;
        PlayerPrefs.SetFloat("tekerler" ,teker);
        hangiTeker = "ucuncu-teker";
        doganOnSol1.SetActive(false);
        DoganArkaSol1.SetActive(false);
        doganOnSol2.SetActive(false);
        doganArkaSol2.SetActive(false);
        doganOnSol3.SetActive(true);
        doganArkaSol3.SetActive(true);
        doganOnSol4.SetActive(false);
        doganArkaSol4.SetActive(false);


        muratOnSol1.SetActive(false);
        muratArkaSol1.SetActive(false);
        muratOnSol2.SetActive(false);
        muratArkaSol2.SetActive(false);
        muratOnSol3.SetActive(true);
        muratArkaSol3.SetActive(true);
        muratOnSol4.SetActive(false);
        muratArkaSol4.SetActive(false);
    }

    /// <summary>
    /// Same steps with value 4 and label "dorduncu-teker", leaving only the pairs ending in 4
    /// active.
    /// </summary>
    public void teker_4_tak()
    {
        sesDenetimcisi.clip = matkap;
        sesDenetimcisi.Play();
        hangiTeker = "dorduncu-teker";
        teker = 4f;
        PlayerPrefs.SetFloat("tekerler" ,teker);
        doganOnSol1.SetActive(false);
        DoganArkaSol1.SetActive(false);
        doganOnSol2.SetActive(false);
        doganArkaSol2.SetActive(false);
        doganOnSol3.SetActive(false);
        doganArkaSol3.SetActive(false);
        doganOnSol4.SetActive(true);
        doganArkaSol4.SetActive(true);


        muratOnSol1.SetActive(false);
        muratArkaSol1.SetActive(false);
        muratOnSol2.SetActive(false);
        muratArkaSol2.SetActive(false);
        muratOnSol3.SetActive(false);
        muratArkaSol3.SetActive(false);
        muratOnSol4.SetActive(true);
        muratArkaSol4.SetActive(true);
    }
}
