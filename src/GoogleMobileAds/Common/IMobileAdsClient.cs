namespace GoogleMobileAds.Common
{
    /// <summary>
    /// MobileAds interface.
    /// </summary>
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Initializes the Google Mobile Ads SDK with the given app id.
        /// </summary>
        void Initialize(string appId);
    }
}
