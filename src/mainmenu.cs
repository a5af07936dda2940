/*
 * Handles main-menu actions. On Awake it resets the time scale, keeps the screen on and, unless
 * the Amazon flag is set, connects to Google Play half a second later. Buttons call into the
 * Google Play manager to show leaderboards, open a rate dialog whose store link depends on the
 * flag, or start a share intent.
 */
using UnityEngine;


public class mainmenu : MonoBehaviour 
{
 
    private const string LEADERBOARD_TAP = "YOUR_LEADERBOARD_TAP_ID";
    private const string LEADERBOARD_FLY = "YOUR_LEADERBOARD_FLY_ID";

    public Texture2D ImageToShare;
    
    public GameObject[] tlacitkaMenu;

    public bool Amazon;

 
	void Awake () 
    {

        // Time.timeScale persists across scene loads, so a value of 0 left by another scene would
        // otherwise freeze the menu.
        Time.timeScale = 1;

        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // Invoke delays the connection by 0.5 s; when Amazon is set, Google Play sign-in is
        // skipped.
        if(!Amazon)
        Invoke("googleConnect", 0.5f);
	}
  

    public void leaderboards()
    { 

        SA_Singleton<GooglePlayManager>.Instance.ShowLeaderBoardsUI ();

        print("leaderboards");
    }

    public void leaderboardsTAP()
    { 

        SA_Singleton<GooglePlayManager>.Instance.ShowLeaderBoardById (LEADERBOARD_TAP);

        print("leaderboardsTAP");
    }

    public void leaderboardsFLY()
    { 

        SA_Singleton<GooglePlayManager>.Instance.ShowLeaderBoardById (LEADERBOARD_FLY);

        print("leaderboardsFLY");
    }

    private void googleConnect()
    {
        SA_Singleton<GooglePlayConnection>.instance.Connect();

    }

    
    public void rate()
    {
        // The two branches differ only in the store link given to the dialog; both register the
        // same close handler.
        if (!Amazon)
        {  
            AndroidRateUsPopUp popUp = AndroidRateUsPopUp.Create("Rate Us", "Do you like the game? Please support us and add 5 star rating in the store. THX!\n\n PT: Você gosta do jogo? Por favor, apoiem-nos e adicione classificação de 5 estrelas na loja. Obrigado!\n\n ID: Apakah Anda menyukai permainan? Kami mohon dukungan dan menambahkan rating bintang 5 di toko. Terima kasih!\n\n ES: Si te gusta nuestro juego se puede disfrutar de nuestros otros juegos. Por favor, intente nuestros otros juegos. GRACIAS\n\n FR: Si vous aimez notre jeu, vous pouvez profiter de nos autres jeux. S'il vous plaît essayer nos autres jeux. MERCI", "market://details?id=com.welnetra.td");
            popUp.ActionComplete += OnRatePopUpClose;
        }
        if (Amazon)
        {
            AndroidRateUsPopUp popUp = AndroidRateUsPopUp.Create("Rate Us", "Do you like the game? Please support us and add 5 star rating in the store. THX!\n\n PT: Você gosta do jogo? Por favor, apoiem-nos e adicione classificação de 5 estrelas na loja. Obrigado!\n\n ID: Apakah Anda menyukai permainan? Kami mohon dukungan dan menambahkan rating bintang 5 di toko. Terima kasih!\n\n ES: Si te gusta nuestro juego se puede disfrutar de nuestros otros juegos. Por favor, intente nuestros otros juegos. GRACIAS\n\n FR: Si vous aimez notre jeu, vous pouvez profiter de nos autres jeux. S'il vous plaît essayer nos autres jeux. MERCI", "http://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=BravoVio&node=2350149011");
            popUp.ActionComplete += OnRatePopUpClose;

        }
    }

    /// <summary>
    /// Rated or declined sets showToast to 1, and remind sets it to 0 the first time.
    /// </summary>
    void OnRatePopUpClose(AndroidDialogResult result) {

        switch(result) {

            case AndroidDialogResult.RATED:
                PlayerPrefs.SetInt("showToast",1);
                break;
            case AndroidDialogResult.REMIND:
                PlayerPrefs.SetInt("showToast", 0);
                // Example: on the first remind, remindValue is unset and GetInt returns 0, so
                // showToast stays 0; the next remind finds 1 and sets showToast to 1.
                if (PlayerPrefs.GetInt("remindValue") == 1)
                {
                    PlayerPrefs.SetInt("showToast", 1);
                }
                PlayerPrefs.SetInt("remindValue", 1);
                break;
            case AndroidDialogResult.DECLINED:
                PlayerPrefs.SetInt("showToast", 1);
                break;
        }

    } 


    public void googlePlus()
    {
        // The last argument names the Android package the intent targets; ImageToShare is attached
        // with the text.
        AndroidSocialGate.StartShareIntent("Hello Share Intent", "Check this super game  https://play.google.com/store/apps/details?id=com.BravoVio.NippyPrehistoricBird", ImageToShare, "com.google.android.apps.plus");
        
    }
}
