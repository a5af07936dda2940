// The start: the Unity host's part. Builds the scene in code, runs frames, plays the user's part and
// prints ("> ") what only the stand-ins keep; the engine stand-in prints the scripts' Debug.Log lines.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;

static class Program
{
    const float Frame = 0.1f;

    static void Run(float seconds)
    {
        for (float t = 0f; t < seconds - 1e-4f; t += Frame) Engine.Step(Frame);
    }

    static void Say(string line) { Console.WriteLine("> " + line); }

    static GameObject Box2D(string name, Vector3 position, bool trigger)
    {
        GameObject g = new GameObject(name);
        g.transform.position = position;
        g.AddComponent<Collider2D>().isTrigger = trigger;
        return g;
    }

    static GameObject Box3D(string name, Vector3 position)
    {
        GameObject g = new GameObject(name);
        g.transform.position = position;
        g.AddComponent<Collider>();
        return g;
    }

    static void Main()
    {
        Engine.Reset();

        // The uScript master first: the graphs report to it every frame.
        uScript_MasterComponent master = new GameObject("_uScript").AddComponent<uScript_MasterComponent>();

        GameObject cameraObject = new GameObject("Main Camera");
        cameraObject.tag = "MainCamera";
        cameraObject.transform.position = new Vector3(0f, 0f, -10f);
        Camera camera = cameraObject.AddComponent<Camera>();

        // The menu: buttons, scores and the three ad slots in Reklamy's order.
        GameObject menu = new GameObject("Menu");
        mainmenu mainMenu = menu.AddComponent<mainmenu>();
        SetBestScore bestScore = menu.AddComponent<SetBestScore>();
        GameObject[] slots = { new GameObject("UnityAds"), new GameObject("AppLovin"), new GameObject("Chartboost") };
        slots[0].AddComponent<UnityAdsPlay>();
        Applovin_example appLovin = slots[1].AddComponent<Applovin_example>();
        ChartBoostC chartboost = slots[2].AddComponent<ChartBoostC>();
        Reklamy reklamy = menu.AddComponent<Reklamy>();
        reklamy.reklamy = slots;

        GameObject zona = new GameObject("zona"), zona2 = new GameObject("zona2");
        zona2.transform.localPosition = new Vector3(4.7f, 0.85f, 1f);
        Rozliseni rozliseni = new GameObject("Rozliseni").AddComponent<Rozliseni>();
        rozliseni.zona = zona;
        rozliseni.zona2 = zona2;

        // One object per graph.
        new GameObject("test_transform").AddComponent<test_transform_Component>();
        GameObject bat = new GameObject("Bat");
        bat.tag = "Bat";
        GameObject batChild = new GameObject("Bat destroy");
        batChild.transform.SetParent(bat.transform);
        Bat_Component batGraph = bat.AddComponent<Bat_Component>();
        batGraph.Destroy = batChild;

        GameObject water = Box2D("destroy", new Vector3(20f, 0f, 0f), true);
        water.AddComponent<destroy_Component>();
        GameObject ostrov = Box2D("ostrov", new Vector3(30f, 0f, 0f), false);
        ostrov.tag = "ostrov";

        rotate_Component rotator = new GameObject("rotate").AddComponent<rotate_Component>();

        new GameObject("test").AddComponent<test_Component>();
        GameObject plane = Box3D("Plane", new Vector3(-4f, 2f, 0f));
        plane.transform.localScale = new Vector3(2f, 2f, 0.1f);

        new GameObject("test_cube").AddComponent<test_cube_Component>();
        GameObject cube = Box3D("Cube", new Vector3(0f, -2f, 0f));

        GameObject trans = new GameObject("test_trans");
        trans.AddComponent<test_trans_Component>();

        ptero_ovladani_Component ptero = new GameObject("ptero_ovladani").AddComponent<ptero_ovladani_Component>();
        ptero.Current_score = 12;
        new GameObject("ptero_ovladani_tap").AddComponent<ptero_ovladani_tap_Component>().ExposedVariables.Current_score = 12;

        // The first second: Start everywhere, Google Play connects, the layout picks the aspect.
        Run(1f);
        Say("zona at " + zona.transform.localPosition + ", zona2 at " + zona2.transform.localPosition);

        // The menu's buttons, the rate popup and its answer, a score for each board.
        mainMenu.leaderboards();
        mainMenu.leaderboardsTAP();
        mainMenu.leaderboardsFLY();
        mainMenu.googlePlus();
        mainMenu.rate();
        AndroidRateUsPopUp popUp = GameObject.Find("AndroidRateUsPopUp").GetComponent<AndroidRateUsPopUp>();
        Say("rate popup \"" + popUp.title + "\" links to " + popUp.url);
        popUp.Answer(AndroidDialogResult.REMIND);
        Say("answered REMIND: showToast " + PlayerPrefs.GetInt("showToast", -1) + ", remindValue " + PlayerPrefs.GetInt("remindValue", -1));
        bestScore.submitScoreFly(42);
        bestScore.submitScoreTap(17);
        GooglePlayManager play = GooglePlayManager.instance;
        Say("boards shown: " + string.Join(", ", play.BoardsShown));
        Say("best scores: " + string.Join(", ", play.BestScores.Select(s => s.Key + "=" + s.Value)));

        reklamy.showAd();

        // A click on the Cube (released over it, as Unity sends it), then one on the Plane: the
        // pixel over its centre, held for a frame, then released.
        cube.SendMessage("OnMouseUp");
        Vector3 at = plane.transform.position - cameraObject.transform.position;
        float height = 2f * camera.orthographicSize;
        Vector3 pixel = new Vector3((at.x / (height * camera.aspect) + 0.5f) * Screen.width, (at.y / height + 0.5f) * Screen.height, 0f);
        Engine.SetMouse(pixel, true);
        Engine.Step(Frame);
        Engine.SetMouse(pixel, false);
        Engine.Step(Frame);
        Say("clicked pixel " + pixel + ": test.uscript:8 = " + master.NodeValues["test.uscript:8"] + ", hit at " + master.NodeValues["test.uscript:6"]);

        // The rotate graph's input for a few frames: filter 0.5 toward 90 degrees.
        for (int i = 0; i < 5; i++)
        {
            rotator.ExposedVariables.In(new[] { rotator.gameObject }, 0.5f, 90f);
            Engine.Step(Frame);
        }
        Say("rotate: z " + rotator.transform.localEulerAngles.z.ToString("F2") + ", rotate.uscript:0 = " + master.NodeValues["rotate.uscript:0"]);

        // The island drifts into the destroy trigger.
        ostrov.transform.position = water.transform.position;
        Run(0.3f);
        Say("ostrov " + (ostrov ? "still there" : "destroyed") + ", destroy.uscript:2 = " + master.NodeValues["destroy.uscript:2"]);
        Say("Cube after iTween at " + cube.transform.position + ", test_transform.uscript:3 = " + master.NodeValues["test_transform.uscript:3"]);

        // Two more ad requests, each once the 30 s block is over.
        Run(30.5f);
        reklamy.showAd();
        Run(30.5f);
        reklamy.showAd();
        Run(1f);
        Say("ads: Unity Ads " + Advertisement.Shown.Count + " (app " + Advertisement.AppId + "), AppLovin " + appLovin.adsShown + ", Chartboost " + chartboost.adsShown + "; next slot " + PlayerPrefs.GetInt("ad"));

        Say("test_trans owner at " + trans.transform.position + ", test_trans.uscript:2 = " + master.NodeValues["test_trans.uscript:2"]);
        Say("ptero_ovladani and ptero_ovladani_tap report Current_score " + master.NodeValues["ptero_ovladani.uscript:Current_score"]);
        Say("Bat: Do prava " + master.NodeValues["Bat.uscript:Do prava"] + ", rychlost " + master.NodeValues["Bat.uscript:rychlost"]);
        Say("Bat.uscript:206 = " + master.NodeValues["Bat.uscript:206"] + " (1 wakes it): Bat " + (bat ? "alive" : "destroyed")
            + ", its Destroy child " + (!batChild ? "destroyed" : batChild.activeSelf ? "active" : "inactive"));
    }
}
