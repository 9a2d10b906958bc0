using GoogleMobileAds.Api;
using UnityEngine;

public class AdmobController : MonoBehaviour
{
    private string appId = "ADMOB_APP_ID";
    private string bannerID = "ADMOB_BANNER_UNIT_ID";
    private string InterstitialID = "ADMOB_INTERSTITIAL_UNIT_ID";

    private BannerView bannerView;
    private InterstitialAd interstitial;

    /// <summary>
    /// Initializes the SDK first, then starts loading the banner and the first interstitial, so an
    /// ad can be ready before ShowInterstitial is first called.
    /// </summary>
    void Start() {
        MobileAds.Initialize(appId);
        RequestBanner();
        this.RequestInterstitial();
    }

    public void OnClickShowAd() {
        ShowInterstitial();
    }

    public void RequestInterstitial() {
        // Create an interstitial.
        this.interstitial = new InterstitialAd(InterstitialID);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);
    }

    /// <summary>
    /// Does nothing when no ad has loaded yet. After a show, a new interstitial is requested so a
    /// later call has one to show.
    /// </summary>
    public void ShowInterstitial() {
        if (this.interstitial.IsLoaded()) {
            this.interstitial.Show();
            this.RequestInterstitial();
        }
    }

    public void RequestBanner() {
        // Create a 320x50 banner at the bottom of the screen.
        this.bannerView = new BannerView(bannerID, AdSize.Banner, AdPosition.Bottom);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        this.bannerView.LoadAd(request);
    }
}
