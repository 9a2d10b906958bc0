// Stand-in for the Google Mobile Ads plug-in: only the members the game's scripts call. No network
// and no real ads: a load succeeds at once, and a shown ad is printed.
namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId)
        {
            System.Console.WriteLine("ads: initialized " + appId);
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Bottom
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        readonly string adUnitId;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            System.Console.WriteLine("ads: banner " + adUnitId + " loaded");
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            System.Console.WriteLine("ads: interstitial " + adUnitId + " loaded");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // A loaded ad is shown once, then needs a new load.
        public void Show()
        {
            if (loaded)
            {
                loaded = false;
                System.Console.WriteLine("ads: interstitial " + adUnitId + " shown");
            }
        }
    }
}

// Only has to exist for the using in MonoPInvokeCallbackAttribute.cs.
namespace GoogleMobileAds.Common
{
}
