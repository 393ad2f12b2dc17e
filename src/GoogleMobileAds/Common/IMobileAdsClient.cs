namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// Google mobile ads client interface.
    /// </summary>
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Initializes the Google mobile ads SDK.
        /// </summary>
        /// <param name="appId">Google AdMob app ID.</param>
        void Initialize(string appId);

        /// <summary>
        /// Sets the app's volume.
        /// </summary>
        /// <param name="volume">Volume.</param>
        void SetApplicationVolume(float volume);

        /// <summary>
        /// Sets whether app should be muted.
        /// </summary>
        /// <param name="muted">Muted.</param>
        void SetApplicationMuted(bool muted);

        /// <summary>
        /// Sets whether the app should pause while in the background on iOS.
        /// </summary>
        /// <param name="pause">Pause.</param>
        void SetiOSAppPauseOnBackground(bool pause);
    };
}
