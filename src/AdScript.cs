using UnityEngine;
using GoogleMobileAds.Api;

public class AdScript : MonoBehaviour
{
    private BannerView bannerView;

    // Start is called before the first frame update
    void Start()
    {
        showBannerAd();
    }
    private void showBannerAd()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";
        AdRequest request = new AdRequest.Builder().Build();
        // Created on each Start and docked at the top of the screen; SmartBanner width follows the
        // screen's width.
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);
        bannerView.LoadAd(request);
    }


    // Update is called once per frame
    void Update()
    {
        
    }

    void OnDestroy()
    {
        bannerView?.Destroy();
    }
}
