namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Client for InterstitialAd.
    /// </summary>
    public interface IInterstitialClient
    {
        /// <summary>
        /// Called when an ad is loaded.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        /// Called when an ad request failed.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Called when an ad is shown.
        /// </summary>
        event EventHandler<EventArgs> OnAdOpening;

        /// <summary>
        /// Called when the ad is closed.
        /// </summary>
        event EventHandler<EventArgs> OnAdClosed;

        /// <summary>
        /// Called when tapping on an ad leaves the application.
        /// </summary>
        event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// Initializes the interstitial ad.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Loads an ad.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Checks if the interstitial ad is loaded.
        /// </summary>
        bool IsLoaded();

        /// <summary>
        /// Shows the interstitial ad.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the interstitial ad.
        /// </summary>
        void DestroyInterstitial();
    }
}
