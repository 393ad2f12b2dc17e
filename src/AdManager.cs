/*
 * Loads a bottom banner and an interstitial ad as soon as the component starts. The banner is
 * shown once its load event fires, and the interstitial is held until `show` finds it ready.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdManager : MonoBehaviour
{
    InterstitialAd interstitial;
    BannerView bannerView;

    private void Start()
    {
        // The banner is requested before the interstitial. Both requests are sent in the same
        // frame, and neither waits for the other to finish.
        RequestBanner();
        RequestInterstitial();
    }
    public void RequestBanner()
    {
        string adUnitID = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_UNIT_ID";
        bannerView = new BannerView(adUnitID, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
        // Showing the banner depends on this handler, so removing the subscription leaves
        // `bannerView.Show` uncalled.
        bannerView.OnAdLoaded += HandleOnAdLoaded;
    }
    void HandleOnAdLoaded(object sender, System.EventArgs args)
    {
        print("loaded");
        bannerView.Show();
    }

    public void RequestInterstitial()
    {
        string InterstitialID = "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_UNIT_ID";
        interstitial = new InterstitialAd(InterstitialID);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }
    /// <summary>
    /// The interstitial is shown only if it has finished loading; otherwise the call does nothing
    /// and the ad stays unshown.
    /// </summary>
    public void show()
    {
        if (interstitial.IsLoaded())
            interstitial.Show();
    }
}
