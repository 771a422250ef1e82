// Stand-in for the Google Mobile Ads plugin: no ads are served, so ads load at once and print when shown.
using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// An interstitial stays loaded from LoadAd until its next Show; banner LoadAd does nothing.
    /// </summary>
    public enum AdSize { Banner }

    public enum AdPosition { Top }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class BannerView
    {
        readonly string line;

        public BannerView(string adUnitId, AdSize size, AdPosition position) =>
            line = $"Banner {adUnitId} {size} at {position}";

        public void LoadAd(AdRequest request) { }

        public void Show() => Console.WriteLine(line);
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            Console.WriteLine("Interstitial " + adUnitId);
            loaded = false;
        }
    }
}
