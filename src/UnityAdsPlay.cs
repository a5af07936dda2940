/*
 * Initializes Unity Ads on Awake when the platform supports it, and shows an ad on request;
 * Reklamy calls ShowUnityAd for its slot 0.
 */
using UnityEngine;
using UnityEngine.Advertisements;
class UnityAdsPlay : MonoBehaviour

{
   
    public string UnityAdsAppID = "YOUR_UNITY_ADS_APP_ID"; // Replace with your Unity Ads AppID
   

    void Awake() {
        if (Advertisement.isSupported) {
            Advertisement.allowPrecache = true;
            Advertisement.Initialize(UnityAdsAppID);
        } else {
            Debug.Log("Platform not supported");
        }
    }

    void Start() {

    }

    public void OnLevelWasLoaded(int level)
    {  

    }

    public void ShowUnityAd() {
        Debug.Log("unityads");
        // If no ad is ready nothing is shown, yet Reklamy still advances its rotation and starts
        // its cooldown.
        if (Advertisement.isReady()) {

            var options = new ShowOptions { resultCallback = showResult };
            Advertisement.Show(null, options);
        }
    }

   static void showResult(ShowResult result){
   
   }
}
