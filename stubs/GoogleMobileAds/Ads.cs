// Stand-in for the Google Mobile Ads SDK, which this machine lacks. There is no ad server: every request
// is filled with a blank ad a tenth of a second later, from a timer thread, as the SDK's callbacks come
// from its own thread. Showing an ad prints one line naming its ad unit.
using System;
using System.Threading.Tasks;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static string appId { get; private set; }

        public static void Initialize(string appId)
        {
            MobileAds.appId = appId;
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    // Only named by CustomNativeEventArgs.
    public class CustomNativeTemplateAd
    {
    }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdPosition position;
        bool shown;

        public event EventHandler<EventArgs> OnAdLoaded;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Task.Delay(100).ContinueWith(_ =>
            {
                Show();
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            });
        }

        public void Show()
        {
            if (shown)
                return;
            shown = true;
            Console.WriteLine("[ad] banner " + adUnitId + " shown at " + position);
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        volatile bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            Task.Delay(100).ContinueWith(_ => loaded = true);
        }

        public bool IsLoaded() => loaded;

        public void Show()
        {
            Console.WriteLine("[ad] interstitial " + adUnitId + " shown");
        }
    }
}
