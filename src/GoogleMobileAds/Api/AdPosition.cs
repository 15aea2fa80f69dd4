/*
 * Seven screen anchors accepted by the banner and native-express creation calls.
 */
namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center,
    }
}
