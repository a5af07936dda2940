// Stand-in for the Android/Google Play plug-in's singleton base (Google Play is a sign-in and
// leaderboard service, not rebuilt): the one component of type T, made on its own GameObject the
// first time it is asked for.
using UnityEngine;

public class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour, new()
{
    static T _instance;

    public static T instance
    {
        get
        {
            if (_instance == null) _instance = new GameObject(typeof(T).Name).AddComponent<T>();
            return _instance;
        }
    }

    public static T Instance { get { return instance; } }
}
