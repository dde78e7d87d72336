/*
 * Clear state and star count of one map stage.
 */
using UnityEngine;

[System.Serializable]
public class MapStageInfo
{
	public int						stateClear;
	public int						countStar;

	public MapStageInfo()
	{

	}
}
