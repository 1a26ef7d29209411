// Stand-in for the Google Mobile Ads plug-in, an ad service: it serves no ad, and LoadAd prints the
// banner that it was asked to load.
using System;

namespace GoogleMobileAds.Api;

public class AdRequest { public class Builder { public AdRequest Build() => new(); } }

public enum AdSize { SmartBanner }

public enum AdPosition { Top }

public class BannerView(string adUnitId, AdSize size, AdPosition position)
{
    public void LoadAd(AdRequest request) => Console.WriteLine($"Banner ad requested: {adUnitId} {size} {position}");
    public void Destroy() { }
}
