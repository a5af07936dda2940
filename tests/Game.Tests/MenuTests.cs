/*
 * Tests the menu, score and ad components against the static state of GooglePlayConnection,
 * GooglePlayManager, Advertisement, AndroidSocialGate and PlayerPrefs, each in a fresh Scene.New.
 * The facts cover startup (time scale, sleep timeout, the delayed Google Play connection that the
 * Amazon flag suppresses), leaderboards, the rate pop-up and its PlayerPrefs answers, sharing to
 * Google+, and score submission to the boards the menu showed. The ad facts check that Reklamy
 * cycles through its slots, showing at most one ad per 30 seconds, and that UnityAdsPlay
 * initializes only where ads are supported.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

namespace Game.Tests
{
    public class MenuTests
    {
        /// <summary>The ad service's state outlives a scene, so each test starts it afresh.</summary>
        static void NewAdScene(bool supported)
        {
            Scene.New();
            Advertisement.isSupported = supported;
            Advertisement.AppId = null;
            Advertisement.Shown.Clear();
        }

        [Fact]
        public void Awake_WakesTheGameAndConnectsUnlessAmazon_AndShowsBoards()
        {
            Scene.New();
            // Zeroed first, so the assert proves that adding mainmenu sets the time scale back to
            // 1.
            Time.timeScale = 0f;
            mainmenu menu = new GameObject("Menu").AddComponent<mainmenu>();
            Assert.Equal(1f, Time.timeScale);
            Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
            // Not connected after 0.4 s, connected once 0.6 s have passed.
            Engine.Step(0.4f);
            Assert.False(GooglePlayConnection.instance.IsConnected);
            Engine.Step(0.2f);
            Assert.True(GooglePlayConnection.instance.IsConnected);

            menu.leaderboards();
            menu.leaderboardsTAP();
            menu.leaderboardsFLY();
            // The plain board call shows "all"; the TAP and FLY calls show two different boards,
            // neither of them "all".
            var shown = GooglePlayManager.instance.BoardsShown;
            Assert.Equal(3, shown.Count);
            Assert.Equal("all", shown[0]);
            Assert.NotEqual(shown[1], shown[2]);
            Assert.DoesNotContain("all", shown.GetRange(1, 2));

            Scene.New();
            GameObject amazon = new GameObject("Menu");
            // Kept inactive until Amazon is set, so the component starts with the flag on; two
            // seconds later no connection has been made.
            amazon.SetActive(false);
            amazon.AddComponent<mainmenu>().Amazon = true;
            amazon.SetActive(true);
            Scene.Run(2f);
            Assert.False(GooglePlayConnection.instance.IsConnected);
        }

        [Fact]
        public void Rate_OpensStoreLinkAndRecordsAnswers()
        {
            Scene.New();
            mainmenu menu = new GameObject("Menu").AddComponent<mainmenu>();
            // Opens the pop-up, answers it, runs a frame and returns showToast, or −1 if it was
            // never set.
            int Answer(AndroidDialogResult result)
            {
                menu.rate();
                AndroidRateUsPopUp popUp = GameObject.Find("AndroidRateUsPopUp").GetComponent<AndroidRateUsPopUp>();
                Assert.Equal("market://details?id=com.welnetra.td", popUp.url);
                popUp.Answer(result);
                Engine.Step(0.1f);
                return PlayerPrefs.GetInt("showToast", -1);
            }

            // The first REMIND stores showToast 0 and remindValue 1; a second REMIND gives 1.
            Assert.Equal(0, Answer(AndroidDialogResult.REMIND));
            Assert.Equal(1, PlayerPrefs.GetInt("remindValue"));
            Assert.Equal(1, Answer(AndroidDialogResult.REMIND));
            PlayerPrefs.SetInt("showToast", 0);
            // After showToast is reset to 0, both DECLINED and RATED set it to 1, and the pop-up
            // is gone afterwards.
            Assert.Equal(1, Answer(AndroidDialogResult.DECLINED));
            PlayerPrefs.SetInt("showToast", 0);
            Assert.Equal(1, Answer(AndroidDialogResult.RATED));
            Assert.Null(GameObject.Find("AndroidRateUsPopUp"));

            // With Amazon on, the pop-up links to amazon.com instead of the market URL.
            menu.Amazon = true;
            menu.rate();
            Assert.StartsWith("http://www.amazon.com/", GameObject.Find("AndroidRateUsPopUp").GetComponent<AndroidRateUsPopUp>().url);
        }

        [Fact]
        public void GooglePlus_SharesTheImageWithGooglePlus()
        {
            Scene.New();
            // Cleared so the asserts depend only on googlePlus.
            AndroidSocialGate.image = null;
            AndroidSocialGate.packageFilter = null;
            mainmenu menu = new GameObject("Menu").AddComponent<mainmenu>();
            menu.ImageToShare = new Texture2D(64, 64);
            menu.googlePlus();
            Assert.Same(menu.ImageToShare, AndroidSocialGate.image);
            Assert.Equal("com.google.android.apps.plus", AndroidSocialGate.packageFilter);
        }

        [Fact]
        public void SubmittedScores_ReachTheBoardsTheMenuShows()
        {
            Scene.New();
            mainmenu menu = new GameObject("Menu").AddComponent<mainmenu>();
            SetBestScore best = new GameObject("Score").AddComponent<SetBestScore>();
            Engine.Step(0.1f);
            // FLY is shown before TAP, so BoardsShown[0] is the fly board and [1] the tap board,
            // where the 12 and the 34 must land.
            menu.leaderboardsFLY();
            menu.leaderboardsTAP();
            best.submitScoreFly(12);
            best.submitScoreTap(34);
            var manager = GooglePlayManager.instance;
            Assert.Equal(2, manager.BestScores.Count);
            Assert.Equal(12, manager.BestScores[manager.BoardsShown[0]]);
            Assert.Equal(34, manager.BestScores[manager.BoardsShown[1]]);
        }

        [Fact]
        public void ShowAd_RotatesSlotsThirtySecondsApart()
        {
            NewAdScene(true);
            GameObject unity = new GameObject("UnityAds"), applovin = new GameObject("AppLovin"), chartboost = new GameObject("Chartboost");
            unity.AddComponent<UnityAdsPlay>();
            Applovin_example lovin = applovin.AddComponent<Applovin_example>();
            ChartBoostC boost = chartboost.AddComponent<ChartBoostC>();
            Reklamy ads = new GameObject("Menu").AddComponent<Reklamy>();
            ads.reklamy = new[] { unity, applovin, chartboost };
            Engine.Step(0.1f);
            // The first frame stores "ad" as 0.
            Assert.Equal(0, PlayerPrefs.GetInt("ad", -1));

            // Slot 0 shows a Unity ad and sets "ad" to 1; a call 29 s later shows nothing and
            // keeps 1.
            ads.showAd();
            Assert.Single(Advertisement.Shown);
            Assert.Equal(1, PlayerPrefs.GetInt("ad"));
            Engine.Step(29f);
            ads.showAd();
            Assert.Equal(0, lovin.adsShown);
            Assert.Equal(1, PlayerPrefs.GetInt("ad"));

            // At 30.5 s the AppLovin slot shows; 30 s later Chartboost shows and "ad" wraps to 0;
            // 30 s after that Unity shows again and "ad" is 1.
            Engine.Step(1.5f);
            ads.showAd();
            Assert.Equal(1, lovin.adsShown);
            Engine.Step(30f);
            ads.showAd();
            Assert.Equal(1, boost.adsShown);
            Assert.Equal(0, PlayerPrefs.GetInt("ad"));
            Engine.Step(30f);
            ads.showAd();
            Assert.Equal(2, Advertisement.Shown.Count);
            Assert.Equal(1, PlayerPrefs.GetInt("ad"));
        }

        [Fact]
        public void UnityAdsPlay_InitializesOnlyWhereSupported()
        {
            NewAdScene(true);
            GameObject g = new GameObject("UnityAds");
            // Kept inactive until the app ID is set, so activation initializes Advertisement with
            // "12345".
            g.SetActive(false);
            g.AddComponent<UnityAdsPlay>().UnityAdsAppID = "12345";
            g.SetActive(true);
            Assert.Equal("12345", Advertisement.AppId);

            NewAdScene(false);
            GameObject other = new GameObject("UnityAds");
            // Where ads are unsupported nothing is initialized, a "unityads" line is logged and
            // nothing is shown.
            other.AddComponent<UnityAdsPlay>().ShowUnityAd();
            Assert.Null(Advertisement.AppId);
            Assert.Contains("unityads", Engine.Log);
            Assert.Empty(Advertisement.Shown);
        }
    }
}
