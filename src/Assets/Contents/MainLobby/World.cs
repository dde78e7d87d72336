using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using Google2u;

using TapjoyUnity;

public class World : Singleton<World> {
	/// <summary>
	/// Gate for both SaveData and LoadData: while it is false they return at once. World.Start does
	/// not set it, so it has to be true before Start runs or the saved game is neither loaded nor
	/// written.
	/// </summary>
	public bool bStart;


	/// <summary>
	/// Raised when the group level rises on the day path or the test-day path; the only place this
	/// class clears it is the level-100 branch of CheckResourceBeforeNextDay.
	/// </summary>
	public bool bLevelUp;
	public bool bStoreBullet;
	public bool bFromSearch;
	public bool bFromArcade;

	/// <summary>
	/// Set by CheckResourceBeforeNextDay when water or food runs out or the wall rate reaches zero;
	/// no method in this class ever sets it back to false.
	/// </summary>
	public bool bDefeat;

	public bool bBestWeapon;

	/// <summary>
	/// Saved and restored, but no method here changes it; GetAddExp only computes a value and does
	/// not add it to this field.
	/// </summary>
	public int exp;
	public int pointVip;
	
	/// <summary>
	/// Position of the active character in listPlayer. SetPlayerInfo clamps it into range, while
	/// GetCurrentPlayerID indexes with it directly.
	/// </summary>
	public int indexPlayer;

	public int countBullet;
	public int countWood;
	public int countFuel;
	public int countParts;
	public int countFence;
	public int countUpgradeItem02;
	public int countUpgradeItem03;
	
	public int levelFoodInven;
	public int levelWaterInven;
	
	public int levelDefenceWall;
	public int levelFence;
	public int levelWell;
	public int levelFarm;
	
	public int levelArmor;
	public int levelBomb;
	public int levelKnife;
	public int levelCan;
	public int levelGrip;
	public int levelMagazine;
	public int levelScope;
	public int levelCompensator;
	public int levelBestWeapon;
	public int levelBrain;
	public int levelCar;
	
	public int levelFindFood;
	public int levelFindWater;
	public int levelFindWood;
	public int levelFindParts;
	
	public int countBattleBook;

	/// <summary>
	/// Kills from the latest battle. SetKillEnermy replaces it rather than adding to it, and
	/// GetAddExp uses it as its base.
	/// </summary>
	public int countEnermyKill;
	
	public bool isBGMmute;
	public bool isSOUNDmute;
	public bool isPush;
	
	/// <summary>
	/// Set by the first LoadData call that passes the bStart check, so that a later call cannot
	/// overwrite in-memory progress with the stored copy.
	/// </summary>
	public bool bLoadData;

	/// <summary>
	/// Once InitSaveData sets this, SaveData and the manager saves in OnApplicationQuit are
	/// skipped, so the wiped PlayerPrefs are not filled in again before the app closes.
	/// </summary>
	private bool bInitSaveData;
	
	/////////////////
	public int mapID = 101;
	// 현재 환경 1부터 시작
	public int countDay = 1;
	// 파티 최대수 5명으로 일단
	public int totalCountPlayerSlot = 5;
	
	/// <summary>
	/// Starts at -1 and is only saved and restored in this class.
	/// </summary>
	public int indexFavoriteWeapon = -1;
	
	/// <summary>
	/// Owned characters. Each PlayerInfo.index is kept equal to its list position by AddNewPlayer,
	/// AddPlayer, ResetPlayerList and SortPlayerByDmg, and RemovePlayerInfo and SortPlayerByDmg
	/// depend on that match.
	/// </summary>
	public List<PlayerInfo> listPlayer = new List<PlayerInfo>();
	
	/// <summary>
	/// Starts as a fresh PlayerInfo that is not in listPlayer. It points at a roster entry only
	/// after SetPlayerInfo runs, and CheckIndexPlayer treats null as no current player.
	/// </summary>
	public PlayerInfo currentPlayerInfo = new PlayerInfo ();
	
	public PlayerGroupInfo groupInfo = new PlayerGroupInfo();
	
	/// <summary>
	/// Candidates kept apart from the roster. They are not given a uniqueID or index here, and
	/// SaveData stores fewer fields for them than for roster entries.
	/// </summary>
	public List<PlayerInfo> listSearchPlayer = new List<PlayerInfo>();
	
	////기본 시작 Y//////
	public int countCap = 5;
	/// <summary>
	/// Starting stocks for a new game. LoadData overwrites each one whose key is present in the
	/// save, so a key that is missing keeps the value written here.
	/// </summary>
	public int countFood = 70;
	public int countWater = 50;
	public int countSerum = 30;
	
	public int countUpgradeItem01 = 5;
	
	/// <summary>
	/// Caps for food and water. SetTotalFoodInven and SetTotalWaterInven recompute them as 100 per
	/// inventory level plus 100, so these initial values hold only until InitData runs.
	/// </summary>
	public int totalCountFood = 100;
	public int totalCountWater = 100;
	
	public int countArmor = 5;
	public int countBomb = 5;
	public int countKnife = 5;
	public int countCan = 5;
	public int countGrip = 5;
	public int countMagazine = 5;
	public int countScope = 5;
	public int countCompensator = 5;
	
	///
	public BattleMode_Type battleType = BattleMode_Type.SearchMode;
	
	public bool bSearchVictory = true;
	
	/// <summary>
	/// Arcade progress. SaveData persists exactly seven of its fields: rank, weaponType, both
	/// reward states, countSeason, countPlay and countTicket.
	/// </summary>
	public ArcadeInfo arcadeInfo = new ArcadeInfo();
	
	/// <summary>
	/// Runs before Start, so the sound setting applies before any data loads. Only the sound flag
	/// changes the global AudioListener volume; the music and push flags are just stored on the
	/// fields.
	/// </summary>
	void Awake()
	{
		this.isBGMmute = PlayerPrefs2.GetBool("SettingBGM");
		this.isSOUNDmute = PlayerPrefs2.GetBool("SettingSound");
		this.isPush = PlayerPrefs2.GetBool("SettingPush");	

		if (isSOUNDmute)
		{
			AudioListener.volume = 0;
		}
		else
		{
			AudioListener.volume = 1;
		}
	}
	
	// Use this for initialization
	void Start () {
		Debug.Log ("World Start");
		// Keeps the screen awake and asks for 60 frames per second for the whole session.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Application.targetFrameRate = 60;

		// Each manager's start flag is raised before any of the load calls below reach it.
		Singleton<MgrNetwork>.Instance.bStart = true;
        Singleton<MgrData>.Instance.bStart = true;
        Singleton<MgrMission>.Instance.bStart = true;
		Singleton<NANOOFacebook>.Instance.bStart = true;
		Singleton<MgrTutorial>.Instance.bStart = true;
		Singleton<MgrTime>.Instance.bStart = true;

		// LoadData must come before InitData, because InitData reads indexPlayer, the group level
		// and both inventory levels restored here.
		LoadData ();
		
		Singleton<MgrData>.Instance.LoadData_Map ();
		Singleton<MgrMission>.Instance.LoadData_Mission ();
		Singleton<MgrTutorial>.Instance.LoadData_Tutorial ();
		
		// Runs after MgrData.LoadData_Map, so the empty-map check inside InitData sees the loaded
		// map list and builds default map info only when none was stored.
		InitData ();
		
		Singleton<MgrTime>.Instance.InitData ();

		// launch 리셋 uniqueID
		if (PlayerPrefs.GetInt("ResetUniqueID", 0) == 0)
		{
			// One-time pass per install, guarded by its own PlayerPrefs key. The coroutine gives
			// every loaded character a new uniqueID and then saves. InitSaveData's DeleteAll also
			// removes this key, so a wiped game runs the pass again on its next start.
			ResetPlayerInfoUniqueID();
			PlayerPrefs.SetInt("ResetUniqueID", 1);
		}
	}
	
	/// <summary>
	/// Derives state from the loaded values. It selects the active player and clamps indexPlayer,
	/// recomputes the level threshold, and resets the food and water caps, trimming any stock that
	/// is above its cap. It creates map info only when MgrData holds none.
	/// </summary>
	public void InitData()
	{
		SetPlayerInfo (indexPlayer);
		
		SetSurvialDay ();
		
		SetTotalWaterInven ();
		SetTotalFoodInven ();
		
		if (Singleton<MgrData>.Instance.listMapInfo.Count == 0)
		{
			Singleton<MgrData>.Instance.InitMapInfo();
		}
	}
	
	/// <summary>
	/// Bonus of 20 per car level; for example, level 3 gives 60.
	/// </summary>
	public int GetAddResourceRate()
	{
		return Singleton<World>.Instance.levelCar * 20;
	}
	
	/// <summary>
	/// Daily food production that CheckResourceBeforeNextDay adds after consumption: 5 per farm
	/// level, so level 4 adds 20.
	/// </summary>
	public int GetAddFood()
	{
		return levelFarm * 5;
	}
	
	/// <summary>
	/// Daily water production: 5 per well level, added by CheckResourceBeforeNextDay after
	/// consumption.
	/// </summary>
	public int GetAddWater()
	{
		return levelWell * 5;
	}
	
	/// <summary>
	/// Experience from the last battle. Kills are scaled by the group exp rate, and a second
	/// kill-based term is added when skill key 9903 exists. The total is then multiplied by the
	/// MgrTime buff and, in search mode, by the map factors. Example: 10 kills at addRate_Exp 20
	/// give 12; a 9903 value_01 of 0.5 adds 15, for 27; on the boss map with _gas_waste 0.1 this
	/// becomes 27 × 2 × 1.1 = 59.4, returned as 59.
	/// </summary>
	public int GetAddExp()
	{
		float tempValue = countEnermyKill * (1 + ((float)groupInfo.addRate_Exp * 0.01f));
			
		if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey ("9903"))
		{
			tempValue = tempValue + countEnermyKill * (1 + Singleton<MgrSkill>.Instance.skillDatas ["9903"].value_01);
		}
		
		if (Singleton<MgrTime>.Instance.CheckTime_ExpBuff())
		{
			tempValue = tempValue * Singleton<MgrTime>.Instance.effectExpBuff;
		}
		
