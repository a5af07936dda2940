/*
 * Submits a score to one of two Google Play leaderboards through the shared GooglePlayManager
 * singleton and logs it; the caller picks the board by choosing the method.
 */
using UnityEngine;

public class SetBestScore : MonoBehaviour {

    private const string LEADERBOARD_FLY = "YOUR_LEADERBOARD_FLY_ID";
    private const string LEADERBOARD_TAP = "YOUR_LEADERBOARD_TAP_ID";

	// Use this for initialization
	void Start () {

	}


    public void submitScoreFly(int score) {

        SA_Singleton<GooglePlayManager>.instance.submitScoreById (LEADERBOARD_FLY, score);

        print("BestScore " + score);
    }


    public void submitScoreTap(int score) {

        SA_Singleton<GooglePlayManager>.instance.submitScoreById (LEADERBOARD_TAP, score);

        print("BestScore " + score);
    }

}
