/*
 * Rotates full-screen ads among three ad objects in turn. The next slot index is stored under the
 * "ad" PlayerPrefs key, so the rotation carries over between sessions. After each request, further
 * requests are ignored for 30 seconds.
 */
using UnityEngine;

public class Reklamy : MonoBehaviour
{
    public GameObject[] reklamy;
    bool Reklama;

    void Start()
    {
        if (!PlayerPrefs.HasKey("ad"))
        {
            PlayerPrefs.SetInt("ad", 0);
        }


    }

    public void showAd()
    {
        if (Reklama)
        {
            return;
        }

       int ad =  PlayerPrefs.GetInt("ad");

        if (ad == 0)
        {
            reklamy[ad].GetComponent<UnityAdsPlay>().ShowUnityAd();
        }
        else if (ad == 1)
        {
            reklamy[ad].GetComponent<Applovin_example>().showAddFullScreen();
        }
        else if (ad == 2)
        {
             reklamy[ad].GetComponent<ChartBoostC>().ShowCharboostAd();
        }

        // Example: stored 2 shows slot 2, then increments to 3 and wraps to 0.
        ad++;

        if (ad > 2)
        {
            ad = 0;
        }       

       PlayerPrefs.SetInt("ad", ad);

       Reklama = true;
       Invoke("ReklamaFalse", 30f);
    }

    void ReklamaFalse()
    {
        Reklama = false;
    }

   
}
