/*
 * Runtime state of one daily mission, measured as growth from a start count.
 */
using UnityEngine;

[System.Serializable]
public class DailyMissionData
{
	public bool						bComplete		= false;
	/// <summary>
	/// Set once the toast has been shown, so it is not shown again.
	/// </summary>
	public bool						bShowNotice		= false;

	public int						id				= 0;			//	0 - 9	유저 1이 가지는 일일미션..
	public int						startCount		= 0;			//	체크 숫자.
	public int						totalCount		= 10;			//	10,

	public DailyMissionData()
	{

	}
}
