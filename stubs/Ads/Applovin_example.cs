// Stand-in for the AppLovin ad component (an ad service, not rebuilt): it counts and logs the
// full-screen ads asked of it.
using UnityEngine;

public class Applovin_example : MonoBehaviour
{
    public int adsShown;

    public void showAddFullScreen()
    {
        adsShown++;
        Debug.Log("AppLovin: full-screen ad shown");
    }
}
