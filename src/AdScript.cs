/*
 * Serves AdMob ads: Start initializes the SDK, loads a bottom banner and requests an interstitial,
 * and Update shows the interstitial once per game over, read from spinthewheel.isGameOver. Closing
 * the interstitial requests the next one, and a static instance keeps one persistent copy.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class AdScript : MonoBehaviour
{
    private BannerView bannerView;
    private InterstitialAd interstitial;
    public bool testads;
    private static AdScript instance;

    void Awake()
    {
        // Keeps one copy: a second instance, for example from reloading its scene, destroys itself
        // before its Start runs.
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
            return;
        }

        instance = this;
    }

    void Start()
    {
        DontDestroyOnLoad(gameObject);
        string appId = "YOUR_ADMOB_APP_ID";

        // Start clears testads before both requests, so the non-test ad unit IDs are chosen.
        testads = false;
        MobileAds.Initialize(appId);
        RequestInterstitialAds();
        RequestBanner();
    }
    private void RequestBanner()
    {
        string adUnityId;
        if (testads)
        {
            adUnityId = "ca-app-pub-3940256099942544/6300978111";
        }
        else
        {
            adUnityId="YOUR_BANNER_AD_UNIT_ID";
        }
        this.bannerView = new BannerView(adUnityId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        this.bannerView.LoadAd(request);
    }

    private bool hasShownAdOneTime = false;

    void Update()
    {
        if (spinthewheel.isGameOver == true && hasShownAdOneTime == false)
        {
            // This is marked shown only if an ad is ready; otherwise it retries every frame until
            // one loads.
            hasShownAdOneTime = interstitial.IsLoaded();
            ShowInterstitialAd();
        }
        else if (spinthewheel.isGameOver == false)
        {
            // Clearing this lets the next game over show another ad.
            hasShownAdOneTime = false;
        }
    }

    public void ShowInterstitialAd()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            Debug.Log("XXXXXXXX         XXXXXXX    SHOW AD XXX");
        }
    }
    private void RequestInterstitialAds()
    {
        string interstitialAdsId = "ca-app-pub-3940256099942544/1033173712";
        if (testads)
        {
            interstitialAdsId = "ca-app-pub-3940256099942544/1033173712";
        }
        else
        {
            interstitialAdsId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        }
        this.interstitial = new InterstitialAd(interstitialAdsId);

        AdRequest request = new AdRequest.Builder().Build();

        this.interstitial.LoadAd(request);

        // Each closed ad triggers a new request, so a fresh one is loading for the next game over.
        this.interstitial.OnAdClosed += new System.EventHandler<System.EventArgs>(this.Interstitial_OnAdClosed);
        Debug.Log("AD LOADED XXX");
    }



    private void Interstitial_OnAdClosed(object sender, EventArgs e)
    {
        RequestInterstitialAds();
    }
}
