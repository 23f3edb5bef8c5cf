/*
 * Forwards ad requests to StartApp interstitials or Unity Ads through one shared instance.
 */
using StartApp;
using UnityEngine.Advertisements;

public class AdsManager
{
    public static readonly AdsManager Instance = new AdsManager();

    public void ShowInterstitial()
    {
        StartAppWrapper.showAd();
    }

    public void ShowUnityAdd()
    {
        Advertisement.Show();
    }
}
