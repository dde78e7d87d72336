// Stand-in for AppLovin: no rewarded interstitial ever loads (no network), so it is never ready and nothing is shown.
public static class AppLovin
{
	public static void SetUnityAdListener(string gameObjectName) { }

	public static bool IsIncentInterstitialReady() => false;

	public static void LoadRewardedInterstitial() { }

	public static void ShowRewardedInterstitial()
	{
		UnityEngine.Debug.Log("AppLovin: no rewarded interstitial loaded");
	}
}
