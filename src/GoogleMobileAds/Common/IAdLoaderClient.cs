namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Client for AdLoader.
    /// </summary>
    public interface IAdLoaderClient
    {
        /// <summary>
        /// Called when the native ad failed to load.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Called when the native custom template ad has loaded.
        /// </summary>
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Loads ad.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
