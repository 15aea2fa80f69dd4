namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Client for CustomNativeTemplateAd.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Returns this ad's custom template identifier.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Returns the byte[] value of a given asset key.
        /// </summary>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Returns the list of loaded asset names for this native custom template ad.
        /// </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Returns the string value of a given asset key.
        /// </summary>
        string GetText(string key);

        /// <summary>
        /// Performs a click on the underlying view corresponding to the named asset.
        /// </summary>
        void PerformClick(string assetName);

        /// <summary>
        /// Records a user impression with the ad network.
        /// </summary>
        void RecordImpression();
    }
}
