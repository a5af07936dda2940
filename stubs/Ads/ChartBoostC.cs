// Stand-in for the Chartboost ad component (an ad service, not rebuilt): it counts and logs the
// ads asked of it.
using UnityEngine;

public class ChartBoostC : MonoBehaviour
{
    public int adsShown;

    public void ShowCharboostAd()
    {
        adsShown++;
        Debug.Log("Chartboost: interstitial shown");
    }
}
