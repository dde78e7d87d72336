/*
 * Tracks two kinds of missions: 26 tiered achievement missions, and a pair of daily missions drawn
 * at random from ten kinds. Achievement tiers run 0 to 4, and 5 means done; the tiers live in
 * listMissionInfo and are resolved to table rows in listMission. Daily missions count growth from
 * a snapshot taken when they are drawn. Callers feed running totals to UpdateMissionData, which
 * reports progress, shows a toast and forwards some ids to the daily pair, and to
 * CheckMissionData, which advances the tier. Both lists persist as one flat key/value JSON string
 * in PlayerPrefs, and SetData needs listMissionInfo filled with 26 entries first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Google2u;						

public class MgrMission : Singleton<MgrMission> 
{
	/// <summary>
	/// Save and load both return at once while this is false.
	/// </summary>
	public bool						bStart						= false;

	/// <summary>
	/// Set when a daily kill or headshot mission is drawn or reloaded; kill and headshot totals
	/// reach the daily pair only while the matching flag is true.
	/// </summary>
	public bool						bCheckKill_Day				= false;
	public bool						bCheckHeadShot_Day			= false;

	/// <summary>
	/// Runtime state of the two daily missions, rebuilt from listDailyMissionInfo on load.
	/// </summary>
	public List<DailyMissionData>	listDailyMission			= new List<DailyMissionData>();

	/// <summary>
	/// Indexed by achievement id; each entry holds the table row for the current tier.
	/// </summary>
	public List<MissionCurrentData>	listMission 				= new List<MissionCurrentData>();

	/// <summary>
	/// Tier count; a stored level equal to this marks the mission as finished.
	/// </summary>
	private int						maxLevel					= 5;				//	0, 1, 2, 3 ,4 -> 5 Complete..

	/// <summary>
	/// Persisted tier per achievement id, indexed by id.
	/// </summary>
	public List<MissionProcessInfo>	listMissionInfo 			= new List<MissionProcessInfo> ();

	/// <summary>
	/// Persisted daily pair; here level holds the start-count snapshot, not a tier, and
	/// stateMission 1 marks a finished mission.
	/// </summary>
	public List<MissionProcessInfo>	listDailyMissionInfo		= new List<MissionProcessInfo> ();

	//	구분 : 
	//	        0	누적 출석일수
	//	       1	누적 처치 좀비 수
	//	       2	누적 헤드샷 횟수
	//	       3	누적 구출 시민 수
	//	       4	헬 난이도 누적 플레이 수
	//	       5	조인의 누적 레벨업 구간수
	//	       6	무기의 누적 레벨업 구간수
	//	       7	전투원 번호		(0: 조인 1: 장창기사)	레벨업 횟수
	//	       8	일반 맵 탐색 횟수 
	//	       9	어뷰징 구간 광고보기
	//	       10	보유 조인(지프니) 레벨 x만
	//	       11	보유 장창기사(비비) 레벨 x만
	//	       12	현재 던전 등반 스테이지
	//	       13	현재 토브 대륙 클리어 난이도 (1 : Easy / 2 : Normal / 3 : Hard)
	//	       14	현재 토브 대륙 클리어 스테이지 
 
	public MgrMission()
	{

	}

	/// <summary>
	/// Resets all 26 achievements to tier 0 with ids matching their index.
	/// </summary>
	public void InitMissionInfo()							//	하나라도 처리 안했으면...
	{
		listMissionInfo.Clear();

		// The 26 here must match the loops in SetData and LoadData_Mission.
		for ( int n = 0; n < 26; n ++ )
		{
				MissionProcessInfo				info		= new MissionProcessInfo();
				info.id										= n;
				info.level									= 0;

				listMissionInfo.Add( info );
		}
	}

	public void SetData()
	{
		listMission.Clear();

		for ( int n = 0; n < 26; n ++ )
		{
				int							level			= listMissionInfo[n].level;
				MissionCurrentData			data			= new MissionCurrentData();

				if ( level < maxLevel )							//	5 : Complete..
				{
						data.bComplete							= false;
						data.bShowNotice						= false;
						// Row key is id then tier, e.g. id 3 at tier 2 reads "Mission_3_2".
						data.info								= Google2u.mission_table.Instance.GetRow ( "Mission_" + n.ToString() + "_" + level.ToString() );
				}
				else
				{
						data.bComplete							= true;
						// A finished mission keeps showing its last tier row, "Mission_n_4".
						data.info								= Google2u.mission_table.Instance.GetRow ( "Mission_" + n.ToString() + "_" + (maxLevel - 1).ToString() );
				}
					
				listMission.Add( data );
		}
	}


	/// <summary>
	/// Turns a running total into a percentage of the current tier's target, reports it to Google
	/// Play Games and toasts when the tier is reached, then passes the total to the daily pair.
	/// </summary>
	public void UpdateMissionData(int _id, int _count)
	{
		if ( _id >= listMission.Count )							//	0 ~ 25...
		{
				return;
		}
	
		// After bShowNotice is set, later calls skip until CheckMissionData moves to the next tier
		// and clears it.
		if ( listMission[_id].bComplete == true )				//	Complete All...
		{
				return;
		}

		if ( listMission[_id].bShowNotice == true )				//	Complete Single...
		{
				return;
		}

		Google2u.mission_tableRow				info			= listMission[_id].info;
		int										countChk		= info._check_count;

		// E.g. a total of 30 against a target of 100 gives 30; 150 gives 150, capped to 100 below.
		float									progress		= ((float)_count / (float)countChk) * 100.0f;

		if ( progress > 100.0f )
		{
				progress 								= 100.0f;
		}

		// Only rows whose achievement id is not the literal string "null" are reported.
		if ( Singleton<MgrNetwork>.Instance.loginSuccessful == true && info._archieve_aos_id != "null" ) 
		{
				GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress(info._archieve_aos_id, progress, null);
		}

		if ( progress >= 100.0f )
		{
				listMission[_id].bShowNotice			= true;

				Singleton<GameManager>.Instance._PanelTextAlram.dealyTime = 5.0f;

				// The toast key counts from 1, so id 0 reads "Mission_1_Success".
				Singleton<GameManager>.Instance.MiddleToastWithVaule("Mission_" + (_id + 1).ToString() + "_Success", countChk.ToString(), false );
		}


		//	Update Daily Mission...
		if ( _id == 0 )				//	0	누적 출석일수
		{
				// Daily ids differ from achievement ids: 0 to 0, 1 to 1, 2 to 2, 3 to 3, 4 to 5, 5
				// to 6, 8 to 7, 10 to 8, 11 to 9 and 14 to 4; all other ids go nowhere.
				UpdateDailyMissionData( 0, _count );
		}
		else if ( _id == 1  )		//	1	누적 처치 좀비 수
		{
				// Kill totals count toward a daily mission only while one is active.
				if ( bCheckKill_Day == true )
						UpdateDailyMissionData( 1, _count );
		}
		else if ( _id == 2 )		//	2	누적 헤드샷 횟수
		{
				if ( bCheckHeadShot_Day == true )
						UpdateDailyMissionData( 2, _count );
		}
		else if ( _id == 3 )		//	3	누적 구출 시민 수
		{
				UpdateDailyMissionData( 3, _count );
		}
		else if ( _id == 4 )		//	4	헬 난이도 누적 플레이 수
		{
				UpdateDailyMissionData( 5, _count );
		}
		else if ( _id == 5 )		//	5	조인의 누적 레벨업 구간수
		{
				UpdateDailyMissionData( 6, _count );
		}
		else if ( _id == 8 )		//	8	일반 맵 탐색 횟수 
		{
		     	UpdateDailyMissionData( 7, _count );
		}
		else if ( _id == 10 )		//	10	보유 조인(지프니) 레벨 x만
		{
		     	UpdateDailyMissionData( 8, _count );
		}
		else if ( _id == 11 )		//	11	보유 장창기사(비비) 레벨 x만
		{
		     	UpdateDailyMissionData( 9, _count );
		}
		else if ( _id == 14 )		//	14	현재 토브 대륙 클리어 스테이지
		{
				UpdateDailyMissionData( 4, _count );
		}         
	}

	/// <summary>
	/// Advances the tier once the total meets the target; _id must be below listMission.Count, as
	/// nothing here checks it.
	/// </summary>
	public void CheckMissionData(int _id, int _count )
	{
		if ( listMission[_id].bComplete == true )				//	Complete All...
		{
				return;
		}

		int										countChk		= listMission[_id].info._check_count;

		if ( _count >= countChk )				//	클리어..
		{
				//	현재 레벨 증가...
				if ( listMissionInfo[_id].level < maxLevel )
				{
						// Moves the stored tier up by one, e.g. from 2 to 3.
						listMissionInfo[_id].level ++;
						int							level			= listMissionInfo[_id].level;

						if ( level < maxLevel )
						{
								// Loads the next tier row and clears both flags, then re-runs
								// UpdateMissionData with the same total, so a total that already
								// passes the new target notifies at once.
								listMission[_id].info					= Google2u.mission_table.Instance.GetRow ( "Mission_" + _id.ToString() + "_" + level.ToString() );
								listMission[_id].bComplete				= false;
								listMission[_id].bShowNotice			= false;

								UpdateMissionData( _id, _count );
						}
				}
				else
				{
						listMissionInfo[_id].level				= maxLevel;

						listMission[_id].info					= Google2u.mission_table.Instance.GetRow ( "Mission_" + _id.ToString() + "_" + (maxLevel - 1).ToString() );
						listMission[_id].bComplete				= true;
				}

				// Every cleared tier is saved straight away.
				SaveData_Mission();
		}
	}

	#region DAILY_MISSION

	/// <summary>
	/// Shows the daily toast once the growth since the snapshot reaches the target; does nothing if
	/// neither daily mission has this id.
	/// </summary>
	public void UpdateDailyMissionData(int _id, int _count)
	{
		DailyMissionData				data					= GetDailyMissionData( _id );
		if ( data == null )
		{
				return;
		}

		if ( data.bComplete == true )				//	Complete All...
		{
				return;
		}

		if ( data.bShowNotice == true )				//	Complete Single...
		{
				return;
		}

		// E.g. a kill snapshot of 1200 and a total of 1500 gives 300, which meets the kill target
		// of 300.
		int										countChk		= _count - data.startCount;

		if ( countChk >= data.totalCount )
		{
				data.bShowNotice			= true;

				Singleton<GameManager>.Instance._PanelTextAlram.dealyTime = 5.0f;

				Singleton<GameManager>.Instance.MiddleToastWithVaule("Daliy_Mission_" + (_id + 1).ToString() + "_Success", data.totalCount.ToString(), false );
		}
	}

	/// <summary>
	/// Marks a daily mission finished once its growth meets the target, and records this in the
	/// persisted pair.
	/// </summary>
	public void CheckDailyMissionData(int _id, int _count)
	{
		DailyMissionData				data					= GetDailyMissionData( _id );
		if ( data == null )
		{
				return;
		}

		if ( data.bComplete == true )				//	Complete All...
		{
				return;
		}
		
		int										countChk		= _count - data.startCount;
		
		if ( countChk >= data.totalCount )				//	클리어..
		{
				data.bComplete									= true;

				// Assumes listDailyMissionInfo holds two entries, as InitDailyMission and
				// LoadData_Mission build it.
				for(int i = 0; i < 2; i++)
				{
					MissionProcessInfo 			info		    = listDailyMissionInfo [i];

					if(info.id == _id)
					{
						// The stored state lets LoadDailyMission restore bComplete after a
						// restart.
						info.stateMission					    = 1;
						break;
					}
				}

				SaveData_Mission();
		}
	}

	/// <summary>
	/// Rebuilds runtime daily missions from the persisted pair, or draws a new pair if none is
	/// stored.
	/// </summary>
	public	void LoadDailyMission()
    {
		Debug.Log("LoadDailyMission " + listDailyMissionInfo.Count);

		if ( listDailyMissionInfo.Count == 0 )
		{
				InitDailyMission();								//	랜덤으로 미션 생성...
				return;
		}
		listDailyMission.Clear();

		for(int i = 0; i < listDailyMissionInfo.Count; i ++)
		{
			MissionProcessInfo 					progressInfo	= listDailyMissionInfo[i];
			
			// The stored level is passed as the start count, keeping the original snapshot.
			DailyMissionData			dailyData		= LoadDailyMissionData( progressInfo.id, progressInfo.level );
			if(progressInfo.stateMission == 1)
			{
				dailyData.bComplete					= true;
			}

			listDailyMission.Add(dailyData);
		}
	}

	/// <summary>
	/// Draws two different daily missions, snapshots their current totals and saves.
	/// </summary>
	public void InitDailyMission()
	{
		Debug.Log("InitDailyMission");

		// Cleared here because CreateDailyMissionData sets them again only for the ids drawn.
		bCheckKill_Day				= false;
		bCheckHeadShot_Day			= false;
		List<int>							idIndex 		= new List<int>();
		// Candidate pool of daily ids 0 to 9.
		for ( int n	= 0; n < 10; n ++ )
		{
			idIndex.Add( n );
		}


		Debug.Log("InitDailyMission");

		//	기존 미션 삭제..
		listDailyMissionInfo.Clear();
		listDailyMission.Clear();

		for ( int n = 0; n < 2; n ++ )
		{
				//	0	누적 출석일수
				//	1	누적 처치 좀비 수
				//	2	누적 헤드샷 횟수
				//	3	누적 구출 시민 수
				//	4	헬 난이도 누적 플레이 수
				//	5	조인의 누적 레벨업 구간수
				//	6	무기의 누적 레벨업 구간수
				//	7	전투원 번호		(0: 조인 1: 장창기사)	레벨업 횟수
				//	8	일반 맵 탐색 횟수 
				//	9	어뷰징 구간 광고보기


				//	Random...
				int							randRange		= UnityEngine.Random.Range( 0, idIndex.Count );
				// The picked id is removed below, so the two missions never repeat.
				int							checkID			= idIndex[ randRange ];


				DailyMissionData			data			= CreateDailyMissionData( checkID );
				listDailyMission.Add( data );

				MissionProcessInfo			info			= new MissionProcessInfo();
				info.id										= checkID;
				// The snapshot is stored in level so progress can be measured after reload.
				info.level									= data.startCount;	//	count(start count)
				info.stateMission							= 0;

				listDailyMissionInfo.Add( info );


				//	Remove Rand..
				idIndex.RemoveAt( randRange );
		}

		SaveData_Mission();
	}
				

	/// <summary>
	/// Returns null when neither of the first two entries matches; listDailyMission must hold at
	/// least two entries.
	/// </summary>
	private DailyMissionData GetDailyMissionData(int _id)
	{
		//	찾아보기.
		DailyMissionData				data			= null;
		for ( int n = 0; n < 2; n ++ )
		{
				if ( listDailyMission[n].id == _id )
				{
						data		= listDailyMission[n];
						break;
				}
		}

		return data;
	}

	/// <summary>
	/// Rebuilds a daily mission from a stored snapshot; its targets must match
	/// CreateDailyMissionData.
	/// </summary>
	private DailyMissionData LoadDailyMissionData(int _id, int _startCount )
	{
		DailyMissionData		data					= new DailyMissionData();

		data.id												= _id;
		data.startCount										= _startCount;

		if ( _id == 0 )														//	누적 출석일수
		{
			data.totalCount									= 30;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 1 )												//	누적 처치 좀비 수
		{
			data.totalCount									= 300;
			data.bComplete									= false;
			data.bShowNotice								= false;

			// Reloading a kill mission turns kill forwarding back on.
			bCheckKill_Day									= true;
		}
		else if ( _id == 2 )												//	2	누적 헤드샷 횟수
		{
			data.totalCount									= 100;
			data.bComplete									= false;
			data.bShowNotice								= false;

			bCheckHeadShot_Day								= true;
		}
		else if ( _id == 3 )												//	3	누적 구출 시민 수
		{
			data.totalCount									= 1;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 4 )												//	4	헬 난이도 누적 플레이 수
		{
			data.totalCount									= 3;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 5 )												//	5	조인의 누적 레벨업 구간수
		{
			data.totalCount									= 10;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 6 )												//	6	무기의 누적 레벨업 구간수
		{
			data.totalCount									= 10;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 7 )												//	7	전투원 번호		(0: 조인 1: 장창기사)	레벨업 횟수
		{
			data.totalCount									= 1;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 8 )												//	8	일반 맵 탐색 횟수 
		{
			data.totalCount									= 5;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 9 )												//	9	어뷰징 구간 광고보기
		{
			data.totalCount									= 5;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}

		return data;
	}
	
	/// <summary>
	/// Builds a new daily mission whose start count is the current total taken from
	/// World.Instance.groupInfo.
	/// </summary>
	private DailyMissionData CreateDailyMissionData(int _id )
	{
		DailyMissionData		data					= new DailyMissionData();

		data.id												= _id;

		if ( _id == 0 )														//	누적 출석일수
		{
			// The snapshot taken here is what UpdateDailyMissionData subtracts later.
			data.startCount									= World.Instance.groupInfo.totalCount_Day;
			data.totalCount									= 30;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 1 )												//	누적 처치 좀비 수
		{
			data.startCount									= World.Instance.groupInfo.totalCount_Kill;
			data.totalCount									= 300;
			data.bComplete									= false;
			data.bShowNotice								= false;
		
			bCheckKill_Day									= true;
		}
		else if ( _id == 2 )												//	2	누적 헤드샷 횟수
		{
			data.startCount									= World.Instance.groupInfo.totalCount_HeadShot;
			data.totalCount									= 100;
			data.bComplete									= false;
			data.bShowNotice								= false;
				
			bCheckHeadShot_Day								= true;
		}
		else if ( _id == 3 )												//	3	누적 구출 시민 수
		{
			data.startCount									= World.Instance.groupInfo.totalCount_SavePlayer;
			data.totalCount									= 1;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 4 )												//	4	헬 난이도 누적 플레이 수
		{
			data.startCount									= World.Instance.groupInfo.totalCount_PlayHellMode;
			data.totalCount									= 3;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 5 )												//	5	조인의 누적 레벨업 구간수
		{
			// Level-up missions snapshot the summed player level, not a counter.
			data.startCount									= World.Instance.groupInfo.GetTotalPlayerLevel();
			data.totalCount									= 10;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 6 )												//	6	무기의 누적 레벨업 구간수
		{
			data.startCount									= World.Instance.groupInfo.GetTotalWeaponLevel();
			data.totalCount									= 10;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 7 )												//	7	전투원 번호		(0: 조인 1: 장창기사)	레벨업 횟수
		{
			data.startCount									= World.Instance.groupInfo.totalCount_UpgradePlayer;
			data.totalCount									= 1;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 8 )												//	8	일반 맵 탐색 횟수 
		{
			data.startCount									= World.Instance.groupInfo.totalCount_PlayArcadeMode;
			data.totalCount									= 5;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}
		else if ( _id == 9 )												//	9	어뷰징 구간 광고보기
		{
			data.startCount									= World.Instance.groupInfo.totalCount_Ad;
			data.totalCount									= 5;
			data.bComplete									= false;
			data.bShowNotice								= false;
		}

		return data;
	}
	#endregion

	#region SAVE_LOAD_GOOGLE_SERVER

	/// <summary>
	/// Writes every tier and the daily pair as one flat string under the "jsonString_Mission" key.
	/// </summary>
	public void SaveData_Mission()
	{
		if ( bStart == false )
		{
			return;
		}

		string							strSave			= "empty";
		
		strSave 										= "{";

		for(int i = 0; i < listMissionInfo.Count; i ++)
		{
			MissionProcessInfo				info		= listMissionInfo[i];

			// Adds e.g. "listMissionInfo_0_level": 2, per achievement.
			strSave										= strSave + "\"listMissionInfo_" + i.ToString () + "_level\": " + info.level + ", " ;
		}

		for(int i = 0; i < listDailyMissionInfo.Count; i ++)
		{
			MissionProcessInfo				info		= listDailyMissionInfo[i];
			
			// Each daily entry adds three keys: id, level (the snapshot) and stateMission.
			strSave										= strSave + "\"listDailyMissionInfo_" + i.ToString () + "_id\": "				+ info.id + ", ";
			strSave										= strSave + "\"listDailyMissionInfo_" + i.ToString () + "_level\": "			+ info.level + ", ";
			strSave										= strSave + "\"listDailyMissionInfo_" + i.ToString () + "_stateMission\": "		+ info.stateMission + ", ";
		}
		
		//	leave..
		strSave 										= strSave + "}";

		// Replaces any earlier save under the same key.
		PlayerPrefs.SetString ("jsonString_Mission", strSave);

		Debug.Log ( strSave );
	}

	/// <summary>
	/// Restores tiers and the daily pair from PlayerPrefs, or starts fresh and saves when nothing
	/// is stored.
	/// </summary>
	public void LoadData_Mission()
	{
		Debug.Log ( "LoadData_Mission"  );

		if ( bStart == false )
		{
			return;
		}

		string				strString			= PlayerPrefs.GetString ("jsonString_Mission", "empty");
		// The "empty" default marks a first run.
		if ( strString == "empty" )
		{
			InitMissionInfo();

			//	Daily Mission 초기셋팅
			InitDailyMission();
			SaveData_Mission();
			return;
		}

		// Turns stored &quot; escapes back into quote characters before parsing.
		strString							= strString.Replace("&quot;", "\"");
		
		//	로딩...	
		Debug.Log ( strString );
		
		// MiniJSON returns numbers as long, hence the casts below.
		var							jsonTable			= MiniJSON.Json.Deserialize( strString ) as Dictionary<string, object>;
		
		//	jsonTable 에서 다시 빼주면 된다...

		//	listMissionInfo..
		listMissionInfo.Clear();
		for ( int n = 0; n < 26; n ++ )
		{
				MissionProcessInfo			info 					= new MissionProcessInfo();
				info.id 											= n;

				// A missing key leaves the tier at 0.
				if ( jsonTable.ContainsKey ( "listMissionInfo_" + n.ToString () + "_level" ) == true )
				{
						long			longType								= (long)jsonTable["listMissionInfo_" + n.ToString () + "_level"];
						info.level										= (int)longType;
				}

				listMissionInfo.Add( info );
		}

		//	listDailyMissionInfo..
		   listDailyMissionInfo.Clear();
		// Always rebuilds exactly two daily entries; missing keys leave their fields at 0.
		for ( int n = 0; n < 2; n ++ )
		{
				MissionProcessInfo			info 					= new MissionProcessInfo();

				if ( jsonTable.ContainsKey ( "listDailyMissionInfo_" + n.ToString () + "_id" ) == true )
				{
						long			longType								= (long)jsonTable["listDailyMissionInfo_" + n.ToString () + "_id"];
						info.id											= (int)longType;
				}
				
				if ( jsonTable.ContainsKey ( "listDailyMissionInfo_" + n.ToString () + "_level" ) == true )
				{
						long			longType								= (long)jsonTable["listDailyMissionInfo_" + n.ToString () + "_level"];
						info.level										= (int)longType;
				}

				if ( jsonTable.ContainsKey ( "listDailyMissionInfo_" + n.ToString () + "_stateMission" ) == true )
				{
						long			longType								= (long)jsonTable["listDailyMissionInfo_" + n.ToString () + "_stateMission"];
						info.stateMission								= (int)longType;
				}

				listDailyMissionInfo.Add( info );
		}
		
		// Turns the restored pair into runtime missions.
		LoadDailyMission();
	}

	#endregion

}
