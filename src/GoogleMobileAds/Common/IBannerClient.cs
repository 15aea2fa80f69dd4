namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Client for BannerView ads.
    /// </summary>
    public interface IBannerClient
    {
        /// <summary>
        /// Called when an ad is received.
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
        /// Initializes a BannerClient instance with an AdSize and AdPosition.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Initializes a BannerClient instance at the given point on the screen.
        /// </summary>
        void CreateBannerView(
            string adUnitId,
            AdSize adSize,
            int x,
            int y);

        /// <summary>
        /// Loads the ad on an existing banner view.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows the banner view on the screen.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides the banner view from the screen.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the banner view.
        /// </summary>
        void DestroyBannerView();
    }
}
