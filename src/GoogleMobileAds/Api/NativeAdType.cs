/*
 * One native ad kind, CustomTemplate, with value 0 as default.
 */
namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate,
    }
}
