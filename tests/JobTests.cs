/*
 * Drives the example's scenes through Engine.Load, Engine.Frames and Engine.Press, as its Main
 * does, then asserts on the fields Engine.Fill wired: which named GameObjects are shown, label
 * texts, colours, volumes, played clips, quality level and PlayerPrefs values. All tests but the
 * ads test rebuild the menu scene through Open. A component fetched before a later load therefore
 * belongs to the old scene. Engine, PlayerPrefs, QualitySettings, Application and SceneManager
 * keep static state that carries from one test to the next.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One test a job of JOBS.md, then the rules they rest on, all through the example's scene wiring.
public class JobTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this runs before every test. Replacing the
    /// dictionary also keeps the Values getter from ever loading PlayerPrefs.txt, so a file left by
    /// an earlier Save cannot leak choices into a test.
    /// </summary>
    public JobTests()
    {
        PlayerPrefs.DeleteAll();
    }

    // Scene 0 started, then a quarter second of frames, as the example runs it.
    static void Open()
    {
        // Load replaces Engine.Scene with new components holding new objects and calls each Start,
        // so references taken before a later Open point at the old scene.
        Engine.Load(0);
        Engine.Frames(15);
    }

    /// <summary>
    /// Single throws unless the loaded scene holds exactly one component of T, so it also fails
    /// when the wrong scene is loaded.
    /// </summary>
    static T Get<T>() => Engine.Scene.OfType<T>().Single();

    [Fact]
    public void Menu_starts_the_game_opens_and_closes_settings_and_quits()
    {
        Open();
        mainMenuManager menu = Get<mainMenuManager>();
        Engine.Press("OyunuBaslat");
        Assert.False(menu.anaPanels.activeSelf);
        Assert.True(menu.girisPanels.activeSelf);
        Engine.Press("AyarPanel_ac");
        Assert.True(menu.ayarPanel.activeSelf);
        Assert.False(menu.grsPanel.activeSelf);
        Engine.Press("AyarPanel_kpc");
        Assert.False(menu.ayarPanel.activeSelf);
        Assert.True(menu.grsPanel.activeSelf);

        // Main loads scene 0 again and stops taking buttons once Quit is set, so sagtaraf is never
        // pressed; Main's Save and Print run as well.
        Engine.Main(new[] { "oyundancikis", "sagtaraf" });
        Assert.True(Engine.Quit);
        // This is the new menu from Main's load. Its doganPanel starts hidden, since Make shows
        // only anaPanels, and it stays hidden because sagtaraf was skipped.
        Assert.False(Get<mainMenuManager>().doganPanel.activeSelf);
    }

    [Fact]
    public void Car_choice_shows_that_car_its_panel_and_camera_and_saves_it_every_frame()
    {
        Open();
        mainMenuManager menu = Get<mainMenuManager>();
        Engine.Press("sagtaraf");
        Assert.True(menu.doganSLX.activeSelf && menu.doganPanel.activeSelf && menu.doganKamerasi.activeSelf);
        Assert.False(menu.Murat124.activeSelf || menu.MuratPanel.activeSelf || menu.MuratKamerasi.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetFloat("hangiArac"));
        Engine.Press("soltaraf");
        Assert.True(menu.Murat124.activeSelf && menu.MuratPanel.activeSelf && menu.MuratKamerasi.activeSelf);
        Assert.False(menu.doganSLX.activeSelf || menu.doganPanel.activeSelf || menu.doganKamerasi.activeSelf);
        // Writing 5 and running one frame checks that Update writes the current choice back: after
        // soltaraf, that frame restores 0.
        PlayerPrefs.SetFloat("hangiArac", 5);
        Engine.Frames(1);
        Assert.Equal(0, PlayerPrefs.GetFloat("hangiArac"));
    }

    [Fact]
    public void Car_arrows_step_the_choice_and_the_next_frame_pulls_it_back_into_0_to_1()
    {
        Open();
        mainMenuManager menu = Get<mainMenuManager>();
        // Each Press runs frames after the button, so by the time aracsecimi is read, a second
        // step past either end has already been pulled back: two DoganSLX_sec presses leave 1 and
        // two murat124_sec presses leave 0.
        Engine.Press("DoganSLX_sec");
        Assert.True(menu.doganSLX.activeSelf);
        Engine.Press("DoganSLX_sec");
        Assert.Equal(1, menu.aracsecimi);
        Assert.True(menu.doganSLX.activeSelf);
        Engine.Press("murat124_sec");
        Engine.Press("murat124_sec");
        Assert.Equal(0, menu.aracsecimi);
        Assert.True(menu.Murat124.activeSelf);
        Assert.False(menu.doganSLX.activeSelf);
    }

    [Fact]
    public void Garage_views_show_one_part_panel_with_its_camera_and_hepsiniKapat_goes_back()
    {
        Open();
        mainMenuManager m = Get<mainMenuManager>();
        Engine.Press("sagtaraf");
        Engine.Press("ModifiyeyeBasla");
        Assert.True(m.ModifikasyonKamerasi.activeSelf && m.genelModPanel.activeSelf);
        Assert.False(m.aracSecimPanel.activeSelf || m.anakamera.activeSelf || m.doganKamerasi.activeSelf || m.MuratKamerasi.activeSelf);

        // These are all the panels and cameras that a garage view may show. Each expected pair
        // lists the panel before the camera, matching their order here, because Assert.Equal
        // compares the sequences in order.
        GameObject[] parts = { m.vinlyPanel, m.tirePanel, m.egsozPanel, m.renkPanel, m.spoilerPanel, m.camPanel, m.spoilerKamerasi, m.yanKamerasi, m.egsozKamerasi };
        var views = new (string button, GameObject panel, GameObject camera)[]
        {
            ("vinlyPanel_Ac", m.vinlyPanel, m.yanKamerasi), ("tirePaneli_Ac", m.tirePanel, m.yanKamerasi),
            ("egsozPaneli_Ac", m.egsozPanel, m.egsozKamerasi), ("renkPaneli_Ac", m.renkPanel, m.yanKamerasi),
            ("spoylerPaneli_Ac", m.spoilerPanel, m.spoilerKamerasi), ("camsPaneli_Ac", m.camPanel, m.yanKamerasi),
        };
        foreach (var view in views)
        {
            Engine.Press(view.button);
            // Fill names each object after its field, so names identify objects. After each button
            // exactly one panel and its camera may be shown.
            Assert.Equal(new[] { view.panel.name, view.camera.name }, parts.Where(p => p.activeSelf).Select(p => p.name));
            Assert.False(m.modifikasyonMakerasii.activeSelf);
            Assert.True(m.genelModPanel.activeSelf);
        }
        Engine.Press("hepsiniKapat");
        Assert.True(m.modifikasyonMakerasii.activeSelf);
        Assert.DoesNotContain(parts, p => p.activeSelf);
    }

    [Fact]
    public void Drive_shows_the_loading_screen_then_loads_the_driving_scene_a_second_later()
    {
        Open();
        mainMenuManager menu = Get<mainMenuManager>();
        var clock = Stopwatch.StartNew();
        long loadedAt = -1;
        bool loadingShown = false;
        // The handler runs inside LoadScene after Engine.Load, which Engine's static constructor
        // subscribed earlier, so the driving scene is already built. It still reads the old menu's
        // loading-screen object.
        Action<int> onLoad = index =>
        {
            // Loading any scene other than 1 sets -1, which then fails the range check.
            loadedAt = index == 1 ? clock.ElapsedMilliseconds : -1;
            loadingShown = menu.yukeniyorekrani.activeSelf;
        };
        SceneManager.sceneLoaded += onLoad;
        // Press returns only after the button's method finishes, so the delayed load happens
        // within this call. In these stubs, StartCoroutine sleeps through each WaitForSeconds.
        Engine.Press("sahneye_deis");
        // sceneLoaded is static, so the handler must be removed before later tests load scenes.
        SceneManager.sceneLoaded -= onLoad;
        Assert.True(loadingShown);
        Assert.InRange(loadedAt, 1000, 1500);
        Assert.IsType<vericekimi>(Assert.Single(Engine.Scene));
    }

    [Fact]
    public void No_internet_notice_is_shown_on_a_frame_while_not_reachable()
    {
        // Reachability is static. It is set before Open so that Start and the first frames see a
        // connection, and it is put back at the end for later tests.
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Open();
        mainMenuManager menu = Get<mainMenuManager>();
        Assert.False(menu.internetinYokFakir.activeSelf);
        Application.internetReachability = NetworkReachability.NotReachable;
        Engine.Frames(1);
        Assert.True(menu.internetinYokFakir.activeSelf);
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    [Fact]
    public void Settings_labels_volumes_and_control_follow_the_buttons_and_are_saved()
    {
        Open();
        ayarlarDenetleyici s = Get<ayarlarDenetleyici>();
        Engine.Press("muzik_kpt");
        Engine.Press("sfx_kpt");
        Engine.Press("yukselt_ayar");
        Engine.Press("stick_Sec");
        Assert.Equal(("Muzik : Kapalı", 0f), (s.muzikTexti.text, s.muzikci.volume));
        Assert.Equal(("Sfx Sesleri : Kapalı", 0f, 0f), (s.sfxTexti.text, s.sfx1.volume, s.sfx2.volume));
        Assert.Equal(("GRAFiK : Düşük", 1), (s.Grafik.text, QualitySettings.GetQualityLevel()));
        Assert.Equal("Kontrolcü : Stick", s.kontrolcuText.text);
        // With prefs emptied before the test, each of the four keys reads 1 only if these presses
        // saved it.
        Assert.Equal(new[] { 1f, 1f, 1f, 1f }, new[] { "muzik", "sfx", "qualityayar", "kontrol" }.Select(PlayerPrefs.GetFloat));

        Engine.Press("sfx_ac");
        Engine.Press("tilt_Sec");
        Assert.Equal(("Sfx Sesleri : Açık", 1f, 1f), (s.sfxTexti.text, s.sfx1.volume, s.sfx2.volume));
        Assert.Equal("Kontrolcü : Tilt", s.kontrolcuText.text);
        Assert.Equal(new[] { 0f, 0f }, new[] { "sfx", "kontrol" }.Select(PlayerPrefs.GetFloat));
    }

    [Fact]
    public void Graphics_steps_through_every_level_and_stops_at_0_and_at_5()
    {
        Open();
        ayarlarDenetleyici s = Get<ayarlarDenetleyici>();
        Engine.Press("dusur_ayar");
        Assert.Equal(("GRAFiK : En düşük", 0, 0f), (s.Grafik.text, QualitySettings.GetQualityLevel(), PlayerPrefs.GetFloat("qualityayar")));
        string[] labels = { "Düşük", "Orta", "Yüksek", "Çok Yüksek", "ULTRA", "ULTRA" };
        for (int i = 0; i < labels.Length; i++)
        {
            Engine.Press("yukselt_ayar");
            // Worked: presses one to five give levels 1 to 5, and the sixth gives min(6, 5) = 5,
            // still labelled ULTRA.
            int level = Math.Min(i + 1, 5);
            Assert.Equal(("GRAFiK : " + labels[i], level, (float)level), (s.Grafik.text, QualitySettings.GetQualityLevel(), PlayerPrefs.GetFloat("qualityayar")));
        }
    }

    [Fact]
    public void Settings_and_wrap_are_read_back_at_the_next_start()
    {
        Open();
        Engine.Press("muzik_kpt");
        Engine.Press("sfx_kpt");
        Engine.Press("yukselt_ayar");
        Engine.Press("yukselt_ayar");
        Engine.Press("vinly2_sec");
        // The second Open reads the same in-memory prefs, so this checks that Start reads the
        // saved values back; Save only writes the file.
        PlayerPrefs.Save();
        Open();
        ayarlarDenetleyici s = Get<ayarlarDenetleyici>();
        // Two raises from emptied prefs reach level 2, which the graphics test labels Orta.
        Assert.Equal(("Muzik : Kapalı", "Sfx Sesleri : Kapalı", "GRAFiK : Orta"), (s.muzikTexti.text, s.sfxTexti.text, s.Grafik.text));
        Assert.Equal(new[] { "vinlyListesi[1]", "vinlyListesi[7]" }, Engine.Shown(Get<vinlyModifiye>()));
    }

    [Fact]
    public void Paint_and_window_tint_colour_both_bodies_play_the_spray_and_are_saved()
    {
        Open();
        modifiyeRenk r = Get<modifiyeRenk>();
        Engine.Press("kirmizi_boya");
        Assert.Equal(new[] { Color.red, Color.red, Color.red }, new[] { r.doganBoya.material.color, r.muratBoya.material.color, r.boyacik.color });
        Assert.Same(r.spreyboyasesi, r.sesyonetim.played);
        Engine.Press("mor_boya");
        // The expected purple is red 103/255, green 43/255, blue 1 and alpha 0. Colours compare
        // field by field as exact floats.
        var mor = new Color(103 / 255f, 43 / 255f, 1, 0);
        Assert.Equal(new[] { mor, mor, mor }, new[] { r.doganBoya.material.color, r.muratBoya.material.color, r.boyacik.color });
        Assert.Equal("mor", PlayerPrefs.GetString("boya"));

        // Clearing played makes the next check prove that acik_cam plays the spray itself, rather
        // than the paint having left it set.
        r.sesyonetim.played = null;
        Engine.Press("acik_cam");
        // The tint alphas are byte values over 255: 10 for the light film and 100 for the dark
        // one.
        Assert.Equal((10 / 255f, "beyaz-cam"), (r.muratFilmi.color.a, PlayerPrefs.GetString("camfilmi")));
        Assert.Same(r.spreyboyasesi, r.sesyonetim.played);
        Engine.Press("kapali_cam");
        Assert.Equal((100 / 255f, "siyah-cam"), (r.muratFilmi.color.a, PlayerPrefs.GetString("camfilmi")));
    }

    [Fact]
    public void Wheels_show_set_N_on_both_cars_play_the_drill_and_are_saved()
    {
        Open();
        TekerYoneticisi t = Get<TekerYoneticisi>();
        Engine.Press("teker_1_tak");
        Engine.Press("teker_3_tak");
        // After sets 1 and 3, only set 3 is shown, on both cars. Shown lists names in the order
        // reflection returns the fields.
        Assert.Equal(new[] { "doganOnSol3", "doganArkaSol3", "muratOnSol3", "muratArkaSol3" }, Engine.Shown(t));
        Assert.Same(t.matkap, t.sesDenetimcisi.played);
        Assert.Equal(3, PlayerPrefs.GetFloat("tekerler"));

        t.sesDenetimcisi.played = null;
        Engine.Press("cal_bakiyim");
        Assert.Same(t.matkap, t.sesDenetimcisi.played);
    }

    [Fact]
    public void Spoiler_by_button_shows_spoiler_N_on_both_cars_with_the_drill_of_the_wheel_manager()
    {
        Open();
        Engine.Press("spoilersec1");
        Engine.Press("spoilersec5");
        Assert.Equal(new[] { "doganSpoiler5", "muratSpoiler5" }, Engine.Shown(Get<ruzgarlik>()));
        TekerYoneticisi t = Get<TekerYoneticisi>();
        // Fill gives each component its own new objects, so this checks the wheel manager's own
        // source and clip, not any object of ruzgarlik.
        Assert.Same(t.matkap, t.sesDenetimcisi.played);
    }

    [Fact]
    public void Spoiler_by_number_is_saved_and_shown_on_the_next_frame()
    {
        Open();
        Modifiye m = Get<Modifiye>();
        Engine.Press("sec_spoiler2");
        Assert.Equal(2, PlayerPrefs.GetFloat("spoiler"));
        Assert.Equal(new[] { "s2d", "s2m" }, Engine.Shown(m));
        Engine.Press("spoyleryok");
        Assert.Equal(0, PlayerPrefs.GetFloat("spoiler"));
        Assert.Empty(Engine.Shown(m));
        Engine.Press("sec_spoiler3");
        // New components, started from the saved 3, show spoiler 3 without any button.
        Open();
        Assert.Equal(new[] { "s3d", "s3m" }, Engine.Shown(Get<Modifiye>()));
    }

    [Fact]
    public void Vinyl_wrap_is_saved_and_shows_entries_N_minus_1_and_N_plus_5()
    {
        Open();
        vinlyModifiye v = Get<vinlyModifiye>();
        Engine.Press("vinly4_sec");
        Assert.Equal("kap4", PlayerPrefs.GetString("vinly"));
        // Wrap 4 shows entries 3 and 9, that is N - 1 and N + 5.
        Assert.Equal(new[] { "vinlyListesi[3]", "vinlyListesi[9]" }, Engine.Shown(v));
        Engine.Press("vinly_kapat");
        Assert.Equal("", PlayerPrefs.GetString("vinly"));
        Assert.Empty(Engine.Shown(v));
    }

    [Fact]
    public void Driving_scene_shows_what_the_garage_saved()
    {
        Open();
        foreach (string button in new[] { "sagtaraf", "kirmizi_boya", "kapali_cam", "teker_3_tak", "sec_spoiler2", "vinly4_sec" })
            Engine.Press(button);
        PlayerPrefs.SetString("egsozlar", "egsoz-3");
        Engine.Press("sahneye_deis");
        vericekimi v = Get<vericekimi>();
        Assert.Equal(new[] { "dogan", "eg3", "sp2", "fl3", "fr3", "rl3", "rr3", "vnl4" }, Engine.Shown(v));
        Assert.Equal((Color.red, Color.red), (v.muratAraciRenk.color, v.DoganAracRenk.color));
        Assert.Equal(100 / 255f, v.muratFilmi.color.a);
    }

    [Fact]
    public void Button_sound_plays_the_click_on_sesci()
    {
        Open();
        sesdenetimcisi s = Get<sesdenetimcisi>();
        Engine.Press("buton_tikla");
        Assert.Same(s.butonsesi, s.sesci.played);
    }

    [Fact]
    public void Ads_banners_show_once_loaded_and_the_interstitial_only_once_it_has_loaded()
    {
        // Console output is captured so the ad lines can be counted; the finally restores it even
        // if a Press throws.
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            // No frames run after this load, so the first show comes before the stub's 100 ms
            // timer marks the interstitial loaded.
            Engine.Load(0);
            Engine.Press("show");
            Assert.DoesNotContain("interstitial", output.ToString());
            // The fifteen frames after the first Press give the timer time to finish, so this show
            // finds the interstitial loaded.
            Engine.Press("show");
        }
        finally
        {
            Console.SetOut(console);
        }
        string text = output.ToString();
        Assert.Equal("ca-app-pub-XXXXXXXXXXXXXXXX~APP_ID", MobileAds.appId);
        // Each stub BannerView prints at most once, so two lines mean two banner views got their
        // ad.
        Assert.Equal(2, Regex.Matches(text, "banner ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_UNIT_ID shown at Bottom").Count);
        Assert.Contains("loaded" + Environment.NewLine, text);
        Assert.Single(Regex.Matches(text, "interstitial ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_UNIT_ID shown"));
    }
}
