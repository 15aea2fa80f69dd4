namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Client for NativeExpressAdView.
    /// </summary>
    public interface INativeExpressAdClient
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
        /// Initializes the NativeExpressAdView with an AdSize and AdPosition.
        /// </summary>
        void CreateNativeExpressAdView(string adUnitId,
            Api.AdSize adSize, AdPosition position);

        /// <summary>
        /// Initializes the NativeExpressAdView with a custom ad size and a point on the screen.
        /// </summary>
        void CreateNativeExpressAdView(string adUnitId,
            Api.AdSize adSize, int x, int y);

        /// <summary>
        /// Loads an NativeExpressAdView.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows the NativeExpressAdView.
        /// </summary>
        void ShowNativeExpressAdView();

        /// <summary>
        /// Hides the NativeExpressAdView from the screen.
        /// </summary>
        void HideNativeExpressAdView();

        /// <summary>
        /// Destroys the NativeExpressAdView.
        /// </summary>
        void DestroyNativeExpressAdView();
    }
}
