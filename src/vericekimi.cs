/*
 * Restores saved customization choices. Start reads seven PlayerPrefs keys once, and Update
 * reapplies them every frame by switching groups of GameObjects on or off and by tinting three
 * materials. In each group the stored value picks the one member to show; for example, "tekerler"
 * = 2 leaves only fl2, fr2, rl2 and rr2 active. A value that matches no case leaves that group as
 * the scene set it. Because the fields are read only in Start, later saves by TekerYoneticisi or
 * vinlyModifiye take effect only when this component starts again.
 */
using UnityEngine;

public class vericekimi : MonoBehaviour
{
    /// <summary>
    /// 0 shows murat and hides dogan, and 1 does the reverse. It is read with GetFloat, so an
    /// absent key yields 0 and murat is shown.
    /// </summary>
    public float hangiArac;
    public GameObject dogan;
    public GameObject murat;



    /// <summary>
    /// Matched exactly against "egsoz-1" to "egsoz-6" to pick one of eg1 to eg6.
    /// </summary>
    public string egsoz;
    public GameObject eg1;
    public GameObject eg2;
    public GameObject eg3;
    public GameObject eg4;
    public GameObject eg5;
    public GameObject eg6;

    /// <summary>
    /// Whole numbers 0 to 8: 0 hides every sp object, and N shows only spN. The comparison uses ==
    /// on floats, so only exact values such as 3f match.
    /// </summary>
    public float spoilerler;
    public GameObject sp1;
    public GameObject sp2;
    public GameObject sp3;
    public GameObject sp4;
    public GameObject sp5;
    public GameObject sp6;
    public GameObject sp7;
    public GameObject sp8;

    /// <summary>
    /// Selects the alpha of muratFilmi; only "beyaz-cam" and "siyah-cam" are handled.
    /// </summary>
    public string camflm;
    /// <summary>
    /// Selects one color that is applied to both body materials at once.
    /// </summary>
    public string boya;
    /// <summary>
    /// Materials are shared assets, so recoloring them here changes every renderer that uses them,
    /// not just the objects under this component.
    /// </summary>
    public Material muratFilmi;
    public Material muratAraciRenk;
    public Material DoganAracRenk;

    /// <summary>
    /// Value 1 to 4 saved by TekerYoneticisi; N activates the four objects ending in N and hides
    /// the other twelve.
    /// </summary>
    public float tekers;
    /// <summary>
    /// The front-left set, with one object per option; fr, rl and rr below follow the same
    /// numbering.
    /// </summary>
    public GameObject fl1;
    public GameObject fl2;
    public GameObject fl3;
    public GameObject fl4;

    public GameObject fr1;
    public GameObject fr2;
    public GameObject fr3;
    public GameObject fr4;

    public GameObject rl1;
    public GameObject rl2;
    public GameObject rl3;
    public GameObject rl4;

    public GameObject rr1;
    public GameObject rr2;
    public GameObject rr3;
    public GameObject rr4;

    /// <summary>
    /// Holds "kap0" to "kap6" from the "vinly" key; kapN shows only vnlN, and kap0 hides all six.
    /// </summary>
    public string vinly;
    public GameObject vnl1;
    public GameObject vnl2;
    public GameObject vnl3;
    public GameObject vnl4;
    public GameObject vnl5;
    public GameObject vnl6;


    /// <summary>
    /// Reads every key once. Nothing rereads them afterwards, so PlayerPrefs writes made later are
    /// not picked up by this instance.
    /// </summary>
    void Start()
    {

        // GetFloat returns 0 for an absent key, which selects murat and hides every spoiler.
        hangiArac = PlayerPrefs.GetFloat("hangiArac");
        egsoz = PlayerPrefs.GetString("egsozlar");
        spoilerler = PlayerPrefs.GetFloat("spoiler");
        camflm = PlayerPrefs.GetString("camfilmi");
        boya = PlayerPrefs.GetString("boya");
        tekers = PlayerPrefs.GetFloat("tekerler");
        vinly = PlayerPrefs.GetString("vinly");


    }

