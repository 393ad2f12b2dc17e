/*
 * Exposes a custom native template ad: its template id, its asset names, text and image bytes
 * looked up by key, and calls to report clicks and impressions.
 */
namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Abstracts a CustomNativeTemplateAd.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
