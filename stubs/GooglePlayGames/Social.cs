// Stand-in for UnityEngine.Social (backed by Google Play Games): nobody is logged in; scores reported are accepted and dropped; the leaderboard and achievement screens are not shown.
using System;

namespace UnityEngine
{
	public static class Social
	{
		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			callback?.Invoke(true);
		}

		public static void ShowLeaderboardUI()
		{
			Debug.Log("Social: not logged in; no leaderboard shown");
		}

		public static void ShowAchievementsUI()
		{
			Debug.Log("Social: not logged in; no achievements shown");
		}
	}
}