    /// <summary>
    /// Applies every group on each frame. The fields change only in Start or through the Inspector,
    /// so this keeps reasserting the same state and overrides other scripts that toggle these
    /// objects.
    /// </summary>
    void Update()
    {
        // A vinly value other than kap0 to kap6 matches no branch and leaves vnl1 to vnl6
        // untouched.
        if (vinly == "kap0")
        {
            vnl1.SetActive(false);
            vnl2.SetActive(false);
            vnl3.SetActive(false);
            vnl4.SetActive(false);
            vnl5.SetActive(false);
            vnl6.SetActive(false);
        }
        // Each branch sets all six objects, so for example kap4 activates vnl4 and deactivates the
        // other five.
        if (vinly == "kap1")
        {
            vnl1.SetActive(true);
            vnl2.SetActive(false);
            vnl3.SetActive(false);
            vnl4.SetActive(false);
            vnl5.SetActive(false);
            vnl6.SetActive(false);
        }
        if (vinly == "kap2")
        {
            vnl1.SetActive(false);
            vnl2.SetActive(true);
            vnl3.SetActive(false);
            vnl4.SetActive(false);
            vnl5.SetActive(false);
            vnl6.SetActive(false);
        }
        if (vinly == "kap3")
        {
            vnl1.SetActive(false);
            vnl2.SetActive(false);
            vnl3.SetActive(true);
            vnl4.SetActive(false);
            vnl5.SetActive(false);
            vnl6.SetActive(false);
        }
        if (vinly == "kap4")
        {
            vnl1.SetActive(false);
            vnl2.SetActive(false);
            vnl3.SetActive(false);
            vnl4.SetActive(true);
            vnl5.SetActive(false);
            vnl6.SetActive(false);
        }
        if (vinly == "kap5")
        {
            vnl1.SetActive(false);
            vnl2.SetActive(false);
            vnl3.SetActive(false);
            vnl4.SetActive(false);
            vnl5.SetActive(true);
            vnl6.SetActive(false);
        }
        if (vinly == "kap6")
        {
            vnl1.SetActive(false);
            vnl2.SetActive(false);
            vnl3.SetActive(false);
            vnl4.SetActive(false);
            vnl5.SetActive(false);
            vnl6.SetActive(true);
        }
        // A value other than 1 to 4, including 0 when TekerYoneticisi has never saved, leaves all
        // sixteen objects in their scene state.
        if (tekers == 1f)
        {
            // Each branch writes all four positions of all four sets, so exactly one numbered set
            // remains visible.
            fl1.SetActive(true);
            fr1.SetActive(true);
            rl1.SetActive(true);
            rr1.SetActive(true);

            fl2.SetActive(false);
            fr2.SetActive(false);
            rl2.SetActive(false);
            rr2.SetActive(false);

            fl3.SetActive(false);
            fr3.SetActive(false);
            rl3.SetActive(false);
            rr3.SetActive(false);

            fl4.SetActive(false);
            fr4.SetActive(false);
            rl4.SetActive(false);
            rr4.SetActive(false);

        }
        if (tekers == 2f)
        {
            fl1.SetActive(false);
            fr1.SetActive(false);
            rl1.SetActive(false);
            rr1.SetActive(false);

            fl2.SetActive(true);
            fr2.SetActive(true);
            rl2.SetActive(true);
            rr2.SetActive(true);

            fl3.SetActive(false);
            fr3.SetActive(false);
            rl3.SetActive(false);
            rr3.SetActive(false);

            fl4.SetActive(false);
            fr4.SetActive(false);
            rl4.SetActive(false);
            rr4.SetActive(false);

        }
        if (tekers == 3f)
        {
            fl1.SetActive(false);
            fr1.SetActive(false);
            rl1.SetActive(false);
            rr1.SetActive(false);

            fl2.SetActive(false);
            fr2.SetActive(false);
            rl2.SetActive(false);
            rr2.SetActive(false);

            fl3.SetActive(true);
            fr3.SetActive(true);
            rl3.SetActive(true);
            rr3.SetActive(true);

            fl4.SetActive(false);
            fr4.SetActive(false);
            rl4.SetActive(false);
            rr4.SetActive(false);

        }
        if (tekers == 4f)
        {
            fl1.SetActive(false);
            fr1.SetActive(false);
            rl1.SetActive(false);
            rr1.SetActive(false);

            fl2.SetActive(false);
            fr2.SetActive(false);
            rl2.SetActive(false);
            rr2.SetActive(false);

            fl3.SetActive(false);
            fr3.SetActive(false);
            rl3.SetActive(false);
            rr3.SetActive(false);

            fl4.SetActive(true);
            fr4.SetActive(true);
            rl4.SetActive(true);
            rr4.SetActive(true);

        }

        // A boya value that matches no case leaves both materials at the color they already have.
        if (boya == "beyaz")
        {
            // Built-in Color constants such as white carry alpha 1, unlike the Color32 cases
            // below, which pass an alpha byte of 0.
            muratAraciRenk.color = Color.white;
            DoganAracRenk.color = Color.white;
        }
        if (boya == "siyah")
        {
            muratAraciRenk.color = Color.black;
            DoganAracRenk.color = Color.black;
        }
        if (boya == "kirmizi")
        {
            muratAraciRenk.color = Color.red;
            DoganAracRenk.color = Color.red;
        }
        if (boya == "mor")
        {
            // Color32 components are bytes that Unity converts to Color by dividing by 255, so 103
            // becomes about 0.40 and 255 becomes 1.
            muratAraciRenk.color = new Color32(103, 43, 255, 0);
            DoganAracRenk.color = new Color32(103, 43, 255, 0);
        }
        if (boya == "sari")
        {
            muratAraciRenk.color = new Color32(227, 194, 10, 0);
            DoganAracRenk.color = new Color32(227, 194, 10, 0);
        }
        if (boya == "acikmavi")
        {
            muratAraciRenk.color = new Color32(10, 218, 227, 0);
            DoganAracRenk.color = new Color32(10, 218, 227, 0);
        } 
        if (boya == "pembe")
        {
            muratAraciRenk.color = new Color32(227, 10, 176, 0);
            DoganAracRenk.color = new Color32(227, 10, 176, 0);
        }

        // Only alpha differs between the two cases, and RGB is black in both: 10/255 is about
        // 0.04, while 100/255 is about 0.39.
        if (camflm == "beyaz-cam")
        {
            muratFilmi.color = new Color32(0, 0, 0, 10);
        }
        if (camflm == "siyah-cam")
        {
            muratFilmi.color = new Color32(0, 0, 0, 100);
        }


        // Each branch sets all eight objects, so one object or none is active whenever spoilerler
        // is a whole number from 0 to 8.
        if (spoilerler == 0f)
        {
            sp1.SetActive(false);
            sp2.SetActive(false);
            sp3.SetActive(false);
            sp4.SetActive(false);
            sp5.SetActive(false);
            sp6.SetActive(false);
            sp7.SetActive(false);
            sp8.SetActive(false);
        }
        // For example, spoilerler = 1 shows sp1 and hides sp2 to sp8; the following branches
        // repeat this with the next index.
        if (spoilerler == 1f)
        {
            sp1.SetActive(true);
            sp2.SetActive(false);
            sp3.SetActive(false);
            sp4.SetActive(false);
            sp5.SetActive(false);
            sp6.SetActive(false);
            sp7.SetActive(false);
            sp8.SetActive(false);
        }
        if (spoilerler == 2f)
        {
            sp1.SetActive(false);
            sp2.SetActive(true);
            sp3.SetActive(false);
            sp4.SetActive(false);
            sp5.SetActive(false);
            sp6.SetActive(false);
            sp7.SetActive(false);
            sp8.SetActive(false);
        }
        if (spoilerler == 3f)
        {
            sp1.SetActive(false);
            sp2.SetActive(false);
            sp3.SetActive(true);
            sp4.SetActive(false);
            sp5.SetActive(false);
            sp6.SetActive(false);
            sp7.SetActive(false);
            sp8.SetActive(false);
        }
        if (spoilerler == 4f)
        {
            sp1.SetActive(false);
            sp2.SetActive(false);
            sp3.SetActive(false);
            sp4.SetActive(true);
            sp5.SetActive(false);
            sp6.SetActive(false);
            sp7.SetActive(false);
            sp8.SetActive(false);
        }
        if (spoilerler == 5f)
        {
            sp1.SetActive(false);
            sp2.SetActive(false);
            sp3.SetActive(false);
            sp4.SetActive(false);
            sp5.SetActive(true);
            sp6.SetActive(false);
            sp7.SetActive(false);
            sp8.SetActive(false);
        }
        if (spoilerler == 6f)
        {
            sp1.SetActive(false);
            sp2.SetActive(false);
            sp3.SetActive(false);
            sp4.SetActive(false);
            sp5.SetActive(false);
            sp6.SetActive(true);
            sp7.SetActive(false);
            sp8.SetActive(false);
        }
        if (spoilerler == 7f)
        {
            sp1.SetActive(false);
            sp2.SetActive(false);
            sp3.SetActive(false);
            sp4.SetActive(false);
            sp5.SetActive(false);
            sp6.SetActive(false);
            sp7.SetActive(true);
            sp8.SetActive(false);
        }
        if (spoilerler == 8f)
        {
            sp1.SetActive(false);
            sp2.SetActive(false);
            sp3.SetActive(false);
            sp4.SetActive(false);
            sp5.SetActive(false);
            sp6.SetActive(false);
            sp7.SetActive(false);
            sp8.SetActive(true);
        }






        // Neither object changes when hangiArac is anything other than exactly 0 or 1.
        if (hangiArac == 0f)
        {
            murat.SetActive(true);
            dogan.SetActive(false);
        }
        if (hangiArac == 1f)
        {
            murat.SetActive(false);
            dogan.SetActive(true);
        }
        // The matches are exact and case-sensitive, so a value outside egsoz-1 to egsoz-6 leaves
        // eg1 to eg6 as the scene set them.
        if (egsoz == "egsoz-1")
        {
            eg1.SetActive(true);
            eg2.SetActive(false);
            eg3.SetActive(false);
            eg4.SetActive(false);
            eg5.SetActive(false);
            eg6.SetActive(false);
        }
        if (egsoz == "egsoz-2")
        {
            eg1.SetActive(false);
            eg2.SetActive(true);
            eg3.SetActive(false);
            eg4.SetActive(false);
            eg5.SetActive(false);
            eg6.SetActive(false);
        }
        if (egsoz == "egsoz-3")
        {
            eg1.SetActive(false);
            eg2.SetActive(false);
            eg3.SetActive(true);
            eg4.SetActive(false);
            eg5.SetActive(false);
            eg6.SetActive(false);
        }
        if (egsoz == "egsoz-4")
        {
            eg1.SetActive(false);
            eg2.SetActive(false);
            eg3.SetActive(false);
            eg4.SetActive(true);
            eg5.SetActive(false);
            eg6.SetActive(false);
        }
        if (egsoz == "egsoz-5")
        {
            eg1.SetActive(false);
            eg2.SetActive(false);
            eg3.SetActive(false);
            eg4.SetActive(false);
            eg5.SetActive(true);
            eg6.SetActive(false);
        }
        if (egsoz == "egsoz-6")
        {
            eg1.SetActive(false);
            eg2.SetActive(false);
            eg3.SetActive(false);
            eg4.SetActive(false);
            eg5.SetActive(false);
            eg6.SetActive(true);
        }
    }
}
