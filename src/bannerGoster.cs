/*
 * Initialises the mobile ads SDK with an app ID and then requests a standard banner anchored to
 * the bottom of the screen.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class bannerGoster : MonoBehaviour
{
    private BannerView bannerView;
    void Start()
    {
        string appId = "ca-app-pub-XXXXXXXXXXXXXXXX~APP_ID";
        // Initialisation runs before the banner is created and loaded, so the request is made
        // after the SDK has been set up.
        MobileAds.Initialize(appId);
        RequestBanner();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Builds a default ad request and loads it into a new bottom banner. No load event is
    /// subscribed here.
    /// </summary>
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_UNIT_ID";
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);   
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
   }

}
