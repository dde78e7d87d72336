// Stand-in for the PlayerPrefs2 plug-in: booleans stored as 1 / 0 in UnityEngine.PlayerPrefs.
using UnityEngine;

public static class PlayerPrefs2
{
	public static bool GetBool(string key) { return PlayerPrefs.GetInt(key, 0) == 1; }
	public static void SetBool(string key, bool value) { PlayerPrefs.SetInt(key, value ? 1 : 0); }
}
