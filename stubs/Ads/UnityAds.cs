// Stand-in for Unity Ads (UnityEngine.Advertisements): nothing is shown; once initialised, a placement is ready and a shown ad reports Finished at once.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize(string gameId)
		{
			initialized = true;
		}

		public static bool IsReady(string placementId) => initialized;

		public static void Show(string placementId, ShowOptions options)
		{
			Debug.Log("Unity Ads: " + placementId + (initialized ? " (no ad shown; reported Finished)" : " (not initialised)"));
			if (options != null && options.resultCallback != null) options.resultCallback(initialized ? ShowResult.Finished : ShowResult.Failed);
		}
	}
}
