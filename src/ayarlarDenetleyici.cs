/*
 * Keeps music, sound effects, graphics quality and controller choice in `PlayerPrefs`, loading
 * them once in `Start`. The button handlers only change the fields and save them. `Update` then
 * reapplies volumes, labels and the quality level from those fields every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ayarlarDenetleyici : MonoBehaviour
{
    public AudioSource muzikci;
    public AudioSource sfx1;
    public AudioSource sfx2;
    public float music;
    public float sfxsound;
    public string ayarlar;
    public float ayar;
    public Text muzikTexti;
    public Text sfxTexti;
    public Text Grafik;
    public float kontrol;
    public Text kontrolcuText;
    void Start()
    {
        // `PlayerPrefs.GetFloat` returns 0 when a key has never been saved. A first run therefore
        // starts with music and sound effects at full volume, quality level 0 and controller mode
        // 0.
        music = PlayerPrefs.GetFloat("muzik");
        kontrol = PlayerPrefs.GetFloat("kontrol");
        sfxsound = PlayerPrefs.GetFloat("sfx");
        ayar =PlayerPrefs.GetFloat("qualityayar");
        
    }
    /// <summary>
    /// Controller choice is stored as 0 here and 1 in `stick_Sec`. Only these handlers update
    /// `kontrolcuText`, and `Update` never reads `kontrol`.
    /// </summary>
    public void tilt_Sec()
    {
        kontrolcuText.text = "Kontrolcü : Tilt";
        kontrol = 0;
        PlayerPrefs.SetFloat("kontrol",kontrol);
        
    }
    public void stick_Sec()
    {
        kontrolcuText.text = "Kontrolcü : Stick";
        kontrol = 1;
        PlayerPrefs.SetFloat("kontrol", kontrol);

    }
    void Update()
    {
        // In this code, 0 means audible (volume 1) and 1 means muted (volume 0). Any other stored
        // value leaves the volume and label unchanged.
        if(music == 0)
        {
            muzikTexti.text = "Muzik : Açık";
            muzikci.volume = 1;

        }
        if(music == 1)
        {
            muzikTexti.text = "Muzik : Kapalı";
            muzikci.volume = 0;
        }
        if(sfxsound == 1)
        {
            sfxTexti.text = "Sfx Sesleri : Kapalı";
            sfx1.volume = 0;
            sfx2.volume = 0;
        }
        if (sfxsound == 0)
        {
            sfxTexti.text = "Sfx Sesleri : Açık";
            sfx1.volume = 1;
            sfx2.volume = 1;
        }
        // Only whole values from 0 to 5 match a branch, and each maps directly to the same Unity
        // quality level index. Calling `SetQualityLevel` every frame keeps the level in step with
        // `ayar`.
        if(ayar == 0)
        {
            Grafik.text = "GRAFiK : En düşük";
            QualitySettings.SetQualityLevel(0);
        }
        if(ayar == 1)
        {
            Grafik.text = "GRAFiK : Düşük";
            QualitySettings.SetQualityLevel(1);
        }
        if (ayar == 2)
        {
            Grafik.text = "GRAFiK : Orta";
            QualitySettings.SetQualityLevel(2);
        }
        if (ayar == 3)
        {
            Grafik.text = "GRAFiK : Yüksek";
            QualitySettings.SetQualityLevel(3);
        }
        if (ayar == 4)
        {
            Grafik.text = "GRAFiK : Çok Yüksek";
            QualitySettings.SetQualityLevel(4);
        }
        if (ayar == 5)
        {
            Grafik.text = "GRAFiK : ULTRA";
            QualitySettings.SetQualityLevel(5);
        }
    }
    /// <summary>
    /// Clamps at the top of the range. For example, 5 + 1 = 6 is reset to 5 before saving, so the
    /// stored value stays within 0..5.
    /// </summary>
    public void yukselt_ayar()
    {
        ayar = ayar + 1;
        if(ayar == 6)
        {
            ayar = 5;
        }
        PlayerPrefs.SetFloat("qualityayar",ayar);

    }
    /// <summary>
    /// Clamps at the bottom of the range. For example, 0 - 1 = -1 is reset to 0 before saving.
    /// </summary>
    public void dusur_ayar()
    {
        ayar = ayar - 1;
        if(ayar == -1)
        {
            ayar = 0;
        }
        PlayerPrefs.SetFloat("qualityayar",ayar);
    }

    public void muzik_kpt()
    {
        music = 1;
       PlayerPrefs.SetFloat("muzik",music);
    }
   
    public void sfx_ac()
    {
        sfxsound = 0;
       PlayerPrefs.SetFloat("sfx",sfxsound);
    }
    public void sfx_kpt()
    {
        sfxsound = 1; //kapalı
        PlayerPrefs.SetFloat("sfx", sfxsound);
    }
}