		// Both map multipliers apply only in search mode. The boss doubling comes first, then the
		// _gas_waste factor of the current mapID's data.
		if (Singleton<World>.Instance.battleType == BattleMode_Type.SearchMode)
		{
			if (Singleton<MgrData>.Instance.mapIdBoss == Singleton<World>.Instance.mapID)
			{
				tempValue = tempValue * 2.0f;
			}
			
			
			tempValue = tempValue * (1.0f + Singleton<MgrData>.Instance.GetMapData(Singleton<World>.Instance.mapID)._gas_waste);
		}
		
		// The cast truncates toward zero, so any fraction is dropped rather than rounded.
		return (int)tempValue;
	}
	
	/// <summary>
	/// Building upgrades raise their level by exactly one, report the new level to MgrMission under
	/// keys 18 to 21, and save immediately.
	/// </summary>
	public void UpgradeWell()
	{
		this.levelWell++;
		Singleton<MgrMission>.Instance.UpdateMissionData(18, this.levelWell);
		
		SaveData();
	}
	
	public void UpgradeFarm()
	{
		this.levelFarm++;
		Singleton<MgrMission>.Instance.UpdateMissionData(19, this.levelFarm);
		
		SaveData();
	}
	
	public void UpgradeDefenceWall()
	{
		this.levelDefenceWall++;
		Singleton<MgrMission>.Instance.UpdateMissionData(20, this.levelDefenceWall);
		
		SaveData();
	}
	
	public void UpgradeFence()
	{
		this.levelFence++;
		Singleton<MgrMission>.Instance.UpdateMissionData(21, this.levelFence);
		
		SaveData();
	}

	#region Data_Upgrade
	/// <summary>
	/// The find-level upgrades take a step size (default 1) and report to MgrMission under keys 22
	/// to 25. Unlike the building upgrades they do not save, so the change is written by the next
	/// SaveData.
	/// </summary>
	public void UpgradeFindFood(int _add = 1)
	{
		this.levelFindFood += _add;
		
		Singleton<MgrMission>.Instance.UpdateMissionData(22, this.levelFindFood);
	}
	
	public void UpgradeFindWater(int _add = 1)
	{
		this.levelFindWater += _add;
		Singleton<MgrMission>.Instance.UpdateMissionData(23, this.levelFindWater);
	}

	public void UpgradeFindWood(int _add = 1)
	{
		this.levelFindWood += _add;
		
		Singleton<MgrMission>.Instance.UpdateMissionData(24, this.levelFindWood);
	}
	
	public void UpgradeFindParts(int _add = 1)
	{
		this.levelFindParts += _add;
		
		Singleton<MgrMission>.Instance.UpdateMissionData(25, this.levelFindParts);
	}

	#endregion

	/// <summary>
	/// Adds water and caps it at totalCountWater. There is no lower bound, so a negative _add can
	/// take the stock below zero.
	/// </summary>
	public void AddWater(int _add)
	{
		this.countWater += _add;
		if (this.countWater > this.totalCountWater)
			this.countWater = this.totalCountWater;
	}

	public void AddFood(int _add)
	{
		this.countFood += _add;
		if (this.countFood > this.totalCountFood)
			this.countFood = this.totalCountFood;
	}
	
	/// <summary>
	/// The cap is 100 per inventory level plus 100: level 0 gives 100 and level 2 gives 300. A
	/// stock above the new cap is cut down to it.
	/// </summary>
	public void SetTotalWaterInven()
	{
		this.totalCountWater = 100 * (this.levelWaterInven + 1);
		if (this.countWater > this.totalCountWater)
			this.countWater = this.totalCountWater;
	}

	public void SetTotalFoodInven()
	{
		this.totalCountFood = 100 * (this.levelFoodInven + 1);
		if (this.countFood > this.totalCountFood)
			this.countFood = this.totalCountFood;
	}

	/// <summary>
	/// Same formula as SetTotalWaterInven, for any level, with no side effects.
	/// </summary>
	public int GetTotalWaterInven(int _level)
	{
		return 100 * (_level + 1);
	}
	
	public int GetTotalFoodInven(int _level)
	{
		return 100 * (_level + 1);
	}
	
	/// <summary>
	/// Spends one bullet and adds it to the lifetime bullet total, reported with mission key 6.
	/// While the MgrTime bullet buff is on, nothing is spent or counted.
	/// </summary>
	public void RemoveSpeicalBullet()
	{
		if (Singleton<MgrTime>.Instance.bBulletBuff)
			return;
		
		this.countBullet--;
		
		this.groupInfo.totalCount_UseBullet++;
		Singleton<MgrMission>.Instance.UpdateMissionData(6, this.groupInfo.totalCount_UseBullet);
	}
	
	public void AddHeadshotCount()
	{
		this.groupInfo.totalCount_HeadShot++;
		Singleton<MgrMission>.Instance.UpdateMissionData(2, this.groupInfo.totalCount_HeadShot);
	}
	
	/// <summary>
	/// Reports under mission key 1 what the kill total would be after adding _count, but does not
	/// store it. SetKillEnermy is what actually adds to totalCount_Kill.
	/// </summary>
	public void CurrentKillEnermy(int _count)
	{
		int temp = Singleton<World>.Instance.groupInfo.totalCount_Kill + _count;
		Singleton<MgrMission>.Instance.UpdateMissionData(1, temp);
	}
	
	/// <summary>
	/// Replaces the per-battle kill count read by GetAddExp, and adds the same amount to the
	/// lifetime total.
	/// </summary>
	public void SetKillEnermy(int _count)
	{
		this.countEnermyKill = _count;

		this.groupInfo.totalCount_Kill += _count;
	}
	
	/// <summary>
	/// SaveData runs first and already does nothing after InitSaveData. The early return also stops
	/// the managers from writing their own data back into the wiped PlayerPrefs.
	/// </summary>
	void OnApplicationQuit()
	{
		SaveData ();
		
		if (this.bInitSaveData)
			return;
		
		Singleton<MgrData>.Instance.SaveData_Map ();
		Singleton<MgrData>.Instance.SaveData_InAppPurchase ();
		Singleton<MgrData>.Instance.SaveData_Friend ();
		Singleton<MgrData>.Instance.SaveData_Book ();
		
		Singleton<MgrMission>.Instance.SaveData_Mission ();
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial ();
		
	}
	
	/// <summary>
	/// Pausing saves only the World string and none of the manager data. Resuming asks MgrNetwork
	/// to initialise its service again.
	/// </summary>
	void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus)
		{
			SaveData ();
		}
		else
		{
            Singleton<MgrNetwork>.Instance.SendServiceInit();
		}
	}
	
	public void LoadScene(string _name, bool isFade = true)
	{
		Singleton<GameManager>.Instance.SceneLoad (_name, isFade);
	}
	
	/// <summary>
	/// Reloads the active scene by name directly through SceneManager, bypassing GameManager and
	/// any fade.
	/// </summary>
	public void ReloadScene()
	{
		UnityEngine.SceneManagement.SceneManager.LoadScene (UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);
	}

	/// <summary>
	/// Jumps forward _day days without consuming resources, checking defeat, saving or reporting to
	/// Tapjoy. It gains at most one level per call, and only when count_Nextlevel strictly exceeds
	/// the threshold; the daily path uses &gt;= instead. It then refreshes the special stage and
	/// best weapon and returns to the lobby scene.
	/// </summary>
	public void IncreaseSurvialDayTest(int _day)
	{
		this.countDay += _day;
		
		this.groupInfo.totalCount_Day += _day;
		this.groupInfo.count_Nextlevel += _day;
		
		Debug.Log ("count_Nextlevel " + this.groupInfo.count_Nextlevel + " totalCount_Nextlevel " + this.groupInfo.totalCount_Nextlevel);

		if (this.groupInfo.count_Nextlevel > this.groupInfo.totalCount_Nextlevel)
		{
			this.groupInfo.level++;
			this.groupInfo.count_Nextlevel = 0;

			this.groupInfo.totalCount_Nextlevel = group_levelup_table.Instance.Rows[this.groupInfo.level]._next_level;

			this.bLevelUp = true;
			
			Debug.Log ("Level Up count_Nextlevel " + this.groupInfo.count_Nextlevel + " totalCount_Nextlevel " + this.groupInfo.totalCount_Nextlevel);
		}
		
		Singleton<MgrData>.Instance.CheckSpecialStage ();
		Singleton<MgrData>.Instance.SetBestWeaponType ();
			
		LoadScene ("Lobby Main");

	}

	/// <summary>
	/// Callback for Social.ReportScore; it only logs whether the submission succeeded.
	/// </summary>
	void HighScoreCheck (bool result)
	{
		if (result) {
			Debug.Log ("score submission successful");
		} 
		else 
		{
			Debug.Log ("score submission failed");
		}
	}
	
	/// <summary>
	/// End-of-day step. Consumption is taken first and production added after, and AddWater and
	/// AddFood cap only the result. Example: 50 water, roster use 12, well level 2 gives 50 − 12 =
	/// 38, then +10 = 48. Group statistics, scores and level advance only on a day without defeat.
	/// </summary>
	public void CheckResourceBeforeNextDay()
	{
		this.countWater -= this.GetWasteWater ();
		this.countFood -= this.GetWasteFood ();
		
		this.AddWater (this.GetAddWater());
		this.AddFood (this.GetAddFood());

		
		// Water is tested first. Because of the else, when water runs out the food stock is left
		// as it is, even if it is also at or below zero.
		if (this.countWater <= 0)
		{
			this.countWater = 0;
			this.bDefeat = true;
		}
		else if (this.countFood <= 0) 
		{
			this.countFood = 0;
			this.bDefeat = true;
		}
		
		if (!this.bDefeat)
		{
			// Tests the wall against the previous day number, countDay − 1, while the no-argument
			// DefenceWallRate overload uses countDay itself. A rate of 0 means enemy power has
			// reached defence power, and that counts as a defeat.
			if (this.DefenceWallRate (this.countDay - 1) <= 0f)
			{
				this.bDefeat = true;
			}
		}

		if (!this.bDefeat)
		{
			// A new best day is stored and reported only when it beats maximumDay. The kill and ad
			// totals are reported on every survived day; all three reports need a successful
			// login.
			if (this.countDay > this.groupInfo.maximumDay)
			{
				this.groupInfo.maximumDay = this.countDay;
				if(MgrNetwork.Instance.loginSuccessful)
				{
					Social.ReportScore (this.groupInfo.maximumDay, "LEADERBOARD_ID_MAXIMUM_DAY", HighScoreCheck);
				}
			}

			if(MgrNetwork.Instance.loginSuccessful )
			{
				Social.ReportScore (this.groupInfo.totalCount_Kill, "LEADERBOARD_ID_TOTAL_KILL", HighScoreCheck);
				Social.ReportScore (this.groupInfo.totalCount_Ad, "LEADERBOARD_ID_TOTAL_AD", HighScoreCheck);
			}
			this.groupInfo.totalCount_Day++;
			this.groupInfo.count_Nextlevel++;
			
			Debug.Log ("count_Nextlevel " + this.groupInfo.count_Nextlevel + " totalCount_Nextlevel " + this.groupInfo.totalCount_Nextlevel);
			
			// Level-up uses >=. At level 100 or above, the level is pinned to 100, the counter is
			// held at the threshold and bLevelUp is cleared. Otherwise the level rises by one, the
			// counter restarts at 0, the next threshold is read from the table and the level is
			// sent to Tapjoy.
			if (this.groupInfo.count_Nextlevel >= this.groupInfo.totalCount_Nextlevel)
			{
				if(this.groupInfo.level >= 100)
				{
					this.groupInfo.level = 100;
					this.groupInfo.count_Nextlevel = this.groupInfo.totalCount_Nextlevel;
					this.bLevelUp = false;
				}
				else
				{
					this.groupInfo.level++;
					this.groupInfo.count_Nextlevel = 0;
					
					// The row index is the new level, and the else branch can reach level 100, so
					// the table needs a row at every index up to 100.
					this.groupInfo.totalCount_Nextlevel = group_levelup_table.Instance.Rows[this.groupInfo.level]._next_level;

					this.bLevelUp = true;
					
					Tapjoy.SetUserLevel(this.groupInfo.level);
				}
				Debug.Log ("Level Up count_Nextlevel " + this.groupInfo.count_Nextlevel + " totalCount_Nextlevel " + this.groupInfo.totalCount_Nextlevel);
			}
			
			// Special stage and best weapon type are refreshed only on a survived day.
			Singleton<MgrData>.Instance.CheckSpecialStage ();
			Singleton<MgrData>.Instance.SetBestWeaponType ();
		}
	}
	
	/// <summary>
	/// Only moves the day counter and saves at once. Consumption, defeat and level progress are
	/// handled separately by CheckResourceBeforeNextDay.
	/// </summary>
	public void IncreaseSurvialDay()
	{
		Debug.Log ("================================================================= ");
		
		this.countDay++;
		Singleton<World>.Instance.SaveData ();
		
		Debug.Log ("IncreaseSurvialDay countDay " + this.countDay);
	}
	
	/// <summary>
	/// Picks the first roster member whose stateSerum and stateDispatch are both 0. This happens
	/// when there is no current player, or when the current one has a nonzero stateSerum. A current
	/// player who is only dispatched is kept, and if nobody qualifies the selection stays as it
	/// was.
	/// </summary>
	public void CheckIndexPlayer()
	{
		
		if (this.currentPlayerInfo == null)
		{
			// 하나로 시작 첫번째 인덱스
			for (int i = 0 ; i < this.listPlayer.Count ; i++)
			{
				if (this.listPlayer[i].stateSerum == 0 && this.listPlayer[i].stateDispatch == 0)
				{
					this.SetPlayerInfo(i);
					break;
				}
			}
		}
		else
		{
			if (currentPlayerInfo.stateSerum != 0)
			{
				// 다른 케릭터 Check
				for (int i = 0 ; i < this.listPlayer.Count ; i++)
				{
					if (this.listPlayer[i].stateSerum == 0 && this.listPlayer[i].stateDispatch == 0)
					{
						this.SetPlayerInfo(i);
						break;
					}
				}


			}
		}
		

	}
	
	/// <summary>
	/// Clamps _index into the roster, so 7 with five players becomes 4 and −2 becomes 0. An empty
	/// roster returns early and leaves currentPlayerInfo untouched. MgrSkill.SetSkillData runs
	/// last, after currentPlayerInfo already points at the new entry.
	/// </summary>
	public void SetPlayerInfo(int _index)
	{
		if (this.listPlayer.Count == 0)
			return;
		
		if (_index < 0)
			_index = 0;
		if (_index >= this.listPlayer.Count)
			_index = this.listPlayer.Count - 1;
		
		this.currentPlayerInfo = null;
		
		Debug.Log ("SetPlayerInfo " + _index);
		
		this.indexPlayer = _index;
		this.currentPlayerInfo = this.listPlayer [this.indexPlayer];
		
		Singleton<MgrSkill>.Instance.SetSkillData ();
	}

	/// <summary>
	/// Draws a food use between the character's minimum and maximum, with each value weighted by
	/// its own size, so larger values are more likely. Example with min 2 and max 4: rateCount is 3
	/// and rateSum is 2 × 3 + 3 = 9. A draw from 0 to 8 (the integer Range excludes its top) walks
	/// the running sums 2, 5, 9, so 0–1 gives 2, 2–4 gives 3 and 5–8 gives 4.
	/// </summary>
	public int GetPlayerWasteFood (int _id)
	{
		characterRow pd = character.Instance.Rows[_id];
		
		int minRate = pd._min_waste_food;
		int maxRate = pd._max_waste_food;
		
		int rateCount = maxRate - minRate + 1;
		// Closed form of min + (min+1) + … + max: min times the count, plus 0 + 1 + … + (count−1).
		// The float product is truncated back to int.
		int rateSum = minRate * rateCount + (int)((float)rateCount * (float)(rateCount - 1) * 0.5f) ;
		
		int rate = UnityEngine.Random.Range(0 , rateSum);

		Debug.Log ("GetPlayerWasteFood _sum " + rateSum);
		Debug.Log ("GetPlayerWasteFood _rate " + rate);
		
		int index = 0;
		int rateSumTemp = 0;
		
		for (int i = 0 ; i < rateCount ; i++)
		{
			index = minRate + i;
			rateSumTemp += index;
			
			Debug.Log ("_rateSum " + rateSumTemp);
			
			// Stops at the first running sum above the draw. If the loop never breaks, index ends
			// at the maximum value.
			if (rate < rateSumTemp)
				break;
		}
		
		Debug.Log ("get _waste " + index );
		
		return index;
	}
	
	/// <summary>
	/// Same weighted draw as GetPlayerWasteFood, over the character's water range and without
	/// logging.
	/// </summary>
	public int GetPlayerWasteWater(int _id)
	{
		characterRow pd = character.Instance.Rows[_id];
		
		int minRate = pd._min_waste_water;
		int maxRate = pd._max_waste_water;
		
		int rateCount = maxRate - minRate + 1;
		int rateSum = minRate * rateCount + (int)((float)rateCount * (float)(rateCount - 1) * 0.5f) ;
		
		int rate = UnityEngine.Random.Range(0 , rateSum);
		
		int index = 0;
		int rateSumTemp = 0;
		
		for (int i = 0 ; i < rateCount ; i++)
		{
			index = minRate + i;
			rateSumTemp += index;
			
			if (rate < rateSumTemp)
				break;
		}
		
		return index;
	}
	
	/// <summary>
	/// Sets each PlayerInfo.index back to its list position. Run it after any removal or reorder so
	/// that index-based lookups stay valid.
	/// </summary>
	public void ResetPlayerList()
	{
		Debug.Log ("ResetPlayerList listPlayer.Count " + this.listPlayer.Count);
		
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			this.listPlayer[i].index = i;
		}
	}
	
	/// <summary>
	/// Creates a fresh recruit for the roster. An id of −1 is ignored and a new uniqueID comes from
	/// MgrData. Level and weapon level start at 1, all three item slots are −1, SetRandomValue
	/// rolls the remaining stats and the weapon type comes from the character table row for _id.
	/// </summary>
	public void AddNewPlayer(int _id, int _tier, int _grade = 0)
	{
		if (_id == -1)
			return;

		PlayerInfo temp = new PlayerInfo();
		temp.uniqueID = MgrData.GetUniqueID();
		temp.playerID = _id;
		temp.playerTier = _tier;
		temp.playerGrade = _grade;
        temp.playerLevel = 1;
        temp.playerWeaponLevel = 1;
        temp.playerItemSlot01 = -1;
		temp.playerItemSlot02 = -1;
		temp.playerItemSlot03 = -1;
		temp.stateSerum = 0;
		
		temp.SetRandomValue();
		
		characterRow pd = character.Instance.Rows[temp.playerID];
		temp.playerWeaponType = pd._weapon_type;

		/////////////
		/// 
		temp.SetSkillList();
		/////////////
		///
		

		temp.index = this.listPlayer.Count;
		
		// index was set to the count before Add, which is exactly the position the entry lands at.
		this.listPlayer.Add(temp);
	}
	
	/// <summary>
	/// Rebuilds a roster entry from stored values, as LoadData does. Stats are copied instead of
	/// rolled. A negative _uniqueID, which is LoadData's value when the key is missing, is replaced
	/// with a new one from MgrData.
	/// </summary>
	public void AddPlayer(int _id, int _tier, int _grade, int _level, int _weaponLevel, int _wasteFood, int _wasteWater, float _weaponDamage, float _headshotDamage,
	                      float _attackRange, float _attackDelay, float _reload, float _moveSpeed, float _moaClick, float _moaPress, int _penetrationRate, int _magazine, int _burstNum, int _itemSlot01 = -1, int _itemSlot02 = -1, int _itemSlot03 = -1, int _stataSerum = 0, int _stateDispatch = 0, int _uniqueID = -1)
	{
		if (_id == -1)
			return;
		
		PlayerInfo temp = new PlayerInfo();
		
		if (_uniqueID < 0)
		{
			_uniqueID = MgrData.GetUniqueID();
		}
		temp.uniqueID = _uniqueID;
		
		temp.playerID = _id;
		temp.playerTier = _tier;
		temp.playerLevel = _level;
		temp.playerGrade = _grade;
		temp.playerWeaponLevel = _weaponLevel;
		temp.playerItemSlot01 = _itemSlot01;
		temp.playerItemSlot02 = _itemSlot02;
		temp.playerItemSlot03 = _itemSlot03;
		temp.stateSerum = _stataSerum;
		temp.stateDispatch = _stateDispatch;
		
		temp.wasteFood = _wasteFood;
		temp.wasteWater = _wasteWater;
		
		temp.weaponDamage = _weaponDamage;
		temp.headshotDamage = _headshotDamage;
		
		temp.penetrationRate = _penetrationRate;
		
		temp.attackRange = _attackRange;
		temp.attackDelay = _attackDelay;
		
		temp.reload = _reload;
		temp.moveSpeed = _moveSpeed;
		
		temp.magazine = _magazine;
		
		temp.moaClick = _moaClick;
		temp.moaPress = _moaPress;
		
		temp.burstNum = _burstNum;

		// Weapon type is not part of the save. It is always re-read from the character table, so a
		// changed table row changes loaded characters too.
		characterRow pd = character.Instance.Rows[temp.playerID];
		temp.playerWeaponType = pd._weapon_type;
		
		/////////////
		/// 
		temp.SetSkillList();
		/////////////
		///
		
		temp.index = this.listPlayer.Count;
		
		this.listPlayer.Add(temp);
	}
	
	//SEARCH MODE
	public void AddNewSearchPlayer(int _id, int _tier, int _grade, int _stataBulletMode)
	{
		if (_id == -1)
			return;
		
		// Candidates go to listSearchPlayer, not the roster, and receive no uniqueID or index.
		// Otherwise they are built like AddNewPlayer, with stateBulletMode added and
		// SetRandomValue rolling their stats.
		PlayerInfo temp = new PlayerInfo ();
		temp.playerID = _id;
		temp.playerTier = _tier;
		temp.playerGrade = _grade;
		temp.stateBulletMode = _stataBulletMode;
        temp.playerLevel = 1;
        temp.playerWeaponLevel = 1;
        temp.playerItemSlot01 = -1;
		temp.playerItemSlot02 = -1;
		temp.playerItemSlot03 = -1;
		temp.stateSerum = 0;
		temp.stateDispatch = 0;		
		
		temp.SetRandomValue();
		
		characterRow pd = character.Instance.Rows[temp.playerID];
		temp.playerWeaponType = pd._weapon_type;
		
		/////////////
		/// 
		temp.SetSkillList();
		/////////////
		///
		
		
		this.listSearchPlayer.Add(temp);
	}
	
	public void AddSearchPlayer(int _id, int _tier, int _grade, int _stataBulletMode, int _wasteFood, int _wasteWater, float _weaponDamage, float _headshotDamage,
	                            float _attackRange, float _attackDelay, float _reload, float _moveSpeed, float _moaClick, float _moaPress, int _penetrationRate, int _magazine, int _burstNum,
	                            int _level = 1, int _weaponLevel = 1, int _itemSlot01 = -1, int _itemSlot02 = -1, int _itemSlot03 = -1, int _stataSerum = 0, int _stateDispatch = 0)
	{
		// Restores a candidate from stored values. LoadData passes only the fields SaveData writes
		// for candidates, so level, weapon level, slots, serum and dispatch state take the
		// defaults in the signature.
		PlayerInfo temp = new PlayerInfo ();
		
		temp.playerID = _id;
		temp.playerTier = _tier;
		temp.playerLevel = _level;
		temp.playerGrade = _grade;
		temp.playerWeaponLevel = _weaponLevel;
		temp.playerItemSlot01 = _itemSlot01;
		temp.playerItemSlot02 = _itemSlot02;
		temp.playerItemSlot03 = _itemSlot03;
		temp.stateSerum = _stataSerum;
		
		temp.stateBulletMode = _stataBulletMode;
		temp.stateDispatch = _stateDispatch;
		
		temp.wasteFood = _wasteFood;
		temp.wasteWater = _wasteWater;
		
		temp.weaponDamage = _weaponDamage;
		temp.headshotDamage = _headshotDamage;
		
		temp.penetrationRate = _penetrationRate;
		
		temp.attackRange = _attackRange;
		temp.attackDelay = _attackDelay;
		
		temp.reload = _reload;
		temp.moveSpeed = _moveSpeed;
		
		temp.magazine = _magazine;
		
		temp.moaClick = _moaClick;
		temp.moaPress = _moaPress;
		
		temp.burstNum = _burstNum;
		
		
		characterRow pd = character.Instance.Rows[temp.playerID];
		temp.playerWeaponType = pd._weapon_type;
		
		this.listSearchPlayer.Add(temp);
	}
	
	/// <summary>
	/// Returns 0 for an empty roster. Otherwise it indexes with indexPlayer directly, so
	/// indexPlayer must already be in range.
	/// </summary>
	public int GetCurrentPlayerID()
	{
		if (this.listPlayer.Count <= 0)
			return 0;
		
		return this.listPlayer [this.indexPlayer].playerID;
	}

	/// <summary>
	/// Recomputes the level threshold from group_levelup_table for the loaded level. Past the end
	/// of the table the threshold becomes 999999999, which in practice stops further level-ups, and
	/// level 0 always restarts its counter. At most one level is gained here, only when the stored
	/// counter strictly exceeds the threshold, and the resulting level is sent to Tapjoy.
	/// </summary>
	public void SetSurvialDay()
	{
		Debug.Log ("SetSurvialDay");
		
		if (this.groupInfo.level == 0)
			this.groupInfo.count_Nextlevel = 0;
		
		if (this.groupInfo.level < group_levelup_table.Instance.Rows.Count)
			this.groupInfo.totalCount_Nextlevel = group_levelup_table.Instance.Rows[this.groupInfo.level]._next_level;
		else
			this.groupInfo.totalCount_Nextlevel = 999999999;

		if (this.groupInfo.count_Nextlevel > this.groupInfo.totalCount_Nextlevel)
		{
			this.groupInfo.level++;
			this.groupInfo.count_Nextlevel = 0;
			
			if (this.groupInfo.level < group_levelup_table.Instance.Rows.Count)
				this.groupInfo.totalCount_Nextlevel = group_levelup_table.Instance.Rows[this.groupInfo.level]._next_level;
			else
				this.groupInfo.totalCount_Nextlevel = 999999999;
		}
		
		Tapjoy.SetUserLevel(this.groupInfo.level);
	}
	
	
	
	/// <summary>
	/// Removes the entry whose stored index equals _index, scanning from the end and stopping at
	/// the first match, then renumbers the list. If the removed entry sat at or before the active
	/// one, indexPlayer moves down. Examples: active 3, remove 1 gives active 2, the same
	/// character; remove 3 gives active 2, the one before it; remove 0 with active 0 clamps to 0.
	/// </summary>
	public void RemovePlayerInfo(int _index)
	{
		for (int i = this.listPlayer.Count - 1 ; i >= 0  ; i --)
		{
			PlayerInfo temp = this.listPlayer[i];
			
			Debug.Log ("listPlayer.Remove index " + temp.index);
			
			if (temp.index == _index)
			{
				this.listPlayer.Remove(temp);
                temp = null;
                break;
			}
		}
		
		this.ResetPlayerList ();
		
		if (_index <= Singleton<World>.Instance.indexPlayer)
		{
			Singleton<World>.Instance.indexPlayer--;
			if (Singleton<World>.Instance.indexPlayer < 0)
				Singleton<World>.Instance.indexPlayer = 0;
			
			this.SetPlayerInfo(Singleton<World>.Instance.indexPlayer);
		}
	}
	
	/// <summary>
	/// Sorts by GetPlayerDamage, highest first, because the comparison result is negated. It then
	/// finds where the active character moved, using its old index, and renumbers the list.
	/// currentPlayerInfo still refers to the same object, so it needs no update.
	/// </summary>
	public void SortPlayerByDmg()
	{
		this.listPlayer.Sort (delegate(PlayerInfo a, PlayerInfo b) {
			float c = a.GetPlayerDamage();
			float d = b.GetPlayerDamage();
			return (-1) * c.CompareTo(d);
		});

		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			// Matching on the old index works only if every index equalled its position before the
			// sort. Example: if the active index 2 lands at position 0, indexPlayer becomes 0.
			if (this.indexPlayer == this.listPlayer[i].index)
			{
				this.indexPlayer = i;
				break;
			}
		}
		
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			this.listPlayer[i].index = i;
		}
	}
	
	/// <summary>
	/// Counts distinct playerIDs in the roster, so duplicates of one character count once; IDs 3,
	/// 3, 5 give 2.
	/// </summary>
	public int GetPlayerCount_BookList()
	{
		List<int> temp = new List<int>();
		
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			int index = this.listPlayer[i].playerID;
			bool same = false;
			for (int j = 0 ; j < temp.Count ; j++)
			{
				if (index == temp[j])
				{
					same = true;
					break;
				}
			}
			
			if (same == false)
				temp.Add (index);
		}
		
		return temp.Count;
	}
	
	/// <summary>
	/// Matches on the character playerID, not on uniqueID, so any copy of that character returns
	/// true.
	/// </summary>
	public bool IsPlayerID(int _id)
	{
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			if (_id == this.listPlayer[i].playerID)
			{
				return true;
			}
		}
		
		return false;
	}

	/// <summary>
	/// Looks up by uniqueID and returns null when no roster entry has it.
	/// </summary>
	public PlayerInfo GetPlayerInfoByUniqueID(int _uniqueID)
	{
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			if (_uniqueID == this.listPlayer[i].uniqueID)
			{
				return this.listPlayer[i];
			}
		}

		return null;
	}

	/// <summary>
	/// player info unique id를 다 재설정(초기화)
	/// </summary>
	public void ResetPlayerInfoUniqueID()
	{
		StartCoroutine(CoResetUniqueID());
	}

	/// <summary>
	/// Gives each roster entry a new uniqueID, waiting one second between entries, so a five-member
	/// roster takes about five seconds. The whole list is saved once, after a short final wait.
	/// </summary>
	IEnumerator CoResetUniqueID()
	{
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			this.listPlayer[i].uniqueID = MgrData.GetUniqueID();
			yield return new WaitForSeconds(1f);
		}

		yield return new WaitForSeconds(0.1f);

		this.SaveData();
	}

	/// <summary>
	/// Sums the water use of every roster entry, including those with a serum or dispatch state.
	/// </summary>
	public int GetWasteWater ()
	{
		int waste = 0;
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			waste += this.listPlayer[i].GetWasteWater();
		}
		
		return waste;
	}

	public int GetWasteFood()
	{
		int waste = 0;
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			waste += this.listPlayer[i].GetWasteFood();
		}
		
		return waste;		
	}

	/// <summary>
	/// Warns when the net water loss would empty the stock in under four days. Example: with 30
	/// water, use of 12 and well level 1 adding 5, the net loss is 7 and 30 / 7 = 4 in integer
	/// division, so there is no warning; with 27 water it is 3 and the method returns true. When
	/// production covers use it returns false before dividing, which also keeps the divisor above
	/// zero.
	/// </summary>
	public bool CheckWarningWater()
	{
		int waste = GetWasteWater () ;
		
		if (GetAddWater () >= waste)
			return false;
		
		waste -= GetAddWater ();
		int temp = this.countWater / waste;
		if (temp < 4)
			return true;
		else
			return false;
	}

	/// <summary>
	/// Same rule as CheckWarningWater, applied to food and the farm.
	/// </summary>
	public bool CheckWarningFood()
	{
		int waste = GetWasteFood ();
		
		if (GetAddFood () >= waste)
			return false;
		
		waste -= GetAddFood ();
		int temp = this.countFood / waste;
		if (temp < 4)
			return true;
		else
			return false;
	}
	
	/// <summary>
	/// Whole days of water left at the current net loss. It returns −9999 when production matches
	/// or beats use, so callers must test for that value rather than read it as a count.
	/// </summary>
	public int LeftDayWater()
	{
		int temp = GetWasteWater() - this.GetAddWater ();
		if (temp <= 0)
			return -9999;
		
		int i = this.countWater / temp;
		return i;
	}

	public int LeftDayFood()
	{
		int temp = GetWasteFood() - this.GetAddFood ();
		if (temp <= 0)
			return -9999;
		
		int i = this.countFood / temp;
		return i;
	}

	/// <summary>
	/// Recomputes the cap right after raising the level, so the stock is trimmed before the level
	/// is reported with mission key 17 and saved.
	/// </summary>
	public void UpgradeWaterInven()
	{
		this.levelWaterInven++;
		SetTotalWaterInven();
		
		Singleton<MgrMission>.Instance.UpdateMissionData(17, this.levelWaterInven);
		
		SaveData();
	}
	
	/// <summary>
	/// Food counterpart of UpgradeWaterInven, reporting with mission key 16.
	/// </summary>
	public void UpgradeFoodInven()
	{
		this.levelFoodInven++;
		SetTotalFoodInven();
		
		Singleton<MgrMission>.Instance.UpdateMissionData(16, this.levelFoodInven);
		
		SaveData();
	}

	/// <summary>
	/// Counts members whose stateSerum and stateDispatch are both 0, the same test CheckIndexPlayer
	/// uses to pick a player.
	/// </summary>
	public int GetEnablePlayerCount()
	{
		int retValue = 0;
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			if (this.listPlayer[i].stateSerum == 0 && this.listPlayer[i].stateDispatch == 0)
				retValue++;
		}

		return retValue;
	}

	/// <summary>
	/// Counts members with any nonzero stateSerum; dispatch state is ignored.
	/// </summary>
	public int GetSerumPlayerCount()
	{
		int retValue = 0;
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			if (this.listPlayer[i].stateSerum != 0)
				retValue++;
		}

		return retValue;
	}

	/// <summary>
	/// Counts only members whose stateSerum is 0; dispatched ones still count. Example: players at
	/// (level 3, weapon 2) and (4, 1) give a sum of 10, times 1 + 0.3 × 2, for 16.
	/// </summary>
	public float DefenceWall_PlayerRate()
	{
		int sumPlayerLevelWeapon = 0;
		int countPlayer = 0;
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			PlayerInfo tempPlayerInfo = this.listPlayer[i];
			if (tempPlayerInfo.stateSerum == 0)
			{
				sumPlayerLevelWeapon = sumPlayerLevelWeapon + tempPlayerInfo.playerLevel + tempPlayerInfo.playerWeaponLevel;
				countPlayer++;
			}
		}
		
		float tempPlayerRate = sumPlayerLevelWeapon * (1f + 0.3f * countPlayer);
		
		return tempPlayerRate;
	}

	public float DefenceWallRate()
	{
		int _day = this.countDay;

		return DefenceWallRate (_day);
	}

	/// <summary>
	/// Rates the defence against the given day from 0 to just under 100; it reaches 0 once day ×
	/// 1.3 is at least the defence power. Players are counted as in DefenceWall_PlayerRate. With no
	/// counted players, defence power is still (wall + 1) × 5, so the division stays defined.
	/// </summary>
	public float DefenceWallRate(int _day)
	{
		int sumPlayerLevelWeapon = 0;
		int countPlayer = 0;
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			PlayerInfo tempPlayerInfo = this.listPlayer[i];
			if (tempPlayerInfo.stateSerum == 0)
			{
				sumPlayerLevelWeapon = sumPlayerLevelWeapon + tempPlayerInfo.playerLevel + tempPlayerInfo.playerWeaponLevel;
				countPlayer++;
			}
		}

		// Example with wall 0, fence 0 and the two players above: 1 × 5.1 × 1 × 1.6 = 8.16. Day 3
		// gives (1 − 3.9 / 8.16) × 100 ≈ 52.2, day 6 gives about 4.4, and day 7 (9.1) goes
		// negative and is clamped to 0.
		float defencePower = (this.levelDefenceWall + 1) * ( 5f + sumPlayerLevelWeapon * 0.01f) * (1f + 0.06f * this.levelFence) * (1f + 0.3f * countPlayer);
		float waveEnermyPower = _day * 1.3f;
		
		float powerRate = (1 - waveEnermyPower / defencePower ) * 100;
		if (powerRate < 0)
		{
			powerRate = 0;
		}

		//DefenceWallRate 은 0=0%이고,  100=100%

		return powerRate;
	}

	/// <summary>
	/// Previews DefenceWallRate at countDay with the wall one level higher; only the first factor
	/// changes, from level + 1 to level + 2.
	/// </summary>
	public float DefenceWallRate_NextLevelDefenceWall()
	{
		int sumPlayerLevelWeapon = 0;
		int countPlayer = 0;
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
		    PlayerInfo tempPlayerInfo = this.listPlayer[i];
		    if (tempPlayerInfo.stateSerum == 0)
		    {
		        sumPlayerLevelWeapon = sumPlayerLevelWeapon + tempPlayerInfo.playerLevel + tempPlayerInfo.playerWeaponLevel;
		        countPlayer++;
		    }
		}

		float defencePower = (this.levelDefenceWall + 1 + 1) * ( 5f + sumPlayerLevelWeapon * 0.01f) * (1f + 0.06f * this.levelFence) * (1f + 0.3f * countPlayer);
		float waveEnermyPower = this.countDay * 1.3f;

		float powerRate = (1 - waveEnermyPower / defencePower ) * 100;
		if (powerRate < 0)
		{
			powerRate = 0;
		}

		//DefenceWallRate 은 0=0%이고,  100=100%
		
		return powerRate;
	}

	/// <summary>
	/// Previews the rate with the fence one level higher; the fence factor becomes 1 + 0.06 ×
	/// (levelFence + 1), for example 1.18 instead of 1.12 at level 2.
	/// </summary>
	public float DefenceWallRate_NextLevelFence()
	{
		int sumPlayerLevelWeapon = 0;
		int countPlayer = 0;
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			PlayerInfo tempPlayerInfo = this.listPlayer[i];
			if (tempPlayerInfo.stateSerum == 0)
			{
				sumPlayerLevelWeapon = sumPlayerLevelWeapon + tempPlayerInfo.playerLevel + tempPlayerInfo.playerWeaponLevel;
				countPlayer++;
			}
		}
		
		float defencePower = (this.levelDefenceWall + 1) * ( 5f + sumPlayerLevelWeapon * 0.01f) * (1f + 0.06f * (this.levelFence + 1)) * (1f + 0.3f * countPlayer);
		float waveEnermyPower = this.countDay * 1.3f;

		float powerRate = (1 - waveEnermyPower / defencePower ) * 100;
		if (powerRate < 0)
		{
			powerRate = 0;
		}

		//DefenceWallRate 은 0=0%이고,  100=100%

		return powerRate;
	}
	
	/// <summary>
	/// The flag is set before anything else, so every SaveData call from here on, including those
	/// from pause and quit, writes nothing.
	/// </summary>
	public void InitSaveData()
	{
		this.bInitSaveData = true;
		
		// DeleteAll clears every PlayerPrefs key, including the sound settings read in Awake and
		// the ResetUniqueID flag checked in Start.
		PlayerPrefs.DeleteAll();
		
		// On other platforms the app keeps running with saves disabled until it restarts.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Application.Quit();
		}
	}

	/// <summary>
	/// Escapes a string for the hand-built save text, and turns null into an empty value.
	/// </summary>
	private static string EscapeJsonString(string _value)
	{
		if (_value == null)
			return "";
		// Backslashes are doubled before quotes are escaped; in the other order, the backslash
		// added for each quote would be doubled too. Example: a"b becomes a\"b and a\b becomes
		// a\\b.
		return _value.Replace("\\", "\\\\").Replace("\"", "\\\"");
	}

	/// <summary>
	/// Writes the whole state as one string, field by field, under a fixed key. It does nothing
	/// until bStart is true or after InitSaveData.
	/// </summary>
	public void SaveData()
	{
		if (this.bStart == false)
			return;
		
		string temp = "empty";
		
		if (this.bInitSaveData)
			return;
		
		temp = "{";
		
		// Every entry, including the last, ends with a comma and a space, so the text closes as ",
		// }". The parser used in LoadData has to keep accepting that form.
		temp += "\"countDay\": " + this.countDay + ", ";
		// The group name is the only string value and the only one escaped; every other entry is a
		// bare number.
		temp += "\"groupInfo.groupName\": \"" + EscapeJsonString(this.groupInfo.groupName) + "\", ";
		temp += "\"groupInfo.level\": " + this.groupInfo.level + ", ";
		temp += "\"groupInfo.count_Nextlevel\": " + this.groupInfo.count_Nextlevel + ", ";
		temp += "\"groupInfo.addRate_Exp\": " + this.groupInfo.addRate_Exp + ", ";
		temp += "\"groupInfo.maximumDay\": " + this.groupInfo.maximumDay + ", ";
		temp += "\"groupInfo.totalCount_Day\": " + this.groupInfo.totalCount_Day + ", ";
		
		temp += "\"groupInfo.totalCount_Kill\": " + this.groupInfo.totalCount_Kill + ", ";
		temp += "\"groupInfo.totalCount_HeadShot\": " + this.groupInfo.totalCount_HeadShot + ", ";
		temp += "\"groupInfo.totalCount_SavePlayer\": " + this.groupInfo.totalCount_SavePlayer + ", ";
		temp += "\"groupInfo.totalCount_GameOver\": " + this.groupInfo.totalCount_GameOver + ", ";
		temp += "\"groupInfo.arcadeBestScore\": " + this.groupInfo.arcadeBestScore + ", ";
		
		temp += "\"groupInfo.totalCount_UseBullet\": " + this.groupInfo.totalCount_UseBullet + ", ";
		temp += "\"groupInfo.totalCount_UseBattleItem\": " + this.groupInfo.totalCount_UseBattleItem + ", ";
		temp += "\"groupInfo.totalCount_UpgradePlayer\": " + this.groupInfo.totalCount_UpgradePlayer + ", ";
		temp += "\"groupInfo.totalCount_PlayArcadeMode\": " + this.groupInfo.totalCount_PlayArcadeMode + ", ";
		temp += "\"groupInfo.totalCount_PlayHellMode\": " + this.groupInfo.totalCount_PlayHellMode + ", ";
		temp += "\"groupInfo.totalCount_Ad\": " + this.groupInfo.totalCount_Ad + ", ";
		temp += "\"groupInfo.totalCount_UseSerum\": " + this.groupInfo.totalCount_UseSerum + ", ";
		temp += "\"groupInfo.totalCount_ExilePlayer\": " + this.groupInfo.totalCount_ExilePlayer + ", ";
		temp += "\"groupInfo.totalCount_PlayerSearch\": " + this.groupInfo.totalCount_PlayerSearch + ", ";
		
		temp += "\"arcadeInfo.rank\": " + this.arcadeInfo.rank + ", ";
		temp += "\"arcadeInfo.weaponType\": " + this.arcadeInfo.weaponType + ", ";
		temp += "\"arcadeInfo.stateReceiveSeasonReward\": " + this.arcadeInfo.stateReceiveSeasonReward + ", ";
		temp += "\"arcadeInfo.stateReceiveDailyReward\": " + this.arcadeInfo.stateReceiveDailyReward + ", ";
		temp += "\"arcadeInfo.countSeason\": " + this.arcadeInfo.countSeason + ", ";
		temp += "\"arcadeInfo.countPlay\": " + this.arcadeInfo.countPlay + ", ";
		temp += "\"arcadeInfo.countTicket\": " + this.arcadeInfo.countTicket + ", ";
		
		temp += "\"indexPlayer\": " + this.indexPlayer + ", ";
		temp += "\"totalCountPlayerSlot\": " + this.totalCountPlayerSlot + ", ";
		temp += "\"indexFavoriteWeapon\": " + this.indexFavoriteWeapon + ", ";
		
		temp += "\"countBullet\": " + this.countBullet + ", ";
		temp += "\"exp\": " + this.exp + ", ";
		temp += "\"pointVip\": " + this.pointVip + ", ";
		
		temp += "\"countCap\": " + this.countCap + ", ";
		temp += "\"countFood\": " + this.countFood + ", ";
		temp += "\"countWater\": " + this.countWater + ", ";
		
		temp += "\"countWood\": " + this.countWood + ", ";
		temp += "\"countFuel\": " + this.countFuel + ", ";
		temp += "\"countParts\": " + this.countParts + ", ";
		temp += "\"countSerum\": " + this.countSerum + ", ";
		temp += "\"countFence\": " + this.countFence + ", ";
		
		temp += "\"countArmor\": " + this.countArmor + ", ";
		temp += "\"countBomb\": " + this.countBomb + ", ";
		temp += "\"countKnife\": " + this.countKnife + ", ";
		temp += "\"countCan\": " + this.countCan + ", ";
		temp += "\"countGrip\": " + this.countGrip + ", ";
		temp += "\"countMagazine\": " + this.countMagazine + ", ";
		temp += "\"countScope\": " + this.countScope + ", ";
		temp += "\"countCompensator\": " + this.countCompensator + ", ";
		
		temp += "\"countBattleBook\": " + this.countBattleBook + ", ";
		
		temp += "\"countUpgradeItem01\": " + this.countUpgradeItem01 + ", ";
		temp += "\"countUpgradeItem02\": " + this.countUpgradeItem02 + ", ";
		temp += "\"countUpgradeItem03\": " + this.countUpgradeItem03 + ", ";
		
		temp += "\"levelFoodInven\": " + this.levelFoodInven + ", ";
		temp += "\"levelWaterInven\": " + this.levelWaterInven + ", ";

		temp += "\"levelDefenceWall\": " + this.levelDefenceWall + ", ";
		temp += "\"levelFence\": " + this.levelFence + ", ";

		temp += "\"levelWell\": " + this.levelWell + ", ";
		temp += "\"levelFarm\": " + this.levelFarm + ", ";
		
		temp += "\"levelArmor\": " + this.levelArmor + ", ";
		temp += "\"levelBomb\": " + this.levelBomb + ", ";
		temp += "\"levelKnife\": " + this.levelKnife + ", ";
		temp += "\"levelCan\": " + this.levelCan + ", ";
		temp += "\"levelGrip\": " + this.levelGrip + ", ";
		temp += "\"levelMagazine\": " + this.levelMagazine + ", ";
		temp += "\"levelScope\": " + this.levelScope + ", ";
		temp += "\"levelCompensator\": " + this.levelCompensator + ", ";
		temp += "\"levelBestWeapon\": " + this.levelBestWeapon + ", ";
		temp += "\"levelBrain\": " + this.levelBrain + ", ";
		temp += "\"levelCar\": " + this.levelCar + ", ";
			
		temp += "\"levelFindFood\": " + this.levelFindFood + ", ";
		temp += "\"levelFindWater\": " + this.levelFindWater + ", ";
		temp += "\"levelFindWood\": " + this.levelFindWood + ", ";
		temp += "\"levelFindParts\": " + this.levelFindParts + ", ";
		
		// The count comes before the per-player entries so LoadData knows how many numbered keys
		// to read. Keys are named by list position, not by PlayerInfo.index.
		temp += "\"listPlayer.Count\": " + this.listPlayer.Count + ", ";
		
		for (int i = 0 ; i < this.listPlayer.Count ; i++)
		{
			PlayerInfo tempPlayerInfo = this.listPlayer[i];

			// 플레이어 정보 없는거는 강제로?
			if (tempPlayerInfo.uniqueID < 0)
			{
				tempPlayerInfo.uniqueID = MgrData.GetUniqueID();
			}

			temp += "\"listPlayer_" + i.ToString () + "_uniqueID\": " + tempPlayerInfo.uniqueID + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_playerID\": " + tempPlayerInfo.playerID + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_playerTier\": " + tempPlayerInfo.playerTier + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_playerGrade\": " + tempPlayerInfo.playerGrade + ", ";
			
			temp += "\"listPlayer_" + i.ToString () + "_playerLevel\": " + tempPlayerInfo.playerLevel + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_playerWeaponLevel\": " + tempPlayerInfo.playerWeaponLevel + ", ";
			
			temp += "\"listPlayer_" + i.ToString () + "_playerItemSlot01\": " + tempPlayerInfo.playerItemSlot01 + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_playerItemSlot02\": " + tempPlayerInfo.playerItemSlot02 + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_playerItemSlot03\": " + tempPlayerInfo.playerItemSlot03 + ", ";
			
			temp += "\"listPlayer_" + i.ToString () + "_stateSerum\": " + tempPlayerInfo.stateSerum + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_stateDispatch\": " + tempPlayerInfo.stateDispatch + ", ";
			
			temp += "\"listPlayer_" + i.ToString () + "_wasteFood\": " + tempPlayerInfo.wasteFood + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_wasteWater\": " + tempPlayerInfo.wasteWater + ", ";
			
			// Floats are written in the invariant culture with three decimals, so the separator is
			// always a dot and values are rounded to 0.001 on each save. LoadData casts these to
			// double and the integer fields to long, so ints must stay without a decimal point and
			// floats must keep one.
			temp += "\"listPlayer_" + i.ToString () + "_weaponDamage\": " + tempPlayerInfo.weaponDamage.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_headshotDamage\": " + tempPlayerInfo.headshotDamage.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_attackRange\": " + tempPlayerInfo.attackRange.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			
			temp += "\"listPlayer_" + i.ToString () + "_attackDelay\": " + tempPlayerInfo.attackDelay.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_reload\": " + tempPlayerInfo.reload.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_moveSpeed\": " + tempPlayerInfo.moveSpeed.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			
			temp += "\"listPlayer_" + i.ToString () + "_moaClick\": " + tempPlayerInfo.moaClick.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_moaPress\": " + tempPlayerInfo.moaPress.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_penetrationRate\": " + tempPlayerInfo.penetrationRate + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_magazine\": " + tempPlayerInfo.magazine + ", ";
			temp += "\"listPlayer_" + i.ToString () + "_burstNum\": " + tempPlayerInfo.burstNum + ", ";
		}

		// Candidates are saved without uniqueID, level, weapon level, item slots, serum or
		// dispatch state.
		temp += "\"listSearchPlayer.Count\": " + this.listSearchPlayer.Count + ", ";
		
		for (int i = 0 ; i < this.listSearchPlayer.Count ; i++)
		{
			PlayerInfo tempPlayerInfo = this.listSearchPlayer[i];
			
			temp += "\"listSearchPlayer_" + i.ToString () + "_playerID\": " + tempPlayerInfo.playerID + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_playerTier\": " + tempPlayerInfo.playerTier + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_playerGrade\": " + tempPlayerInfo.playerGrade + ", ";

			temp += "\"listSearchPlayer_" + i.ToString () + "_stateBulletMode\": " + tempPlayerInfo.stateBulletMode + ", ";
			
			temp += "\"listSearchPlayer_" + i.ToString () + "_wasteFood\": " + tempPlayerInfo.wasteFood + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_wasteWater\": " + tempPlayerInfo.wasteWater + ", ";
			
			temp += "\"listSearchPlayer_" + i.ToString () + "_weaponDamage\": " + tempPlayerInfo.weaponDamage.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_headshotDamage\": " + tempPlayerInfo.headshotDamage.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_attackRange\": " + tempPlayerInfo.attackRange.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			
			temp += "\"listSearchPlayer_" + i.ToString () + "_attackDelay\": " + tempPlayerInfo.attackDelay.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_reload\": " + tempPlayerInfo.reload.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_moveSpeed\": " + tempPlayerInfo.moveSpeed.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			
			temp += "\"listSearchPlayer_" + i.ToString () + "_moaClick\": " + tempPlayerInfo.moaClick.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_moaPress\": " + tempPlayerInfo.moaPress.ToString ("0.000", CultureInfo.InvariantCulture) + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_penetrationRate\": " + tempPlayerInfo.penetrationRate + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_magazine\": " + tempPlayerInfo.magazine + ", ";
			temp += "\"listSearchPlayer_" + i.ToString () + "_burstNum\": " + tempPlayerInfo.burstNum + ", ";
		}
		
		temp = temp + "}";

		// The whole World state lives in this single key, which is the same key LoadData reads.
		PlayerPrefs.SetString("jsonString", temp);
		Debug.Log (temp);
	}
	
	/// <summary>
	/// Restores what SaveData wrote, once per session: it needs bStart to be true, and bLoadData
	/// blocks any later call, even when the first call found no save.
	/// </summary>
	public void LoadData()
	{
		if (this.bStart == false)
			return;
		
		if (this.bLoadData)
			return;
		
		this.bLoadData = true;
		
		string jsonString = PlayerPrefs.GetString("jsonString", "empty");

		// With no stored save, the in-memory defaults are written out as the first save and
		// nothing is read.
		if (jsonString == "empty")
		{
			this.SaveData();
			return;
		}
		
		// Turns HTML-encoded quotes back into real quotes before parsing.
		jsonString = jsonString.Replace("&quot;", "\"");
		Debug.Log (jsonString);

		// Each top-level field is read only if its key exists, so a save without a given key keeps
		// that field's initializer, for example countFood 70. Integers come back as long and are
		// narrowed to int.
		Dictionary<string, object> settingData = MiniJSON.Json.Deserialize(jsonString) as Dictionary<string, object>;
		
		long tempData;
		
		if (settingData.ContainsKey("countDay"))
		{
			tempData = (long)settingData["countDay"];
			this.countDay = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.groupName"))
		{
			this.groupInfo.groupName = (string)settingData["groupInfo.groupName"];
			Debug.Log ("groupInfo.groupName " + this.groupInfo.groupName);
		}
		
		if (settingData.ContainsKey("groupInfo.level"))
		{
			tempData = (long)settingData["groupInfo.level"];
			this.groupInfo.level = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.count_Nextlevel"))
		{
			tempData = (long)settingData["groupInfo.count_Nextlevel"];
			this.groupInfo.count_Nextlevel = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.addRate_Exp"))
		{
			tempData = (long)settingData["groupInfo.addRate_Exp"];
			this.groupInfo.addRate_Exp = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.maximumDay"))
		{
			tempData = (long)settingData["groupInfo.maximumDay"];
			this.groupInfo.maximumDay = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_Day"))
		{
			tempData = (long)settingData["groupInfo.totalCount_Day"];
			this.groupInfo.totalCount_Day = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_Kill"))
		{
			tempData = (long)settingData["groupInfo.totalCount_Kill"];
			this.groupInfo.totalCount_Kill = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_HeadShot"))
		{
			tempData = (long)settingData["groupInfo.totalCount_HeadShot"];
			this.groupInfo.totalCount_HeadShot = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_SavePlayer"))
		{
			tempData = (long)settingData["groupInfo.totalCount_SavePlayer"];
			this.groupInfo.totalCount_SavePlayer = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_GameOver"))
		{
			tempData = (long)settingData["groupInfo.totalCount_GameOver"];
			this.groupInfo.totalCount_GameOver = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.arcadeBestScore"))
		{
			tempData = (long)settingData["groupInfo.arcadeBestScore"];
			this.groupInfo.arcadeBestScore = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_UseBullet"))
		{
			tempData = (long)settingData["groupInfo.totalCount_UseBullet"];
			this.groupInfo.totalCount_UseBullet = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_UseBattleItem"))
		{
			tempData = (long)settingData["groupInfo.totalCount_UseBattleItem"];
			this.groupInfo.totalCount_UseBattleItem = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_UpgradePlayer"))
		{
			tempData = (long)settingData["groupInfo.totalCount_UpgradePlayer"];
			this.groupInfo.totalCount_UpgradePlayer = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_PlayArcadeMode"))
		{
			tempData = (long)settingData["groupInfo.totalCount_PlayArcadeMode"];
			this.groupInfo.totalCount_PlayArcadeMode = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_PlayHellMode"))
		{
			tempData = (long)settingData["groupInfo.totalCount_PlayHellMode"];
			this.groupInfo.totalCount_PlayHellMode = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_Ad"))
		{
			tempData = (long)settingData["groupInfo.totalCount_Ad"];
			this.groupInfo.totalCount_Ad = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_UseSerum"))
		{
			tempData = (long)settingData["groupInfo.totalCount_UseSerum"];
			this.groupInfo.totalCount_UseSerum = (int)tempData;
		}
		
		if (settingData.ContainsKey("groupInfo.totalCount_ExilePlayer"))
		{
			tempData = (long)settingData["groupInfo.totalCount_ExilePlayer"];
			this.groupInfo.totalCount_ExilePlayer = (int)tempData;
		}	
		
		if (settingData.ContainsKey("groupInfo.totalCount_PlayerSearch"))
		{
			tempData = (long)settingData["groupInfo.totalCount_PlayerSearch"];
			this.groupInfo.totalCount_PlayerSearch = (int)tempData;
		}	
		
		if (settingData.ContainsKey("arcadeInfo.rank"))
		{
			tempData = (long)settingData["arcadeInfo.rank"];
			this.arcadeInfo.rank = (int)tempData;
		}
		
		if (settingData.ContainsKey("arcadeInfo.weaponType"))
		{
			tempData = (long)settingData["arcadeInfo.weaponType"];
			this.arcadeInfo.weaponType = (int)tempData;
		}
		
		if (settingData.ContainsKey("arcadeInfo.stateReceiveSeasonReward"))
		{
			tempData = (long)settingData["arcadeInfo.stateReceiveSeasonReward"];
			this.arcadeInfo.stateReceiveSeasonReward = (int)tempData;
		}
		
		if (settingData.ContainsKey("arcadeInfo.stateReceiveDailyReward"))
		{
			tempData = (long)settingData["arcadeInfo.stateReceiveDailyReward"];
			this.arcadeInfo.stateReceiveDailyReward = (int)tempData;
		}
		
		if (settingData.ContainsKey("arcadeInfo.countSeason"))
		{
			tempData = (long)settingData["arcadeInfo.countSeason"];
			this.arcadeInfo.countSeason = (int)tempData;
			
			Debug.Log ("Load countSeason " + this.arcadeInfo.countSeason);
		}
		
		if (settingData.ContainsKey("arcadeInfo.countPlay"))
		{
			tempData = (long)settingData["arcadeInfo.countPlay"];
			this.arcadeInfo.countPlay = (int)tempData;
		}
		
		if (settingData.ContainsKey("arcadeInfo.countTicket"))
		{
			tempData = (long)settingData["arcadeInfo.countTicket"];
			this.arcadeInfo.countTicket = (int)tempData;
		}
		
		if (settingData.ContainsKey("indexPlayer"))
		{
			tempData = (long)settingData["indexPlayer"];
			this.indexPlayer = (int)tempData;
		}
		
		if (settingData.ContainsKey("totalCountPlayerSlot"))
		{
			tempData = (long)settingData["totalCountPlayerSlot"];
			this.totalCountPlayerSlot = (int)tempData;
		}
		
		if (settingData.ContainsKey("indexFavoriteWeapon"))
		{
			tempData = (long)settingData["indexFavoriteWeapon"];
			this.indexFavoriteWeapon = (int)tempData;
		}	
		
		if (settingData.ContainsKey("countBullet"))
		{
			tempData = (long)settingData["countBullet"];
			this.countBullet = (int)tempData;
		}
		
		if (settingData.ContainsKey("exp"))
		{
			tempData = (long)settingData["exp"];
			this.exp = (int)tempData;
		}
		
		if (settingData.ContainsKey("pointVip"))
		{
			tempData = (long)settingData["pointVip"];
			this.pointVip = (int)tempData;
		}
		
		if (settingData.ContainsKey("countCap"))
		{
			tempData = (long)settingData["countCap"];
			this.countCap= (int)tempData;
		}
		
		if (settingData.ContainsKey("countFood"))
		{
			tempData = (long)settingData["countFood"];
			this.countFood= (int)tempData;
		}
		
		if (settingData.ContainsKey("countWater"))
		{
			tempData = (long)settingData["countWater"];
			this.countWater = (int)tempData;
		}
		
		if (settingData.ContainsKey("countWood"))
		{
			tempData = (long)settingData["countWood"];
			this.countWood = (int)tempData;
		}
		
		if (settingData.ContainsKey("countFuel"))
		{
			tempData = (long)settingData["countFuel"];
			this.countFuel = (int)tempData;
		}
		
		if (settingData.ContainsKey("countParts"))
		{
			tempData = (long)settingData["countParts"];
			this.countParts = (int)tempData;
		}
		
		if (settingData.ContainsKey("countSerum"))
		{
			tempData = (long)settingData["countSerum"];
			this.countSerum = (int)tempData;
		}
		
		if (settingData.ContainsKey("countFence"))
		{
			tempData = (long)settingData["countFence"];
			this.countFence = (int)tempData;
		}
		
		if (settingData.ContainsKey("countArmor"))
		{
			tempData = (long)settingData["countArmor"];
			this.countArmor = (int)tempData;
		}
		
		if (settingData.ContainsKey("countBomb"))
		{
			tempData = (long)settingData["countBomb"];
			this.countBomb = (int)tempData;
		}
		
		if (settingData.ContainsKey("countKnife"))
		{
			tempData = (long)settingData["countKnife"];
			this.countKnife = (int)tempData;
		}
		
		if (settingData.ContainsKey("countCan"))
		{
			tempData = (long)settingData["countCan"];
			this.countCan = (int)tempData;
		}
		
		if (settingData.ContainsKey("countGrip"))
		{
			tempData = (long)settingData["countGrip"];
			this.countGrip = (int)tempData;
		}
		
		if (settingData.ContainsKey("countMagazine"))
		{
			tempData = (long)settingData["countMagazine"];
			this.countMagazine = (int)tempData;
		}
		
		if (settingData.ContainsKey("countScope"))
		{
			tempData = (long)settingData["countScope"];
			this.countScope = (int)tempData;
		}
		
		if (settingData.ContainsKey("countCompensator"))
		{
			tempData = (long)settingData["countCompensator"];
			this.countCompensator = (int)tempData;
		}	
		
		if (settingData.ContainsKey("countBattleBook"))
		{
			tempData = (long)settingData["countBattleBook"];
			this.countBattleBook = (int)tempData;
		}
		
		if (settingData.ContainsKey("countUpgradeItem01"))
		{
			tempData = (long)settingData["countUpgradeItem01"];
			this.countUpgradeItem01 = (int)tempData;
		}
		
		if (settingData.ContainsKey("countUpgradeItem02"))
		{
			tempData = (long)settingData["countUpgradeItem02"];
			this.countUpgradeItem02 = (int)tempData;
		}	
		
		if (settingData.ContainsKey("countUpgradeItem03"))
		{
			tempData = (long)settingData["countUpgradeItem03"];
			this.countUpgradeItem03 = (int)tempData;
		}	
		
		if (settingData.ContainsKey("levelFoodInven"))
		{
			tempData = (long)settingData["levelFoodInven"];
			this.levelFoodInven = (int)tempData;
		}
		
		if (settingData.ContainsKey("levelWaterInven"))
		{
			tempData = (long)settingData["levelWaterInven"];
			this.levelWaterInven = (int)tempData;
		}
		
		
		if (settingData.ContainsKey("levelDefenceWall"))
		{
			tempData = (long)settingData["levelDefenceWall"];
			this.levelDefenceWall = (int)tempData;
		}
		
		if (settingData.ContainsKey("levelFence"))
		{
			tempData = (long)settingData["levelFence"];
			this.levelFence = (int)tempData;
		}
		
		if (settingData.ContainsKey("levelWell"))
		{
			tempData = (long)settingData["levelWell"];
			this.levelWell = (int)tempData;
		}
		
		if (settingData.ContainsKey("levelFarm"))
		{
			tempData = (long)settingData["levelFarm"];
			this.levelFarm = (int)tempData;
		}	
		
		if (settingData.ContainsKey("levelArmor"))
		{
			tempData = (long)settingData["levelArmor"];
			this.levelArmor = (int)tempData;
		}
		
		if (settingData.ContainsKey("levelBomb"))
		{
			tempData = (long)settingData["levelBomb"];
			this.levelBomb = (int)tempData;
		}	
		
		if (settingData.ContainsKey("levelKnife"))
		{
			tempData = (long)settingData["levelKnife"];
			this.levelKnife = (int)tempData;
		}	
		
		if (settingData.ContainsKey("levelCan"))
		{
			tempData = (long)settingData["levelCan"];
			this.levelCan = (int)tempData;
		}	
		
		if (settingData.ContainsKey("levelGrip"))
		{
			tempData = (long)settingData["levelGrip"];
			this.levelGrip = (int)tempData;
		}	
		
		if (settingData.ContainsKey("levelMagazine"))
		{
			tempData = (long)settingData["levelMagazine"];
			this.levelMagazine = (int)tempData;
		}
		
		if (settingData.ContainsKey("levelScope"))
		{
			tempData = (long)settingData["levelScope"];
			this.levelScope = (int)tempData;
		}	
		
		if (settingData.ContainsKey("levelCompensator"))
		{
			tempData = (long)settingData["levelCompensator"];
			this.levelCompensator = (int)tempData;
		}
		
		if (settingData.ContainsKey("levelBestWeapon"))
		{
			tempData = (long)settingData["levelBestWeapon"];
			this.levelBestWeapon = (int)tempData;
		}	
		
		if (settingData.ContainsKey("levelBrain"))
		{
			tempData = (long)settingData["levelBrain"];
			this.levelBrain = (int)tempData;
		}	
		
		if (settingData.ContainsKey("levelCar"))
		{
			tempData = (long)settingData["levelCar"];
			this.levelCar = (int)tempData;
		}
		
		
		if (settingData.ContainsKey("levelFindFood"))
		{
			tempData = (long)settingData["levelFindFood"];
			this.levelFindFood = (int)tempData;
		}
		
		if (settingData.ContainsKey("levelFindWater"))
		{
			tempData = (long)settingData["levelFindWater"];
			this.levelFindWater = (int)tempData;
		}
		
		if (settingData.ContainsKey("levelFindWood"))
		{
			tempData = (long)settingData["levelFindWood"];
			this.levelFindWood = (int)tempData;
		}
		
		if (settingData.ContainsKey("levelFindParts"))
		{
			tempData = (long)settingData["levelFindParts"];
			this.levelFindParts = (int)tempData;
		}	
		
		int _count = 0;
		
		// The roster is cleared only when its count key exists. Without the key, the count stays 0
		// and the in-memory list is kept.
		if (settingData.ContainsKey("listPlayer.Count"))
		{
			tempData = (long)settingData["listPlayer.Count"];
			_count = (int)tempData;
		
			this.listPlayer.Clear();
		}
		
		for (int i = 0 ; i < _count ; i++)
		{
			// Only uniqueID and stateDispatch are optional per player. The other keys are indexed
			// directly, and a missing one throws KeyNotFoundException, which stops the load
			// partway.
			int _uniqueID = -1;
			
			if (settingData.ContainsKey("listPlayer_" + i.ToString () + "_uniqueID"))
			{
				tempData = (long)settingData["listPlayer_" + i.ToString () + "_uniqueID"];
				_uniqueID = (int)tempData;
			}
			
			int _stateDispatch = 0;

			if (settingData.ContainsKey("listPlayer_" + i.ToString () + "_stateDispatch"))
			{
				tempData = (long)settingData["listPlayer_" + i.ToString () + "_stateDispatch"];
				_stateDispatch = (int)tempData;
			}
			
			// AddPlayer appends the entries in saved order and sets each index to its position, so
			// the restored indexPlayer points at the same roster slot it did when saved.
			this.AddPlayer((int)(long)settingData["listPlayer_" + i.ToString () + "_playerID"],
			               (int)(long)settingData["listPlayer_" + i.ToString () + "_playerTier"],
			               (int)(long)settingData["listPlayer_" + i.ToString () + "_playerGrade"],
			               (int)(long)settingData["listPlayer_" + i.ToString () + "_playerLevel"],
			               (int)(long)settingData["listPlayer_" + i.ToString () + "_playerWeaponLevel"],
			               
			               (int)(long)settingData["listPlayer_" + i.ToString () + "_wasteFood"],
                           (int)(long)settingData["listPlayer_" + i.ToString () + "_wasteWater"],
			               
			               (float)(double)settingData["listPlayer_" + i.ToString () + "_weaponDamage"],
			               (float)(double)settingData["listPlayer_" + i.ToString () + "_headshotDamage"],
				           (float)(double)settingData["listPlayer_" + i.ToString () + "_attackRange"],
			               
			               (float)(double)settingData["listPlayer_" + i.ToString () + "_attackDelay"],
                           (float)(double)settingData["listPlayer_" + i.ToString () + "_reload"],
			               (float)(double)settingData["listPlayer_" + i.ToString () + "_moveSpeed"],
			               
			               (float)(double)settingData["listPlayer_" + i.ToString () + "_moaClick"],
			               (float)(double)settingData["listPlayer_" + i.ToString () + "_moaPress"],
			               
			               (int)(long)settingData["listPlayer_" + i.ToString () + "_penetrationRate"],
						   (int)(long)settingData["listPlayer_" + i.ToString () + "_magazine"],
			               (int)(long)settingData["listPlayer_" + i.ToString () + "_burstNum"],
			               
			               (int)(long)settingData["listPlayer_" + i.ToString () + "_playerItemSlot01"],
						   (int)(long)settingData["listPlayer_" + i.ToString () + "_playerItemSlot02"],
						   (int)(long)settingData["listPlayer_" + i.ToString () + "_playerItemSlot03"],
			               (int)(long)settingData["listPlayer_" + i.ToString () + "_stateSerum"],
						               _stateDispatch,
			               
			               _uniqueID);
	    }


		// Candidates are restored the same way, except that every one of their keys is required.
		_count = 0;
		
		if (settingData.ContainsKey("listSearchPlayer.Count"))
		{
			tempData = (long)settingData["listSearchPlayer.Count"];
			_count = (int)tempData;
			
			this.listSearchPlayer.Clear();
		}
		
		for (int i = 0 ; i < _count ; i++)
		{
			this.AddSearchPlayer((int)(long)settingData["listSearchPlayer_" + i.ToString () + "_playerID"], 
			                     (int)(long)settingData["listSearchPlayer_" + i.ToString () + "_playerTier"], 
			                     (int)(long)settingData["listSearchPlayer_" + i.ToString () + "_playerGrade"], 
			                     
			                     (int)(long)settingData["listSearchPlayer_" + i.ToString () + "_stateBulletMode"], 
			                     
			                     (int)(long)settingData["listSearchPlayer_" + i.ToString () + "_wasteFood"], 
			                     (int)(long)settingData["listSearchPlayer_" + i.ToString () + "_wasteWater"], 
			                     
			                     (float)(double)settingData["listSearchPlayer_" + i.ToString () + "_weaponDamage"], 
			                     (float)(double)settingData["listSearchPlayer_" + i.ToString () + "_headshotDamage"], 
			                     (float)(double)settingData["listSearchPlayer_" + i.ToString () + "_attackRange"], 
			                     (float)(double)settingData["listSearchPlayer_" + i.ToString () + "_attackDelay"], 
			                     (float)(double)settingData["listSearchPlayer_" + i.ToString () + "_reload"], 
			                     (float)(double)settingData["listSearchPlayer_" + i.ToString () + "_moveSpeed"], 
			                     
			                     (float)(double)settingData["listSearchPlayer_" + i.ToString () + "_moaClick"], 
			                     (float)(double)settingData["listSearchPlayer_" + i.ToString () + "_moaPress"], 
			                     (int)(long)settingData["listSearchPlayer_" + i.ToString () + "_penetrationRate"], 
			                     (int)(long)settingData["listSearchPlayer_" + i.ToString () + "_magazine"], 
			                     (int)(long)settingData["listSearchPlayer_" + i.ToString () + "_burstNum"]);
			                     
		}	
	}

}
