/*
 * Stores and previews a choice among six options under the PlayerPrefs key "vinly". Each
 * vinlyN_sec method sets the field to "kapN" and saves it, and vinly_kapat clears it. Update turns
 * on the two vinlyListesi entries for the current value and turns off the other ten. Start loads
 * the saved value so the preview matches the last choice, and vericekimi reads the same key to
 * drive its own vnl objects.
 */
using UnityEngine;

public class vinlyModifiye : MonoBehaviour
{

    /// <summary>
    /// Needs at least twelve assigned elements. kapN turns on index N-1 and index N+5, so kap3
    /// turns on 2 and 8. A shorter array throws IndexOutOfRangeException on the first frame whose
    /// branch touches a missing index.
    /// </summary>
    public GameObject[] vinlyListesi;
    /// <summary>
    /// Public, so it can also be edited in the Inspector; after any method below runs, it holds
    /// string.Empty or "kap1" to "kap6".
    /// </summary>
    public string vinly;

    void Start()
    {
        // An absent key reads as string.Empty, which the first branch of Update treats as all
        // entries off.
        vinly = PlayerPrefs.GetString("vinly");
    }

    void Update()
    {
        // The branches are exclusive string matches, so a value such as "kap0" or "kap7" matches
        // none and every entry keeps its previous state.
        if (vinly == string.Empty)
        {
            vinlyListesi[0].SetActive(false);
            vinlyListesi[1].SetActive(false);
            vinlyListesi[2].SetActive(false);
            vinlyListesi[3].SetActive(false);
            vinlyListesi[4].SetActive(false);
            vinlyListesi[5].SetActive(false);
            vinlyListesi[6].SetActive(false);
            vinlyListesi[7].SetActive(false);
            vinlyListesi[8].SetActive(false);
            vinlyListesi[9].SetActive(false);
            vinlyListesi[10].SetActive(false);
            vinlyListesi[11].SetActive(false);
        }

        // Each branch writes all twelve entries, so the pair that is shown does not depend on what
        // was active before.
        if (vinly == "kap1")
        {
            vinlyListesi[0].SetActive(true);
            vinlyListesi[1].SetActive(false);
            vinlyListesi[2].SetActive(false);
            vinlyListesi[3].SetActive(false);
            vinlyListesi[4].SetActive(false);
            vinlyListesi[5].SetActive(false);
            vinlyListesi[6].SetActive(true);
            vinlyListesi[7].SetActive(false);
            vinlyListesi[8].SetActive(false);
            vinlyListesi[9].SetActive(false);
            vinlyListesi[10].SetActive(false);
            vinlyListesi[11].SetActive(false);
        }
        if (vinly == "kap2")
        {
            vinlyListesi[0].SetActive(false);
            vinlyListesi[1].SetActive(true);
            vinlyListesi[2].SetActive(false);
            vinlyListesi[3].SetActive(false);
            vinlyListesi[4].SetActive(false);
            vinlyListesi[5].SetActive(false);
            vinlyListesi[6].SetActive(false);
            vinlyListesi[7].SetActive(true);
            vinlyListesi[8].SetActive(false);
            vinlyListesi[9].SetActive(false);
            vinlyListesi[10].SetActive(false);
            vinlyListesi[11].SetActive(false);
        }
        if (vinly == "kap3")
        {
            vinlyListesi[0].SetActive(false);
            vinlyListesi[1].SetActive(false);
            vinlyListesi[2].SetActive(true);
            vinlyListesi[3].SetActive(false);
            vinlyListesi[4].SetActive(false);
            vinlyListesi[5].SetActive(false);
            vinlyListesi[6].SetActive(false);
            vinlyListesi[7].SetActive(false);
            vinlyListesi[8].SetActive(true);
            vinlyListesi[9].SetActive(false);
            vinlyListesi[10].SetActive(false);
            vinlyListesi[11].SetActive(false);
        }
        if (vinly == "kap4")
        {
            vinlyListesi[0].SetActive(false);
            vinlyListesi[1].SetActive(false);
            vinlyListesi[2].SetActive(false);
            vinlyListesi[3].SetActive(true);
            vinlyListesi[4].SetActive(false);
            vinlyListesi[5].SetActive(false);
            vinlyListesi[6].SetActive(false);
            vinlyListesi[7].SetActive(false);
            vinlyListesi[8].SetActive(false);
            vinlyListesi[9].SetActive(true);
            vinlyListesi[10].SetActive(false);
            vinlyListesi[11].SetActive(false);
        }
        if (vinly == "kap5")
        {
            vinlyListesi[0].SetActive(false);
            vinlyListesi[1].SetActive(false);
            vinlyListesi[2].SetActive(false);
            vinlyListesi[3].SetActive(false);
            vinlyListesi[4].SetActive(true);
            vinlyListesi[5].SetActive(false);
            vinlyListesi[6].SetActive(false);
            vinlyListesi[7].SetActive(false);
            vinlyListesi[8].SetActive(false);
            vinlyListesi[9].SetActive(false);
            vinlyListesi[10].SetActive(true);
            vinlyListesi[11].SetActive(false);
        }
        if (vinly == "kap6")
        {
            vinlyListesi[0].SetActive(false);
            vinlyListesi[1].SetActive(false);
            vinlyListesi[2].SetActive(false);
            vinlyListesi[3].SetActive(false);
            vinlyListesi[4].SetActive(false);
            vinlyListesi[5].SetActive(true);
            vinlyListesi[6].SetActive(false);
            vinlyListesi[7].SetActive(false);
            vinlyListesi[8].SetActive(false);
            vinlyListesi[9].SetActive(false);
            vinlyListesi[10].SetActive(false);
            vinlyListesi[11].SetActive(true);
        }
    }

    /// <summary>
    /// Clears the choice. The next Update deactivates all twelve entries, and the cleared value is
    /// saved for later reads of "vinly".
    /// </summary>
    public void vinly_kapat()
    {
        vinly = string.Empty;
        PlayerPrefs.SetString("vinly", vinly);
    }
    /// <summary>
    /// Each selector updates the field and PlayerPrefs together. This component's preview changes
    /// on the next frame, while other readers see the new value only when they read the key again.
    /// </summary>
    public void vinly1_sec()
    {
        vinly = "kap1";
        PlayerPrefs.SetString("vinly", vinly);
    }
    /// <summary>
    /// Same as vinly1_sec with "kap2", which Update shows through indices 1 and 7.
    /// </summary>
    public void vinly2_sec()
    {
        vinly = "kap2";
        PlayerPrefs.SetString("vinly", vinly);
    }
    /// <summary>
    /// Same pattern with "kap3", which Update shows through indices 2 and 8.
    /// </summary>
    public void vinly3_sec()
    {
        vinly = "kap3";
        PlayerPrefs.SetString("vinly", vinly);
    }
    /// <summary>
    /// Same pattern with "kap4", which Update shows through indices 3 and 9.
    /// </summary>
    public void vinly4_sec()
    {
        vinly = "kap4";
        PlayerPrefs.SetString("vinly", vinly);
    }
    /// <summary>
    /// Same pattern with "kap5", which Update shows through indices 4 and 10.
    /// </summary>
    public void vinly5_sec()
    {
        vinly = "kap5";
        PlayerPrefs.SetString("vinly", vinly);
    }
    /// <summary>
    /// Same pattern with "kap6", which Update shows through indices 5 and 11, the last two that the
    /// array must hold.
    /// </summary>
    public void vinly6_sec()
    {
        vinly = "kap6";
        PlayerPrefs.SetString("vinly", vinly);
    }
}
