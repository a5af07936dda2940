// Stand-in for the plug-in's Google Play sign-in (a sign-in service, not rebuilt): Connect only
// records that the game asked to connect.
using UnityEngine;

public class GooglePlayConnection : SA_Singleton<GooglePlayConnection>
{
    public bool IsConnected;

    public void Connect()
    {
        IsConnected = true;
        Debug.Log("Google Play: connected");
    }
}
