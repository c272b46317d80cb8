// Stand-in for the Google Mobile Ads plug-in (namespace GoogleMobileAds.Api), an ad service that
// is not rebuilt here. No network: a load marks the ad loaded at once, and an ad that shows is one
// line on standard output naming its ad unit.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId)
        {
        }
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

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Bottom
    }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        /// <summary>
        /// A banner shows as soon as it is loaded.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("ad: banner " + adUnitId + " at " + position);
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>
        /// There is no one to watch it here, so the ad closes as soon as it shows.
        /// </summary>
        public void Show()
        {
            Console.WriteLine("ad: interstitial " + adUnitId);
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
