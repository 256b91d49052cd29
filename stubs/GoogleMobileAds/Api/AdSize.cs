// Stand-in for the ads plug-in: only the type that the ad client interfaces in src/ name.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }
}
