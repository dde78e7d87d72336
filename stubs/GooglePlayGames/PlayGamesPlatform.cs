// Stand-in for Google Play Games (GooglePlayGames.PlayGamesPlatform): achievement progress reported is accepted and dropped.
using System;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			callback?.Invoke(true);
		}
	}
}
