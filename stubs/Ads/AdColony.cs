// Stand-in for AdColony: the configuration never completes (no network), so no zone and no interstitial ever comes.
using System;
using System.Collections.Generic;

namespace AdColony
{
	/// <summary>
	/// Configure never raises OnConfigurationCompleted and RequestInterstitialAd never raises
	/// OnRequestInterstitial, while the real SDK raises them once AdColony answers.
	/// </summary>
	public enum AdOrientationType { AdColonyOrientationAll }

	public class AppOptions
	{
		public string UserId;
		public AdOrientationType AdOrientation;
	}

	public class AdOptions
	{
		public bool ShowPrePopup;
		public bool ShowPostPopup;
	}

	public class Zone { }

	public class InterstitialAd
	{
		public bool Expired;
	}

	public static class Ads
	{
		public static event Action<List<Zone>> OnConfigurationCompleted;
		public static event Action<InterstitialAd> OnRequestInterstitial;
		public static event Action<InterstitialAd> OnOpened;
		public static event Action<InterstitialAd> OnClosed;
		public static event Action<InterstitialAd> OnExpiring;

		public static void Configure(string appId, AppOptions appOptions, params string[] zoneIds)
		{
			UnityEngine.Debug.Log("AdColony: configure " + appId + " (no network: never completes)");
		}

		public static void RequestInterstitialAd(string zoneId, AdOptions adOptions)
		{
			UnityEngine.Debug.Log("AdColony: no interstitial for zone " + zoneId);
		}
	}
}
