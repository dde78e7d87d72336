// Stand-in for Tapjoy (TapjoyUnity.Tapjoy and the sample PlacementExample component): the user level is kept; no offerwall content is ever available, so nothing is shown.
using UnityEngine;

namespace TapjoyUnity
{
	public static class Tapjoy
	{
		static int userLevel;

		public static void SetUserLevel(int level)
		{
			userLevel = level;
		}
	}
}

public class PlacementExample : MonoBehaviour
{
	public void ClickRequestReward()
	{
		Debug.Log("Tapjoy: no offerwall content available");
	}
}
