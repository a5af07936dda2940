// Stand-in for the plug-in's Android rate dialog and share sheet (device dialogs, not rebuilt): the
// popup keeps its title, message and store link on its own GameObject until the host answers it,
// as a user's tap would; the share sheet keeps the last share asked for.
using System;
using UnityEngine;

public enum AndroidDialogResult { RATED, REMIND, DECLINED }

public class AndroidRateUsPopUp : MonoBehaviour
{
    public string title, message, url;

    public event Action<AndroidDialogResult> ActionComplete;

    public static AndroidRateUsPopUp Create(string title, string message, string url)
    {
        AndroidRateUsPopUp popUp = new GameObject("AndroidRateUsPopUp").AddComponent<AndroidRateUsPopUp>();
        popUp.title = title;
        popUp.message = message;
        popUp.url = url;
        Debug.Log("Rate popup \"" + title + "\" opened for " + url);
        return popUp;
    }

    /// <summary>The user's answer: closes the popup and tells its listeners.</summary>
    public void Answer(AndroidDialogResult result)
    {
        Debug.Log("Rate popup answered " + result);
        Destroy(gameObject);
        if (ActionComplete != null) ActionComplete(result);
    }
}

public static class AndroidSocialGate
{
    public static string caption, message, packageFilter;
    public static Texture2D image;

    public static void StartShareIntent(string caption, string message, Texture2D image, string packageFilter)
    {
        AndroidSocialGate.caption = caption;
        AndroidSocialGate.message = message;
        AndroidSocialGate.image = image;
        AndroidSocialGate.packageFilter = packageFilter;
        Debug.Log("Share sheet opened for " + packageFilter + ": " + message);
    }
}
