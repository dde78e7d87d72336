/*
 * Per-map progress: weapon type, current stage, three rewards per difficulty, and a stage list for
 * each of three difficulties.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class MapItemInfo
{
	public int 						mapID;
	public int						weaponType = 0;			//	weapon_type 1:총 2:망치 3:캐논 4:번개
	public int 						currentStageLevel = 0;
	public int 						stageEasyReward01;
	public int 						stageEasyReward02;
	public int 						stageEasyReward03;
	public int 						stageNormalReward01;
	public int 						stageNormalReward02;
	public int 						stageNormalReward03;
	public int 						stageHardReward01;
	public int 						stageHardReward02;
	public int 						stageHardReward03;

	/// <summary>
	/// Each list gets ten entries in the constructor.
	/// </summary>
	public List<MapStageInfo> 		listStageInfo_Easy 		= new List<MapStageInfo>();							//	stage는 10개
	public List<MapStageInfo>		listStageInfo_Normal 	= new List<MapStageInfo>();
	public List<MapStageInfo>		listStageInfo_Hard 		= new List<MapStageInfo>();

	/// <summary>
	/// Fills each difficulty with ten separate MapStageInfo objects, so indexes 0 to 9 are valid on
	/// every new instance and the three lists share no entries.
	/// </summary>
	public MapItemInfo()
	{
		for ( int n = 0; n < 10; n ++ )
		{
			MapStageInfo			info_Easy		= new MapStageInfo();
			listStageInfo_Easy.Add( info_Easy );
			
			MapStageInfo			info_Normal		= new MapStageInfo();
			listStageInfo_Normal.Add( info_Normal );
			
			MapStageInfo			info_Hard		= new MapStageInfo();
			listStageInfo_Hard.Add( info_Hard );
		}
	}

}
