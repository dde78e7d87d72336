/*
 * Pairs one achievement's current table row with its done and notice flags.
 */
using UnityEngine;

[System.Serializable]
public class MissionCurrentData
{
	public bool						bComplete		= false;
	public bool						bShowNotice		= false;
	public Google2u.mission_tableRow	info			= null;

	public MissionCurrentData()
	{
		
	}
}
