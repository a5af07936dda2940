// Stand-in for the plug-in's Google Play leaderboards (a service, not rebuilt): it keeps the best
// score submitted to each leaderboard id and the boards the game asked to show.
using System.Collections.Generic;
using UnityEngine;

public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
    /// <summary>Leaderboard id to the best score submitted to it.</summary>
    public readonly Dictionary<string, int> BestScores = new Dictionary<string, int>();
    /// <summary>Each board shown, oldest first; "all" for the list of every board.</summary>
    public readonly List<string> BoardsShown = new List<string>();

    public void submitScoreById(string leaderboardId, int score)
    {
        int best;
        if (!BestScores.TryGetValue(leaderboardId, out best) || score > best) BestScores[leaderboardId] = score;
        Debug.Log("Google Play: score " + score + " submitted to " + leaderboardId);
    }

    public void ShowLeaderBoardsUI()
    {
        BoardsShown.Add("all");
        Debug.Log("Google Play: all leaderboards shown");
    }

    public void ShowLeaderBoardById(string leaderboardId)
    {
        BoardsShown.Add(leaderboardId);
        Debug.Log("Google Play: leaderboard " + leaderboardId + " shown");
    }
}
