/*
 * Holds the player's saved progress in one shared instance and stores it in PlayerPrefs as
 * hand-built flat JSON strings, one key per area: friends, in-app purchases, book, dispatch and
 * map. Each SaveData_X method turns fields into "name": value pairs, giving list items
 * index-suffixed keys and a count key. The matching LoadData_X method reads the string back with
 * MiniJSON, rebuilds the lists from those keys, and writes the current state instead when nothing
 * is stored yet. Every save and load does nothing until bStart is true. Other methods roll
 * dispatch missions from weighted table rows, choose the daily help and boss maps, compute upgrade
 * prices from World levels, look up table rows by id and issue unique ids.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using MiniJSON;
using Facebook.Unity;

/// <summary>
/// One shared instance through Singleton&lt;MgrData&gt;. Its public fields are the working copy
/// that the Save/Load pairs below write to and read from PlayerPrefs, and other code reads and
/// changes them directly between those calls.
/// </summary>
public class MgrData : Singleton<MgrData> {
	/// <summary>
	/// Gate for every SaveData_X and LoadData_X method: while false they return at once, so nothing
	/// is read or written. It has no effect on the dispatch, map, price or lookup helpers.
	/// </summary>
	public bool bStart = false;

	/// <summary>
	/// Marked NonSerialized, so Unity's own serialization skips it. It still persists through
	/// SaveData_Friend under the key "stateSpecialReward".
	/// </summary>
	[NonSerialized] public int stateSpecialReward = 0;		//特殊獎勵是否已領取
	
	/// <summary>
	/// The product flags are saved under their own names by SaveData_InAppPurchase. ResetData_Daily
	/// clears 5 and ResetData_Monthly clears 6 to 11. The shown code never clears 1 to 3, 21 or 22.
	/// </summary>
	public int stateProductId1 = 0;			//是否購買過這商品
	public int stateProductId2 = 0;			//是否購買過這商品
	public int stateProductId3 = 0;			//是否購買過這商品
	
	public int stateProductId5 = 0;			//是否購買過這商品
	public int stateProductId6 = 0;			//是否購買過這商品
	public int stateProductId7 = 0;			//是否購買過這商品
	public int stateProductId8 = 0;			//是否購買過這商品
	public int stateProductId9 = 0;			//是否購買過這商品
	public int stateProductId10 = 0;		//是否購買過這商品
	public int stateProductId11 = 0;		//是否購買過這商品

	public int stateProductId21 = 0;		//是否購買過這商品
	public int stateProductId22 = 0;		//是否購買過這商品

	public int stateBuyProduct = 0;			//是否購買過產品
	
	public int stateFirstLobby = 0;			//是否發生過first好友會死循環的bug

	public int stateStartLobby = 0;
	
	public int stateFacebookLike = 0;
	public int stateTwitterLike = 0;
	public int stateRenreviaLike = 0;
	/// <summary>
	/// Alias with no storage of its own: reads and writes go to stateRenreviaLike, so the value is
	/// saved and loaded under the "stateRenreviaLike" key.
	/// </summary>
	public int stateNanooLike { get { return stateRenreviaLike; } set { stateRenreviaLike = value; } }
	
	public int stateFacebookLogin = 0;
	
	public List<FriendData> listFriends = new List<FriendData> ();			//好友列表
	
	public List<MissionProcessInfo> listMissionInfo_Friend = new List<MissionProcessInfo> ();		//好友的任務狀態
	/// <summary>
	/// Saved as a count key plus one "listFriendId_SendGift_i" string per entry, and rebuilt from
	/// those keys by LoadData_Friend.
	/// </summary>
	[NonSerialized] public List<string> listFriendId_SendGift = new List<string> ();				//有送愛心給的好友id
	
	public int stateBookReward_PlayerCount = 0;		//是否獲得過成員數獎勵
	/// <summary>
	/// Indexed by a book row's _book_id, not by row position. LoadData_Book sizes it to the number
	/// of playerbook_table rows. Check_BookListReward reads states 0, 1 and 2 from it.
	/// </summary>
	public List<int> listBookSubRewardInfo = new List<int> ();								//圖鑑各個獎勵狀態
	
	public int levelDispatch = 1;							//派遣地點難度
	/// <summary>
	/// Kept in step with listDispatchItem only at save time, when it is overwritten with the list
	/// count. On load it decides how many missions are rebuilt.
	/// </summary>
	public int countDispatchItem = 0;						//派遣道具數量
	public List<DispatchItemInfo> listDispatchItem = new List<DispatchItemInfo> ();			//派遣道具列表
	
	public List<MapItemInfo> listMapInfo = new List<MapItemInfo> ();
	/// <summary>
	/// A value of -1 means no map holds that special task today. CheckSpecialStage sets both fields
	/// to -1 before day 5.
	/// </summary>
	public int mapIdHelp = 0;	//支援任務地點的地圖ID
	public int mapIdBoss = 0;	//BOSS討伐任務地點的地圖ID
	public int stageMode_MapNumber = 1;		//第幾張地圖
	public int stageMode_StageNumber = 1;	//地圖第幾關
	
	public int stageMode_Level = 0;			//進入城市任務的難度
	public int stageMode_Wave = 0;
	public int stageMode_HeeadshotCount = 0;	//爆頭數
	public int stageMode_KillCount = 0;			

	public int price_Armor = 500;
	public int price_Bomb = 100;
	public int price_Knife = 200;
	
	public int price_Can = 100;
	public int price_Com = 100;
	public int price_Grip = 100;
	public int price_Mag = 100;
	public int price_BestWeapon = 200;
	public int price_Brain = 100;
	
	public int price_Car = 300;

	public MapItemInfo mapInfo = null;

	//資料------------------------------------------------------------------------------------------------------------
	
	//好友
	public void SaveData_Friend ()
	{
		// Does nothing until bStart is set, so early calls neither write PlayerPrefs nor build the
		// six default mission entries further down.
		if (bStart == false)
			return;
		
		string strJson = "empty";
		strJson = "{";

		strJson += "\"stateSpecialReward\": " + stateSpecialReward + ", ";
		
		// Writes one key per mission entry, "listMissionInfo_Friend_i_stateMission", in list
		// order. Only the state is stored, because LoadData_Friend recreates each id from the
		// index.
		for (int i = 0; i < listMissionInfo_Friend.Count; i++) {
			MissionProcessInfo mpInfo = listMissionInfo_Friend [i];
			strJson += "\"listMissionInfo_Friend_" + i + "_stateMission\": " + mpInfo.stateMission + ", ";
		}	
		
		// The count is written first so the loader knows how many indexed gift keys to look for.
		strJson += "\"listFriendId_SendGift.Count\": " + listFriendId_SendGift.Count + ", ";
		for (int i = 0; i < listFriendId_SendGift.Count; i++) {
			strJson += "\"listFriendId_SendGift_" + i + "\": \"" + listFriendId_SendGift [i] + "\", ";
		}	
		
		strJson += "}";
		
		// The whole section lives under the one key "jsonString_Friend". Each save replaces the
		// previous string.
		PlayerPrefs.SetString ("jsonString_Friend", strJson);
		Debug.Log (strJson);
		
		//初始化
		if (listMissionInfo_Friend.Count == 0) {
			for (int i = 0; i < 6; i++) {
				MissionProcessInfo mpInfo = new MissionProcessInfo ();
				mpInfo.id = i;
				mpInfo.stateMission = 0;
				listMissionInfo_Friend.Add (mpInfo); 			
			}
		}
		
	}
	
	public void LoadData_Friend ()
	{
		if (bStart == false)
			return;
		
		// The default "empty" marks a first run. In that case the current in-memory state is
		// written out, and nothing is parsed.
		string strJson = PlayerPrefs.GetString ("jsonString_Friend", "empty");
		if (strJson == "empty") {
			SaveData_Friend ();
			return;
		}
		// Turns HTML-escaped quotes back into real quotes before parsing, so a string that was
		// stored escaped still parses as JSON.
		strJson = strJson.Replace ("&quot;", "\"");
		Debug.Log (strJson);
		// MiniJSON hands back integers as long, which is why every numeric read below is cast
		// (int)(long).
		Dictionary<string,object> jsonArray = (Json.Deserialize (strJson)) as Dictionary<string,object>;
		
		if (jsonArray.ContainsKey ("stateSpecialReward")) {
			stateSpecialReward = (int)(long)jsonArray ["stateSpecialReward"];
		}
		
		// Always rebuilds exactly six entries with ids 0 to 5. A missing key leaves that entry's
		// stateMission at the MissionProcessInfo default, and saved indexes of 6 or more are
		// ignored.
		listMissionInfo_Friend.Clear ();
		for (int i = 0; i < 6; i++) {
			MissionProcessInfo mpInfo = new MissionProcessInfo ();
			mpInfo.id = i;
			if (jsonArray.ContainsKey ("listMissionInfo_Friend_" + i + "_stateMission")) {
				mpInfo.stateMission = (int)(long)jsonArray ["listMissionInfo_Friend_" + i + "_stateMission"];
			}
			listMissionInfo_Friend.Add (mpInfo);
		}
		
		int countTemp = 0;
		listFriendId_SendGift.Clear ();
		if (jsonArray.ContainsKey ("listFriendId_SendGift.Count")) {
			countTemp = (int)(long)jsonArray ["listFriendId_SendGift.Count"];
		}
		// Missing indexed keys are skipped rather than filled. For example, with a count of 3 and
		// only keys 0 and 2 present, the list ends up with two ids.
		for (int i = 0; i < countTemp; i++) {
			if (jsonArray.ContainsKey ("listFriendId_SendGift_" + i)) {
				string strId = (string)jsonArray ["listFriendId_SendGift_" + i];
				listFriendId_SendGift.Add (strId);
			}
		}
	}
	
	//InAppPurshase
	public void ResetData_Daily ()
	{
		// Clears only the in-memory flag. SaveData_InAppPurchase has to be called for the reset to
		// reach PlayerPrefs. ResetData_Monthly works the same way.
		stateProductId5 = 0;

	}

	public void ResetData_Monthly ()
	{
		stateProductId6 = 0;
		stateProductId7 = 0;
		stateProductId8 = 0;
		stateProductId9 = 0;
		stateProductId10 = 0;		
		stateProductId11 = 0;
	}

	public void SaveData_InAppPurchase ()
	{
		if (bStart == false)
			return;
		
		// Covers purchase flags, the first-lobby flag and the social like and login flags in one
		// string under "jsonString_InAppPurchase". The property stateNanooLike gets no key of its
		// own.
		string strJson = "empty";
		strJson = "{";
		strJson += "\"stateProductId1\": " + stateProductId1 + ", ";
		strJson += "\"stateProductId2\": " + stateProductId2 + ", ";
		strJson += "\"stateProductId3\": " + stateProductId3 + ", ";

		strJson += "\"stateProductId5\": " + stateProductId5 + ", ";
		strJson += "\"stateProductId6\": " + stateProductId6 + ", ";
		strJson += "\"stateProductId7\": " + stateProductId7 + ", ";
		strJson += "\"stateProductId8\": " + stateProductId8 + ", ";
		strJson += "\"stateProductId9\": " + stateProductId9 + ", ";
		strJson += "\"stateProductId10\": " + stateProductId10 + ", ";
		strJson += "\"stateProductId11\": " + stateProductId11 + ", ";

		strJson += "\"stateProductId21\": " + stateProductId21 + ", ";
		strJson += "\"stateProductId22\": " + stateProductId22 + ", ";

		strJson += "\"stateBuyProduct\": " + stateBuyProduct + ", ";
		
		strJson += "\"stateFirstLobby\": " + stateFirstLobby + ", ";
		
		strJson += "\"stateFacebookLike\": " + stateFacebookLike + ", ";
		strJson += "\"stateTwitterLike\": " + stateTwitterLike + ", ";
		strJson += "\"stateRenreviaLike\": " + stateRenreviaLike + ", ";
		
		strJson += "\"stateFacebookLogin\": " + stateFacebookLogin + ", ";
		
		strJson += "}";
		
		PlayerPrefs.SetString ("jsonString_InAppPurchase", strJson);
		Debug.Log (strJson);
	}

	public void LoadData_InAppPurchase ()
	{
		if (bStart == false)
			return;
		
		// The same first-run rule as the other loaders: with nothing stored, the current values
		// are saved and returned.
		string strJson = PlayerPrefs.GetString ("jsonString_InAppPurchase", "empty");
		if (strJson == "empty") {
			SaveData_InAppPurchase ();
			return;
		}

		strJson = strJson.Replace ("&quot;", "\"");
		Debug.Log (strJson);
		Dictionary<string,object> jsonArray = (Json.Deserialize (strJson)) as Dictionary<string,object>;

		// Each key is optional. A field whose key is absent keeps its current value instead of
		// being reset to 0.
		if (jsonArray.ContainsKey ("stateProductId1")) {
			stateProductId1 = (int)(long)jsonArray ["stateProductId1"];
		}
		
		if (jsonArray.ContainsKey ("stateProductId2")) {
			stateProductId2 = (int)(long)jsonArray ["stateProductId2"];
		}
		
		if (jsonArray.ContainsKey ("stateProductId3")) {
			stateProductId3 = (int)(long)jsonArray ["stateProductId3"];
		}
		
		if (jsonArray.ContainsKey ("stateProductId5")) {
			stateProductId5 = (int)(long)jsonArray ["stateProductId5"];
		}
		
		if (jsonArray.ContainsKey ("stateProductId6")) {
			stateProductId6 = (int)(long)jsonArray ["stateProductId6"];
		}
		
		if (jsonArray.ContainsKey ("stateProductId7")) {
			stateProductId7 = (int)(long)jsonArray ["stateProductId7"];
		}

		if (jsonArray.ContainsKey ("stateProductId8")) {
			stateProductId8 = (int)(long)jsonArray ["stateProductId8"];
		}

		if (jsonArray.ContainsKey ("stateProductId9")) {
			stateProductId9 = (int)(long)jsonArray ["stateProductId9"];
		}

		if (jsonArray.ContainsKey ("stateProductId10")) {
			stateProductId10 = (int)(long)jsonArray ["stateProductId10"];
		}

		if (jsonArray.ContainsKey ("stateProductId11")) {
			stateProductId11 = (int)(long)jsonArray ["stateProductId11"];
		}

		if (jsonArray.ContainsKey ("stateProductId21")) {
			stateProductId21 = (int)(long)jsonArray ["stateProductId21"];
		}

		if (jsonArray.ContainsKey ("stateProductId22")) {
			stateProductId22 = (int)(long)jsonArray ["stateProductId22"];
		}

		if (jsonArray.ContainsKey ("stateBuyProduct")) {
			stateBuyProduct = (int)(long)jsonArray ["stateBuyProduct"];
		}
		
		if (jsonArray.ContainsKey ("stateFirstLobby")) {
			stateFirstLobby = (int)(long)jsonArray ["stateFirstLobby"];
		}
		
		if (jsonArray.ContainsKey ("stateFacebookLike")) {
			stateFacebookLike = (int)(long)jsonArray ["stateFacebookLike"];
		}
		
		if (jsonArray.ContainsKey ("stateTwitterLike")) {
			stateTwitterLike = (int)(long)jsonArray ["stateTwitterLike"];
		}
		
		if (jsonArray.ContainsKey ("stateRenreviaLike")) {
			stateRenreviaLike = (int)(long)jsonArray ["stateRenreviaLike"];
		}
		
		if (jsonArray.ContainsKey ("stateFacebookLogin")) {
			stateFacebookLogin = (int)(long)jsonArray ["stateFacebookLogin"];
		}
	}

	//圖鑑
	public bool Check_BookListReward ()
	{
		// Answers whether any book reward needs attention. A first pass returns true as soon as
		// any row's state is 1. A second pass stops at the first row that is either state 0 with
		// all of its listed players owned, or state 2 with its stored time reached. Otherwise the
		// result is false.
		bool bValue = false;
		
		int rows_book = Google2u.playerbook_table.Instance.Rows.Count;
		for (int i = 0; i < rows_book; i++) {
			Google2u.playerbook_tableRow temp_pb_Row = Google2u.playerbook_table.Instance.Rows [i];
			// The list is indexed by _book_id, so each book id must be less than the list length
			// that LoadData_Book set, which is the row count.
			int stateSubReward = listBookSubRewardInfo [temp_pb_Row._book_id];
			if (stateSubReward == 1) {  		//有東西可以拿
				return true;
			}
		}
		
		for (int i = 0; i < rows_book; i++) {
			Google2u.playerbook_tableRow temp_pb_Row = Google2u.playerbook_table.Instance.Rows [i];
			int stateSubReward = listBookSubRewardInfo [temp_pb_Row._book_id];
			//越未入手，數字越小
			if (stateSubReward == 0) { 
				
				// Only slots other than -1 count as requirements. Example: ids 5, 9, -1, -1 give
				// needCount 2, and the row passes only if World reports owning both 5 and 9. A row
				// with all four slots at -1 gives 0 == 0 and passes.
				int checkCount = 0;
				int needCount = 0; //檢查需求數量
				if (temp_pb_Row._player_id_0 != -1) {
					needCount++;
					if (Singleton<World>.Instance.IsPlayerID (temp_pb_Row._player_id_0)) {
						checkCount++;
					}
				}
				if (temp_pb_Row._player_id_1 != -1) {
					needCount++;
					if (Singleton<World>.Instance.IsPlayerID (temp_pb_Row._player_id_1)) {
						checkCount++;
					}
				}
				if (temp_pb_Row._player_id_2 != -1) {
					needCount++;
					if (Singleton<World>.Instance.IsPlayerID (temp_pb_Row._player_id_2)) {
						checkCount++;
					}
				}
				if (temp_pb_Row._player_id_3 != -1) {
					needCount++;
					if (Singleton<World>.Instance.IsPlayerID (temp_pb_Row._player_id_3)) {
						checkCount++;
					}
				}
				
				if (checkCount == needCount) {
					bValue = true;
				}
				
			} else if (stateSubReward == 2) {		//等待中
				long temp = 0;
				// Reads a DateTime stored with ToBinary as a decimal string. span is the stored
				// time minus now, so zero or less means that moment has passed. A row with no
				// stored time never passes.
				string value = PlayerPrefs.GetString ("startTime_BookItem_" + temp_pb_Row._book_id, "empty");
				if (value != "empty") {
					temp = Convert.ToInt64 (value);
					DateTime oldDate = DateTime.FromBinary (temp);
					TimeSpan span = oldDate.Subtract (DateTime.Now);
					if (span.TotalSeconds <= 0) {
						bValue = true;
					}
				}
			}
			
			// bValue is never reset inside the loop, so this stops at the first row that
			// qualifies.
			if (bValue) {
				break;
			}
			
		}
		
		return bValue;
	}
	
	public void SaveData_Book ()
	{
		if (bStart == false)
			return;
		
		string strJson = "empty";
		strJson = "{";
		
		strJson += "\"stateBookReward_PlayerCount\": " + stateBookReward_PlayerCount + ", ";
		
		// Writes one key per playerbook_table row, so listBookSubRewardInfo must hold at least
		// that many entries. LoadData_Book guarantees this.
		for (int i = 0; i < Google2u.playerbook_table.Instance.Rows.Count; i++) {
			strJson += "\"listBookSubRewardInfo_" + i + "\": " + listBookSubRewardInfo [i] + ", ";
		}
		
		strJson += "}";
		
		PlayerPrefs.SetString ("jsonString_Book", strJson);
		Debug.Log (strJson);
	}
	
	public void LoadData_Book ()
	{
		// The list is always rebuilt with exactly one entry per playerbook_table row. On a first
		// run every entry is 0 and the result is saved at once. Otherwise a missing key gives 0,
		// and saved indexes past the row count are dropped.
		Debug.Log ("LoadData_Book");
		if (bStart == false)
			return;
		
		string strJson = PlayerPrefs.GetString ("jsonString_Book", "empty");
		if (strJson == "empty") {
			listBookSubRewardInfo.Clear ();
			for (int i = 0; i < Google2u.playerbook_table.Instance.Rows.Count; i++) {
				listBookSubRewardInfo.Add (0);
			}
			SaveData_Book ();
			return;
		}
		strJson = strJson.Replace ("&quot;", "\"");
		
		Debug.Log (strJson);
		Dictionary<string,object> jsonArray = (Json.Deserialize (strJson)) as Dictionary<string,object>;
		
		if (jsonArray.ContainsKey ("stateBookReward_PlayerCount")) {
			stateBookReward_PlayerCount = (int)(long)jsonArray ["stateBookReward_PlayerCount"];
		}
		
		listBookSubRewardInfo.Clear ();
		for (int i = 0; i < Google2u.playerbook_table.Instance.Rows.Count; i++) {
			if (jsonArray.ContainsKey ("listBookSubRewardInfo_" + i)) {
				int value = (int)(long)jsonArray ["listBookSubRewardInfo_" + i];
				listBookSubRewardInfo.Add (value);
			} else {
				listBookSubRewardInfo.Add (0);
			}
		}

	}
	
	//派遣
	public bool Check_DispatchList ()
	{
		// Returns true when 5 or more missions exist, or would exist after adding one per 10800
		// seconds (three hours) since the "startTime_Dispatch" moment. Example: 2 missions and
		// 33000 seconds elapsed give 33000 / 10800 = 3, and 2 + 3 = 5, so the result is true. At
		// 25000 seconds only 2 more are added, 4 in total, so the result is false.
		int valTemp = listDispatchItem.Count;
		if (valTemp >= 5) {
			return true;
		}
		
		long temp = 0;
		string value = PlayerPrefs.GetString ("startTime_Dispatch", "empty");
		if (value != "empty") {
			temp = Convert.ToInt64 (value);
			DateTime oldDate = DateTime.FromBinary (temp);
			TimeSpan span = oldDate.Subtract (DateTime.Now);
			
			if (span.TotalSeconds < 0) {
				// span is negative here, so it is negated to get the elapsed seconds.
				// Convert.ToInt32 rounds to the nearest whole second.
				int plusTime = Convert.ToInt32 (span.TotalSeconds) * -1;					//獲取以經過的時間
				int plusCount = plusTime / 10800;	//可新增的try數
				
				if (valTemp + plusCount >= 5) {
					return true;
				}
			}
		}
		
		return false;
	}
	
	public void CreateDispatchItem ()
	{
		// Weighted pick over dispatch_map_table. It first sums the _rate column, then walks the
		// running total until it passes a random value. Example: rates 50, 30 and 20 with randVal
		// 65 skip row 0 (running total 50) and choose row 1 (running total 80).
		int rateTemp = 0;
		for (int i = 0; i < Google2u.dispatch_map_table.Instance.Rows.Count; i++) {
			Google2u.dispatch_map_tableRow itemTemp = Google2u.dispatch_map_table.Instance.Rows [i];
			rateTemp += itemTemp._rate;
		}
		
		// The integer Random.Range excludes its maximum, so randVal lies in 0 to total - 1. If
		// every rate is 0, the range is (0, 0), which returns 0, no row satisfies 0 < 0, and no
		// mission is added.
		int randVal = UnityEngine.Random.Range (0, rateTemp);
		rateTemp = 0;
		int indexTemp = 0;
		for (int i = 0; i < Google2u.dispatch_map_table.Instance.Rows.Count; i++) {
			Google2u.dispatch_map_tableRow itemTemp = Google2u.dispatch_map_table.Instance.Rows [i];
			rateTemp += itemTemp._rate;
			if (randVal < rateTemp) {
				indexTemp = i;
				
				DispatchItemInfo dInfo = new DispatchItemInfo ();
				dInfo.indexMap = indexTemp;
				dInfo.state = DispatchItemState.ready;
				
				//隨機一批數值
				dInfo.rateInfection = UnityEngine.Random.Range (itemTemp._fail_min_rate, itemTemp._fail_max_rate + 1);
				dInfo.timeDispatch = UnityEngine.Random.Range (itemTemp._time_min, itemTemp._time_max + 1);
				dInfo.levelDifficulty = GetDifficultDispatch ();
				dInfo.countWeapon01 = 0;
				dInfo.countWeapon02 = 0;
				dInfo.countWeapon03 = 0;
				dInfo.countWeapon04 = 0;
				
				// Each required player adds one to a randomly chosen weapon counter, 0 to 3, so
				// the four counts always add up to the player count from GetCount_NeedPlayer.
				int countPlayer = GetCount_NeedPlayer (dInfo.levelDifficulty);
				for (int j = 0; j < countPlayer; j++) {
					int indexWeapon = UnityEngine.Random.Range (0, 4);
					if (indexWeapon == 0) {
						dInfo.countWeapon01++;
					} else if (indexWeapon == 1) {
						dInfo.countWeapon02++;
					} else if (indexWeapon == 2) {
						dInfo.countWeapon03++;
					} else if (indexWeapon == 3) {
						dInfo.countWeapon04++;
					}
				}
				
				// indexItem is set to the mission's position in listDispatchItem.
				// LoadData_Dispatch sets it the same way.
				dInfo.indexItem = listDispatchItem.Count;
				listDispatchItem.Add (dInfo);
				
				break;
			}
		}
	}
	
	//派遣地點難度
	public int GetDifficultDispatch ()
	{
		// Rolls a mission difficulty from the current levelDispatch. Each branch compares randVal,
		// from 0 to 999, with rising cumulative thresholds out of 1000. Example at level 3: 830 is
		// at least 820 and below 940, so the result is 3, which has a 12% chance. Level 1 gives 1
		// 90% of the time and 2 otherwise, and no level yields more than 7.
		int resultValue = 1;
		
		int levelDispatchTemp = levelDispatch;
		int randVal = UnityEngine.Random.Range (0, 1000);
		
		if (levelDispatchTemp == 1) {
			if (randVal < 900) {
				resultValue = 1;
			} else {
				resultValue = 2;
			}
		} else if (levelDispatchTemp == 2) {
			if (randVal < 770) {
				resultValue = 1;
			} else if (randVal < 920) {
				resultValue = 2;
			} else {
				resultValue = 3;
			}
		} else if (levelDispatchTemp == 3) {
			if (randVal < 640) {
				resultValue = 1;
			} else if (randVal < 820) {
				resultValue = 2;
			} else if (randVal < 940) {
				resultValue = 3;
			} else {
				resultValue = 4;
			}
		} else if (levelDispatchTemp == 4) {
			if (randVal < 540) {
				resultValue = 1;
			} else if (randVal < 720) {
				resultValue = 2;
			} else if (randVal < 860) {
				resultValue = 3;
			} else if (randVal < 950) {
				resultValue = 4;
			} else {
				resultValue = 5;
			}
		} else if (levelDispatchTemp == 5) {
			if (randVal < 460) {
				resultValue = 1;
			} else if (randVal < 640) {
				resultValue = 2;
			} else if (randVal < 780) {
				resultValue = 3;
			} else if (randVal < 890) {
				resultValue = 4;
			} else if (randVal < 960) {
				resultValue = 5;
			} else {
				resultValue = 6;
			}
		} else if (levelDispatchTemp == 6) {
			if (randVal < 400) {
				resultValue = 1;
			} else if (randVal < 570) {
				resultValue = 2;
			} else if (randVal < 710) {
				resultValue = 3;
			} else if (randVal < 820) {
				resultValue = 4;
			} else if (randVal < 910) {
				resultValue = 5;
			} else if (randVal < 970) {
				resultValue = 6;
			} else {
				resultValue = 7;
			}
		} else if (levelDispatchTemp == 7) {
			if (randVal < 360) {
				resultValue = 1;
			} else if (randVal < 530) {
				resultValue = 2;
			} else if (randVal < 670) {
				resultValue = 3;
			} else if (randVal < 790) {
				resultValue = 4;
			} else if (randVal < 890) {
				resultValue = 5;
			} else if (randVal < 960) {
				resultValue = 6;
			} else {
				resultValue = 7;
			}
		} else if (levelDispatchTemp == 8) {
			if (randVal < 330) {
				resultValue = 1;
			} else if (randVal < 490) {
				resultValue = 2;
			} else if (randVal < 630) {
				resultValue = 3;
			} else if (randVal < 760) {
				resultValue = 4;
			} else if (randVal < 870) {
				resultValue = 5;
			} else if (randVal < 950) {
				resultValue = 6;
			} else {
				resultValue = 7;
			}
		} else if (levelDispatchTemp == 9) {
			if (randVal < 300) {
				resultValue = 1;
			} else if (randVal < 460) {
				resultValue = 2;
			} else if (randVal < 600) {
				resultValue = 3;
			} else if (randVal < 730) {
				resultValue = 4;
			} else if (randVal < 850) {
				resultValue = 5;
			} else if (randVal < 940) {
				resultValue = 6;
			} else {
				resultValue = 7;
			}
		} else {
			// Every levelDispatch outside 1 to 9, including 0, negatives and 10 or more, uses this
			// last table.
			if (randVal < 270) {
				resultValue = 1;
			} else if (randVal < 430) {
				resultValue = 2;
			} else if (randVal < 570) {
				resultValue = 3;
			} else if (randVal < 700) {
				resultValue = 4;
			} else if (randVal < 830) {
				resultValue = 5;
			} else if (randVal < 930) {
				resultValue = 6;
			} else {
				resultValue = 7;
			}
		}
		
		return resultValue;
	}
	
	//派遣需要數
	public int GetCount_NeedPlayer (int _levelDifficulty)
	{
		// The upper bound is exclusive. Difficulty 1 gives 2 or 3 players and difficulty 2 gives 2
		// to 4. Each step after that shifts the range up by one, and 7 or any unlisted value, 0
		// included, gives 7 to 9.
		int resultValue = 0;
		
		if (_levelDifficulty == 1) {
			resultValue = UnityEngine.Random.Range (2, 4);
		} else if (_levelDifficulty == 2) {
			resultValue = UnityEngine.Random.Range (2, 5);
		} else if (_levelDifficulty == 3) {
			resultValue = UnityEngine.Random.Range (3, 6);
		} else if (_levelDifficulty == 4) {
			resultValue = UnityEngine.Random.Range (4, 7);
		} else if (_levelDifficulty == 5) {
			resultValue = UnityEngine.Random.Range (5, 8);
		} else if (_levelDifficulty == 6) {
			resultValue = UnityEngine.Random.Range (6, 9);
		} else {
			resultValue = UnityEngine.Random.Range (7, 10);
		}
		
		return resultValue;
	}

	//第一次派遣初始設定
	public void FirstDispatchSetting ()
	{
		// Frees every player, replaces all missions with three freshly rolled ones and saves. The
		// save is skipped while bStart is false, but the in-memory reset still happens.
		for (int i = 0; i < Singleton<World>.Instance.listPlayer.Count; i++) {
			PlayerInfo playerInfo = Singleton<World>.Instance.listPlayer [i];
			playerInfo.stateDispatch = 0;
		}
		
		listDispatchItem.Clear ();
		
		CreateDispatchItem ();
		CreateDispatchItem ();
		CreateDispatchItem ();
		
		SaveData_Dispatch ();
	}
	
	public void SaveData_Dispatch ()
	{
		if (bStart == false)
			return;
		
		string strJson = "empty";
		strJson = "{";
		
		strJson += "\"levelDispatch\": " + levelDispatch + ", ";
		
		// Refreshes the counter from the list on every save, so the saved count always matches the
		// number of mission keys written.
		countDispatchItem = listDispatchItem.Count;
		strJson += "\"countDispatchItem\": " + countDispatchItem + ", ";
		for (int i = 0; i < countDispatchItem; i++) {
			DispatchItemInfo dInfo = listDispatchItem [i];
			strJson += "\"listDispatchItem_" + i + "_state\": " + (int)dInfo.state + ", ";
			strJson += "\"listDispatchItem_" + i + "_indexMap\": " + dInfo.indexMap + ", ";
			strJson += "\"listDispatchItem_" + i + "_rateInfection\": " + dInfo.rateInfection + ", ";
			strJson += "\"listDispatchItem_" + i + "_timeDispatch\": " + dInfo.timeDispatch + ", ";
			strJson += "\"listDispatchItem_" + i + "_originTimeDispatch\": " + dInfo.originTimeDispatch + ", ";
			strJson += "\"listDispatchItem_" + i + "_levelDifficulty\": " + dInfo.levelDifficulty + ", ";
			strJson += "\"listDispatchItem_" + i + "_countWeapon01\": " + dInfo.countWeapon01 + ", ";
			strJson += "\"listDispatchItem_" + i + "_countWeapon02\": " + dInfo.countWeapon02 + ", ";
			strJson += "\"listDispatchItem_" + i + "_countWeapon03\": " + dInfo.countWeapon03 + ", ";
			strJson += "\"listDispatchItem_" + i + "_countWeapon04\": " + dInfo.countWeapon04 + ", ";
			// The start time is the only mission value stored as a JSON string, so it is quoted.
			// The loader reads it back with a string cast.
			strJson += "\"listDispatchItem_" + i + "_strStartTime\": \"" + dInfo.strStartTime + "\", ";
			// The per-mission player count is written before the ids so LoadData_Dispatch knows
			// how many "_listPlayer_j" keys to read.
			strJson += "\"listDispatchItem_" + i + "_countPlayer\": " + dInfo.listPlayer.Count + ", ";
			for (int j = 0; j < dInfo.listPlayer.Count; j++) {
				strJson += "\"listDispatchItem_" + i + "_listPlayer_" + j + "\": " + dInfo.listPlayer [j] + ", ";
			}
		}
		
		strJson += "}";
		
		PlayerPrefs.SetString ("jsonString_Dispatch", strJson);
		Debug.Log (strJson);
	}
	
	public void LoadData_Dispatch ()
	{
		Debug.Log ("LoadData_Dispatch");
		if (bStart == false)
			return;
		
		// On a first run the current, possibly empty, mission list is saved, and the player
		// dispatch flags below are not recomputed.
		string strJson = PlayerPrefs.GetString ("jsonString_Dispatch", "empty");
		if (strJson == "empty") {
			SaveData_Dispatch ();
			return;
		}
		strJson = strJson.Replace ("&quot;", "\"");
		
		Debug.Log (strJson);
		Dictionary<string,object> jsonArray = (Json.Deserialize (strJson)) as Dictionary<string,object>;
		
		if (jsonArray.ContainsKey ("levelDispatch")) {
			levelDispatch = (int)(long)jsonArray ["levelDispatch"];
		}
		
		// If this key is absent, the field keeps its previous value, and that value still drives
		// the rebuild loop below.
		if (jsonArray.ContainsKey ("countDispatchItem")) {
			countDispatchItem = (int)(long)jsonArray ["countDispatchItem"];
		}
		
		listDispatchItem.Clear ();
		for (int i = 0; i < countDispatchItem; i++) {
			DispatchItemInfo dInfo = new DispatchItemInfo ();
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_state")) {
				dInfo.state = (DispatchItemState)(int)(long)jsonArray ["listDispatchItem_" + i + "_state"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_indexMap")) {
				dInfo.indexMap = (int)(long)jsonArray ["listDispatchItem_" + i + "_indexMap"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_rateInfection")) {
				dInfo.rateInfection = (int)(long)jsonArray ["listDispatchItem_" + i + "_rateInfection"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_timeDispatch")) {
				dInfo.timeDispatch = (int)(long)jsonArray ["listDispatchItem_" + i + "_timeDispatch"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_originTimeDispatch")) {
				dInfo.originTimeDispatch = (int)(long)jsonArray ["listDispatchItem_" + i + "_originTimeDispatch"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_levelDifficulty")) {
				dInfo.levelDifficulty = (int)(long)jsonArray ["listDispatchItem_" + i + "_levelDifficulty"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_countWeapon01")) {
				dInfo.countWeapon01 = (int)(long)jsonArray ["listDispatchItem_" + i + "_countWeapon01"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_countWeapon02")) {
				dInfo.countWeapon02 = (int)(long)jsonArray ["listDispatchItem_" + i + "_countWeapon02"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_countWeapon03")) {
				dInfo.countWeapon03 = (int)(long)jsonArray ["listDispatchItem_" + i + "_countWeapon03"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_countWeapon04")) {
				dInfo.countWeapon04 = (int)(long)jsonArray ["listDispatchItem_" + i + "_countWeapon04"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_strStartTime")) {
				dInfo.strStartTime = (string)jsonArray ["listDispatchItem_" + i + "_strStartTime"];
			}
			if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_countPlayer")) {
				dInfo.countPlayer = (int)(long)jsonArray ["listDispatchItem_" + i + "_countPlayer"];
			}
			
			// Rebuilt from the saved count. Indexes with no key are skipped, so the list can end
			// up shorter than countPlayer.
			dInfo.listPlayer.Clear ();
			for (int j = 0; j < dInfo.countPlayer; j++) {
				if (jsonArray.ContainsKey ("listDispatchItem_" + i + "_listPlayer_" + j)) {
					int value = (int)(long)jsonArray ["listDispatchItem_" + i + "_listPlayer_" + j];
					dInfo.listPlayer.Add (value);
				}
			}
			
			dInfo.indexItem = listDispatchItem.Count;	
			listDispatchItem.Add (dInfo);
		}
		
		//userInfo Init
		for (int i = 0; i < Singleton<World>.Instance.listPlayer.Count; i++) {
			PlayerInfo playerInfo = Singleton<World>.Instance.listPlayer [i];
			playerInfo.stateDispatch = 0;
		}
		for (int i = 0; i < listDispatchItem.Count; i++) {
			DispatchItemInfo dInfo = listDispatchItem [i];
			for (int j = 0; j < dInfo.listPlayer.Count; j++) {
				int pId = dInfo.listPlayer [j];
				PlayerInfo playerInfo = Singleton<World>.Instance.GetPlayerInfoByUniqueID (pId);
				playerInfo.stateDispatch = 1;
			}
		}
	}

	public void ResetDispatchStateInfo ()
	{
		// The same recompute as the end of LoadData_Dispatch, run on the current in-memory
		// missions without reading PlayerPrefs.
		for (int i = 0; i < Singleton<World>.Instance.listPlayer.Count; i++) {
			PlayerInfo playerInfo = Singleton<World>.Instance.listPlayer [i];
			playerInfo.stateDispatch = 0;
		}
		for (int i = 0; i < listDispatchItem.Count; i++) {
			DispatchItemInfo dInfo = listDispatchItem [i];
			for (int j = 0; j < dInfo.listPlayer.Count; j++) {
				int pId = dInfo.listPlayer [j];
				PlayerInfo playerInfo = Singleton<World>.Instance.GetPlayerInfoByUniqueID (pId);
				playerInfo.stateDispatch = 1;						
			}
		}
	}

	//City Mode I
	public void AddMapInfo (int _id, int _weaponType)
	{
		// An id of -1 is ignored. Nothing checks for duplicates, so adding an existing mapID
		// creates a second entry, and the lookups below only ever find the first one.
		if (_id == -1)
			return;

		MapItemInfo item = new MapItemInfo ();
		item.mapID = _id;
		item.weaponType = _weaponType;
		listMapInfo.Add (item);
	}

	public void InitMapInfo ()
	{
		// Replaces the list with one entry per map table row. Each entry gets a random weapon type
		// from 0 to 3, since the upper bound 4 is excluded.
		listMapInfo.Clear ();
		for (int i = 0; i < Google2u.map.Instance.Rows.Count; i++) {
			MapItemInfo item = new MapItemInfo ();
			item.mapID = Google2u.map.Instance.Rows [i]._id;
			item.weaponType = UnityEngine.Random.Range (0, 4);
			listMapInfo.Add (item);
		}
	}

	public void SetBestWeaponType ()
	{
		for (int i = 0; i < listMapInfo.Count; i++) {
			// Rerolls the weapon type of every map entry in memory. The result persists only after
			// SaveData_Map.
			listMapInfo [i].weaponType = UnityEngine.Random.Range (0, 4);
		}
	}

	public int GetBestWeaponType (int _mapID)
	{
		// Returns 0 when no entry matches, which cannot be told apart from weapon type 0.
		int value = 0;
		for (int i = 0; i < listMapInfo.Count; i++) {
			if (listMapInfo [i].mapID == _mapID) {
				value = listMapInfo [i].weaponType;
				break;
			}
		}
		return value;
	}

	public MapItemInfo GetMapInfo (int _mapID)
	{
		// Returns the first entry with that mapID, or null if none matches.
		MapItemInfo value = null; 
		for (int i = 0; i < listMapInfo.Count; i++) {
			if (listMapInfo [i].mapID == _mapID) {
				value = listMapInfo [i];
				break;
			}
		}
		return value;
	}

	//MapMode I
	public void CheckSpecialStage ()
	{
		// Through day 4 there are no special stages. Both ids are set to -1 and saved.
		if (Singleton<World>.Instance.countDay <= 4) {
			mapIdHelp = -1; mapIdBoss = -1;
			SaveData_Map ();
			return;
		}

		int worldLevel = Singleton<World>.Instance.groupInfo.level;
		
		List<int> listMapId = new List<int> ();
		
		int maxCount = Google2u.map.Instance.Rows.Count;
		for (int i = 0; i < maxCount; i++) {
			// Only maps whose _level is at or below the group level are candidates. Both picks
			// below draw from this list.
			if (worldLevel >= Google2u.map.Instance.Rows [i]._level) {
				listMapId.Add (Google2u.map.Instance.Rows [i]._id);
			}
		}
		
		//help map
		float rateValueA = Google2u.headshot_rate_table.Instance.Rows [0]._rate_map_help;

		// Random.value lies between 0 and 1, so a table rate of 0.3 picks a help map about 30% of
		// the time. A rate of 0 never picks one.
		if (UnityEngine.Random.value < rateValueA) {
			int piceChoice = UnityEngine.Random.Range (0, listMapId.Count);
			mapIdHelp = listMapId [piceChoice];
			// Removing the chosen id ensures the boss map, if one is chosen, differs from the help
			// map.
			listMapId.RemoveAt (piceChoice);
		} else {
			mapIdHelp = -1;
		}
		
		//boss map
		float rateValueB = Google2u.headshot_rate_table.Instance.Rows [0]._rate_map_boss;
		// The boss roll happens only while candidates remain. Otherwise, or when the roll fails,
		// there is no boss map.
		if (listMapId.Count > 0 && UnityEngine.Random.value < rateValueB) {
			int piceChoice = UnityEngine.Random.Range (0, listMapId.Count);
			mapIdBoss = listMapId [piceChoice];
			listMapId.RemoveAt (piceChoice);
		} else {	
			mapIdBoss = -1;
		}
		
		SaveData_Map ();

	}
	
	public void SaveData_Map ()
	{
		if (bStart == false)
			return;
		
		string strJson = "empty";
		strJson = "{";
		
		strJson += "\"mapIdHelp\": " + mapIdHelp + ", ";
		strJson += "\"mapIdBoss\": " + mapIdBoss + ", ";
		
		// The map count key comes before the indexed entries. LoadData_Map reads it to decide
		// between rebuilding the list and rolling a fresh one with InitMapInfo.
		strJson += "\"listMapInfo.Count\": " + listMapInfo.Count + ", ";
		for (int i = 0; i < listMapInfo.Count; i++) {
			MapItemInfo item = listMapInfo [i];
			strJson += "\"listMapInfo_" + i + "_mapID\": " + item.mapID + ", ";
			strJson += "\"listMapInfo_" + i + "_weaponType\": " + item.weaponType + ", ";
			strJson += "\"listMapInfo_" + i + "_currentStageLevel\": " + item.currentStageLevel + ", ";
			strJson += "\"listMapInfo_" + i + "_stageEasyReward01\": " + item.stageEasyReward01 + ", ";
			strJson += "\"listMapInfo_" + i + "_stageEasyReward02\": " + item.stageEasyReward02 + ", ";
			strJson += "\"listMapInfo_" + i + "_stageEasyReward03\": " + item.stageEasyReward03 + ", ";
			strJson += "\"listMapInfo_" + i + "_stageNormalReward01\": " + item.stageNormalReward01 + ", ";
			strJson += "\"listMapInfo_" + i + "_stageNormalReward02\": " + item.stageNormalReward02 + ", ";
			strJson += "\"listMapInfo_" + i + "_stageNormalReward03\": " + item.stageNormalReward03 + ", ";
			strJson += "\"listMapInfo_" + i + "_stageHardReward01\": " + item.stageHardReward01 + ", ";
			strJson += "\"listMapInfo_" + i + "_stageHardReward02\": " + item.stageHardReward02 + ", ";
			strJson += "\"listMapInfo_" + i + "_stageHardReward03\": " + item.stageHardReward03 + ", ";
			
			//stage info
			for (int j = 0; j < 10; j++) {
				MapStageInfo stageInfo_Easy = item.listStageInfo_Easy [j];
				strJson += "\"listMapInfo_" + i + "_listStageInfo_Easy_" + j + "_countStar\": " + stageInfo_Easy.countStar + ", ";
				strJson += "\"listMapInfo_" + i + "_listStageInfo_Easy_" + j + "_stateClear\": " + stageInfo_Easy.stateClear + ", ";
				
				MapStageInfo stageInfo_Normal = item.listStageInfo_Normal [j];
				strJson += "\"listMapInfo_" + i + "_listStageInfo_Normal_" + j + "_countStar\": " + stageInfo_Normal.countStar + ", ";
				strJson += "\"listMapInfo_" + i + "_listStageInfo_Normal_" + j + "_stateClear\": " + stageInfo_Normal.stateClear + ", ";
				
				MapStageInfo stageInfo_Hard = item.listStageInfo_Hard [j];
				strJson += "\"listMapInfo_" + i + "_listStageInfo_Hard_" + j + "_countStar\": " + stageInfo_Hard.countStar + ", ";
				strJson += "\"listMapInfo_" + i + "_listStageInfo_Hard_" + j + "_stateClear\": " + stageInfo_Hard.stateClear + ", ";
			}
			
		}
		
		strJson += "}";
		
		PlayerPrefs.SetString ("jsonString_Map", strJson);
		Debug.Log (strJson);
		
	}

	public void LoadData_Map ()
	{
		if (bStart == false)
			return;
		
		string strJson = PlayerPrefs.GetString ("jsonString_Map", "empty");
		if (strJson == "empty") {
			SaveData_Map ();
			return;
		}
		strJson = strJson.Replace ("&quot;", "\"");
		
		Dictionary<string,object> jsonArray = (Json.Deserialize (strJson)) as Dictionary<string,object>;
		
		if (jsonArray.ContainsKey ("mapIdHelp")) {
			mapIdHelp = (int)(long)jsonArray ["mapIdHelp"];
		}
		if (jsonArray.ContainsKey ("mapIdBoss")) {
			mapIdBoss = (int)(long)jsonArray ["mapIdBoss"];
		}
		
		int countTemp = 0;
		// The in-memory list is cleared only when the count key exists. If it is missing,
		// countTemp stays 0 and InitMapInfo clears the list and rebuilds it anyway.
		if (jsonArray.ContainsKey ("listMapInfo.Count")) {
			countTemp = (int)(long)jsonArray ["listMapInfo.Count"];

			listMapInfo.Clear ();
		}

		//init
		if (countTemp == 0) {
			// A stored count of 0 rolls a new set of maps with random weapon types in place of a
			// saved set.
			InitMapInfo ();
		}	
		else {
			for (int i = 0; i < countTemp; i++) {
				MapItemInfo item = new MapItemInfo ();
				// mapID and weaponType are read without a key check, so every counted entry must
				// carry both keys.
				item.mapID = (int)(long)jsonArray ["listMapInfo_" + i + "_mapID"];
				item.weaponType = (int)(long)jsonArray ["listMapInfo_" + i + "_weaponType"];
				// The current stage level and all nine reward values are read as one group when
				// the current stage level key is present. Without it, the item keeps its
				// MapItemInfo defaults.
				if (jsonArray.ContainsKey ("listMapInfo_" + i + "_currentStageLevel")) {
					item.currentStageLevel = (int)(long)jsonArray ["listMapInfo_" + i + "_currentStageLevel"];
					item.stageEasyReward01 = (int)(long)jsonArray ["listMapInfo_" + i + "_stageEasyReward01"];
					item.stageEasyReward02 = (int)(long)jsonArray ["listMapInfo_" + i + "_stageEasyReward02"];
					item.stageEasyReward03 = (int)(long)jsonArray ["listMapInfo_" + i + "_stageEasyReward03"];
					item.stageNormalReward01 = (int)(long)jsonArray ["listMapInfo_" + i + "_stageNormalReward01"];		
					item.stageNormalReward02 = (int)(long)jsonArray ["listMapInfo_" + i + "_stageNormalReward02"];
					item.stageNormalReward03 = (int)(long)jsonArray ["listMapInfo_" + i + "_stageNormalReward03"];
					item.stageHardReward01 = (int)(long)jsonArray ["listMapInfo_" + i + "_stageHardReward01"];
					item.stageHardReward02 = (int)(long)jsonArray ["listMapInfo_" + i + "_stageHardReward02"];
					item.stageHardReward03 = (int)(long)jsonArray ["listMapInfo_" + i + "_stageHardReward03"];
				}
				
				// The presence of the first Normal stage key decides whether all thirty stage
				// values are read. Without it, the stage lists keep their defaults.
				if (jsonArray.ContainsKey ("listMapInfo_" + i + "_listStageInfo_Normal_0_countStar")) {
					for (int j = 0; j < 10; j++) {
						item.listStageInfo_Easy [j].countStar = (int)(long)jsonArray ["listMapInfo_" + i + "_listStageInfo_Easy_" + j + "_countStar"];
						item.listStageInfo_Easy [j].stateClear = (int)(long)jsonArray ["listMapInfo_" + i + "_listStageInfo_Easy_" + j + "_stateClear"];
						
						item.listStageInfo_Normal [j].countStar = (int)(long)jsonArray ["listMapInfo_" + i + "_listStageInfo_Normal_" + j + "_countStar"];
						item.listStageInfo_Normal [j].stateClear = (int)(long)jsonArray ["listMapInfo_" + i + "_listStageInfo_Normal_" + j + "_stateClear"];
						
						item.listStageInfo_Hard [j].countStar = (int)(long)jsonArray ["listMapInfo_" + i + "_listStageInfo_Hard_" + j + "_countStar"];
						item.listStageInfo_Hard [j].stateClear = (int)(long)jsonArray ["listMapInfo_" + i + "_listStageInfo_Hard_" + j + "_stateClear"];
					} 
				} 
			
				listMapInfo.Add (item);
			}
		}
		
		Debug.Log ("End LoadData_Map");
	}
	

	//Game
	public int GetPrice_Farm ()
	{
		// The cost rises with a power curve of the next level and is rounded up. At level 0, f = 1
		// gives 10. At level 1, 2^1.92 ≈ 3.78 gives 10 + 20 × 2.78 ≈ 65.7, which rounds up to 66.
		float f = (float)(Singleton<World>.Instance.levelFarm + 1);
		float price = 10 + 20 * (Mathf.Pow (f, 1.92f) - 1);
		int priceFinal = (int)Mathf.Ceil (price);
		return priceFinal;
	}
	
	public int GetPrice_Well ()
	{
		float f = (float)(Singleton<World>.Instance.levelWell + 1);
		float price = 10 + 20 * (Mathf.Pow (f, 1.92f) - 1);
		int priceFinal = (int)Mathf.Ceil (price);
		return priceFinal;
	}
	
	public int GetPrice_FoodInven ()
	{
		float f = (float)(Singleton<World>.Instance.levelFoodInven + 1);
		// Uses the same shape with a gentler 1.5 exponent. At level 1, 2^1.5 ≈ 2.83 gives 10 + 20
		// × 1.83 ≈ 46.6, which rounds up to 47.
		float price = 10 + 20 * (Mathf.Pow (f, 1.5f) - 1);
		int priceFinal = (int)Mathf.Ceil (price);
		return priceFinal;
	}
	
	public int GetPrice_WaterInven ()
	{
		float f = (float)(Singleton<World>.Instance.levelWaterInven + 1);
		float price = 10 + 20 * (Mathf.Pow (f, 1.5f) - 1);
		int priceFinal = (int)Mathf.Ceil (price);
		return priceFinal;
	}
	
	public int GetPrice_DefenceWall ()
	{
		float f = (float)(Singleton<World>.Instance.levelDefenceWall + 1);
		// The exponent 1.8 puts this between the farm and storage curves. At level 1, 2^1.8 ≈ 3.48
		// gives 10 + 20 × 2.48 ≈ 59.6, which rounds up to 60.
		float price = 10 + 20 * (Mathf.Pow (f, 1.8f) - 1);
		int priceFinal = (int)Mathf.Ceil (price);
		return priceFinal;
	}
	
	public int GetPrice_Fence ()
	{
		float f = (float)(Singleton<World>.Instance.levelFence + 1);
		float price = 3 + 5 * (Mathf.Pow (f, 1.749f) - 1);
		// Rounds up to the next multiple of 10. At level 0 the price is 3, giving 0.3 → 1 → 10. At
		// level 1 it is 3 + 5 × (3.36 - 1) ≈ 14.8, giving 1.48 → 2 → 20.
		int priceFinal = (int)(Mathf.Ceil (price * 0.1f) * 10);
		return priceFinal;
	}
	
	public int GetPrice_FindFood ()
	{
		// The cost grows linearly: 5 per next level, so level 0 costs 5 and level 3 costs 20. The
		// wood, parts and battle book prices follow the same pattern with 7, 10 and 5.
		return (5 * (Singleton<World>.Instance.levelFindFood + 1));
	}
	
	public int GetPrice_FindWater ()
	{
		return (5 * (Singleton<World>.Instance.levelFindWater + 1));
	}
	
	public int GetPrice_FindWood ()
	{
		return (7 * (Singleton<World>.Instance.levelFindWood + 1));
	}
	
	public int GetPrice_FindParts ()
	{
		return (10 * (Singleton<World>.Instance.levelFindParts + 1));
	}
	
	public int GetPrice_BattleBook ()
	{
		return (5 * (Singleton<World>.Instance.countBattleBook + 1));
	}

	//City Mode II
	public Google2u.mapRow GetMapData (int _id)
	{
		// A linear scan that returns the first row with a matching _id, or null if there is none.
		// GetMapHelpData works the same way on map_help_reward.
		for (int i = 0; i < Google2u.map.Instance.Rows.Count; i++) {
			Google2u.mapRow mData = Google2u.map.Instance.Rows [i];			
			if (mData._id == _id) {
				return mData;
			}
		}
		
		return null;
	}

	public Google2u.map_help_rewardRow GetMapHelpData (int _id)
	{
		for (int i = 0; i < Google2u.map_help_reward.Instance.Rows.Count; i++) {
			Google2u.map_help_rewardRow mData = Google2u.map_help_reward.Instance.Rows [i];			
			if (mData._id == _id) {
				return mData;
			}
		}
		
		return null;
	}

	//Promote Recipe
	public Google2u.promote_recipeRow GetPlayerUpradeRecipe (int _playerTier, int _playerGrade, int _weaponType)
	{
		// All three values must match. The first matching row is returned, and null means no
		// recipe exists for that tier, grade and weapon type.
		for (int i = 0; i < Google2u.promote_recipe.Instance.Rows.Count; i++) {
			Google2u.promote_recipeRow pData = Google2u.promote_recipe.Instance.Rows [i];			
			if (pData._char_tier == _playerTier && pData._promote_grade == _playerGrade && pData._weapon_type == _weaponType) {
				return pData;
			}
		}
		
		return null;
	}

	/// <summary>
	/// The last id handed out by GetUniqueID. It lives only in this static field, so each run of
	/// the process starts again from 0.
	/// </summary>
	static int lastUniqueID;

	public static int GetUniqueID ()
	{
		System.Random r = new System.Random ();
		// The base moment is 08:00 UTC on 1970-01-01, so the id is whole seconds since then.
		DateTime d1 = new DateTime (1970, 1, 1, 8, 0, 0, DateTimeKind.Utc);
		double past = (System.DateTime.UtcNow - d1).TotalSeconds;
		// Adds a random 0 to 99 to the rounded second count, so two ids generated within the same
		// second usually still differ.
		int random = (Convert.ToInt32 (past) + r.Next (100));
		// Forces each id to be greater than the previous one in this process. Example: if the
		// clock-based value is 1000042 but the last id was 1000050, the result is 1000051, which
		// is also stored as the new last id.
		random = lastUniqueID = Math.Max (random, lastUniqueID + 1);
		Debug.Log ("Generated Unique ID: " + random);
		return random;
	}

}
