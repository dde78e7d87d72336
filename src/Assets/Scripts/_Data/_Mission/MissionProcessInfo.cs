/*
 * Persisted progress of one mission: its id, level and state.
 */
using UnityEngine;

[System.Serializable]
public class MissionProcessInfo
{
	public int						id				= 0;
	/// <summary>
	/// Holds the tier for achievements but the start-count snapshot for daily missions.
	/// </summary>
	public int						level			= 0;
	public int						stateMission	= 0;			//	0 : normal 1 : complete...

	public MissionProcessInfo()
	{

	}
}
