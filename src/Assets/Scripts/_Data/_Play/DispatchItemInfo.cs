/*
 * Data for one dispatch entry: its state, map, weapon counts, timer, difficulty and assigned
 * players.
 */
using System.Collections.Generic;
using UnityEngine;

public enum DispatchItemState
{
	disable,
	wait,
	ready,
	active,
	finish,
	finishByBullet
}

[System.Serializable]
public class DispatchItemInfo
{
	public int						indexItem;			//	1, 2, 3...
	/// <summary>
	/// New entries start as disable.
	/// </summary>
	public DispatchItemState		state = DispatchItemState.disable;

	public int						indexMap;
	public int						countWeapon01;
	public int						countWeapon02;
	public int						countWeapon03;
	public int						countWeapon04;
	public int						countPlayer;

	public int						rateInfection		= 25;			//	Set Guage...
	public int						timeDispatch		= 60;
	/// <summary>
	/// Paired with timeDispatch, which starts at the same 60.
	/// </summary>
	public int						originTimeDispatch	= 60;
	public int						levelDifficulty		= 1;

	public string					strStartTime		= "empty";		//	yyyyMMddHHmm

	/// <summary>
	/// Starts empty, never null.
	/// </summary>
	public List<int>				listPlayer			= new List<int>();
	
	public DispatchItemInfo()
	{

	}

	/// <summary>
	/// Sums the four weapon counts, e.g. 1 + 0 + 2 + 1 gives 4; countPlayer is not part of the sum.
	/// </summary>
	public int GetCount_NeedPlayer()
	{
			return countWeapon01 + countWeapon02 + countWeapon03 + countWeapon04;
	}
}
