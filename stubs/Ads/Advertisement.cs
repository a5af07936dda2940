// Stand-in for the Unity Ads plug-in (an ad service, not rebuilt): it keeps what was asked of it
// (the app id it was started with, the ads shown) where a run can read it, and shows nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        /// <summary>Whether this platform has the service; the host may say it has not.</summary>
        public static bool isSupported = true;
        public static bool allowPrecache;
        /// <summary>The app id it was started with; null before Initialize.</summary>
        public static string AppId;
        /// <summary>The zone of each ad shown, oldest first.</summary>
        public static readonly List<string> Shown = new List<string>();

        public static void Initialize(string appId)
        {
            AppId = appId;
            Debug.Log("Unity Ads initialized for " + appId);
        }

        /// <summary>An ad is ready once the service has been started.</summary>
        public static bool isReady()
        {
            return AppId != null;
        }

        public static void Show(string zoneId, ShowOptions options)
        {
            Shown.Add(zoneId);
            Debug.Log("Unity Ads: ad shown");
            if (options != null && options.resultCallback != null) options.resultCallback(ShowResult.Finished);
        }
    }
}
