/*
 * Tracks a lobby tutorial as a single step index, plus per-button states and an in-game upgrade
 * sub-tutorial, and stores them as a hand-built JSON string in PlayerPrefs. LoadData_Tutorial must
 * run first: it reads the saved values, rebuilds the button enable flags and sets the flag that
 * SetData requires. SetData then calls StartStep, which rewinds the saved index to the first step
 * of its section and replays the matching lobby action. Each later ClearStep call moves the index
 * forward by one through the Step_NN methods and saves. ClearStepUpgrade does the same for the
 * upgrade index. Many steps hand UI work to Lobby_ResourceDataLink.Instance, and that call is
 * skipped when the instance is null.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using MiniJSON;

public class MgrTutorial : Singleton<MgrTutorial>
{
	/// <summary>
	/// Gates both persistence methods. While it is false, SaveData_Tutorial and LoadData_Tutorial
	/// return at once, so nothing is read or written and SetData stays blocked.
	/// </summary>
	public bool bStart;
	
	/// <summary>
	/// Current step. Step_NN sets it to NN-1, so Step_13 leaves it at 12. ClearStep stops advancing
	/// once it reaches 36.
	/// </summary>
	public int indexTutorial;
	/// <summary>
	/// Neither saved nor loaded. SetData, StartStep and ClearStep each overwrite the initial 35
	/// with 36.
	/// </summary>
	public int indexTutorialEnd = 35;

	/// <summary>
	/// Persisted per-button states. LoadData_Tutorial maps any non-zero value to an enabled button,
	/// while StartStep replays the later lobby actions only when the value is exactly 1.
	/// </summary>
	public int stateButton_Survivor;
	public int stateButton_Store;
	public int stateButton_Friend;
	public int stateButton_Arcade;
	public int stateButton_BookList;
	public int stateButton_Dispatch;
	/// <summary>
	/// Saved and loaded together with the button states.
	/// </summary>
	public int stateReborn;

	/// <summary>
	/// Runtime-only enable flags that are not saved. They start true, Step_01 clears all of them,
	/// and LoadData_Tutorial recomputes them from the stateButton_ values.
	/// </summary>
	public bool bEnableButton_Survivor = true;
	public bool bEnableButton_Store = true;
	public bool bEnableButton_Friend = true;
	public bool bEnableButton_Arcade = true;
	public bool bEnableButton_BookList = true;
	public bool bEnableButton_Dispatch = true;

	/// <summary>
	/// Upgrade sub-tutorial index, running from 0 to 5 and advanced by ClearStepUpgrade. StartStep
	/// resets it to 0 when it forces the main index to 28.
	/// </summary>
	public int indexTutorial_Upgrade;
	public int stateUpgrade;
	public int stateLevelUp;

	/// <summary>
	/// Set only by LoadData_Tutorial when bStart is true, so SetData does nothing until a load has
	/// been attempted, even if no save existed.
	/// </summary>
	bool bLoadData;

	public void SetData()
	{
		// Requires LoadData_Tutorial to have run first, so that StartStep works from the restored
		// index rather than from field defaults.
		if(bLoadData == false)
		{
			return;
		}

		indexTutorialEnd = 36;
		StartStep();

		if(Lobby_ResourceDataLink.Instance != null)
		{
			// Runs after StartStep has settled the index and button flags.
			Lobby_ResourceDataLink.Instance.SetData();
		}
	}

	public void StartStep()
	{
		indexTutorialEnd = 36;

		// If the survivor button state is 1 while stateUpgrade is still 0, the index jumps to 28
		// and the upgrade sub-tutorial restarts at 0, whatever step was saved.
		if(stateButton_Survivor == 1)
		{
			if(stateUpgrade == 0)
			{
				indexTutorial = 28;

				indexTutorial_Upgrade = 0;

				if(Lobby_ResourceDataLink.Instance != null)
				{
					Lobby_ResourceDataLink.Instance.Action_Step29();
				}
			}
		}

		// First pass rewinds a resumed index to the start of its section: 0-5 restart from scratch
		// via Step_01, 6-10 go to 6, 11-15 to 11, 16-20 to 16, 21-22 to 21, 23-24 to 23 and 25-26
		// to 25. Values of 27 and above are kept. Example: a saved 13 becomes 11.
		if(indexTutorial < 6)
		{
			indexTutorial = 0;
			Step_01();
		}
		else if(indexTutorial < 11)
		{
			Step_07();
		}
		else if(indexTutorial < 16)
		{
			Step_12();
		}
		else if(indexTutorial < 21)
		{
			Step_17();
		}
		else if(indexTutorial < 23)
		{
			Step_22();
		}
		else if(indexTutorial < 25)
		{
			Step_24();
		}
		else if(indexTutorial < 27)
		{
			Step_26();
		}

		// Second pass acts on the index the first pass left and replays the lobby action for that
		// step. Example: a saved 8 goes through Step_07, which sets 6, and then Action_Step07 runs
		// here. Values with no branch here, such as 0, 27, 30 or 32, trigger nothing in this pass.
		if(indexTutorial == 6)
		{
			if(Lobby_ResourceDataLink.Instance != null)
			{
				Lobby_ResourceDataLink.Instance.Action_Step07();
			}
		}
		else if(indexTutorial == 11)
		{
			if(Lobby_ResourceDataLink.Instance != null)
			{
				Lobby_ResourceDataLink.Instance.Action_Step12();
			}
		}
		else if(indexTutorial == 16)
		{
			if(Lobby_ResourceDataLink.Instance != null)
			{
				Lobby_ResourceDataLink.Instance.Action_Step17();
			}
		}
		else if(indexTutorial == 21)
		{
			// In these resume branches the toast delay is set to 10 before each MiddleToast is
			// raised.
			Singleton<GameManager>.Instance._PanelTextAlram.dealyTime = 10f;
			Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 21"), false);

			if(Lobby_ResourceDataLink.Instance != null)
			{
				Lobby_ResourceDataLink.Instance.Action_Step22();
			}
		}
		else if(indexTutorial == 23)
		{
			Singleton<GameManager>.Instance._PanelTextAlram.dealyTime = 10f;
			Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 23"), false);

			if(Lobby_ResourceDataLink.Instance != null)
			{
				Lobby_ResourceDataLink.Instance.Action_Step24();
			}
		}
		else if(indexTutorial == 25)
		{
			Singleton<GameManager>.Instance._PanelTextAlram.dealyTime = 10f;
			Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 25"), false);

			if(Lobby_ResourceDataLink.Instance != null)
			{
				Lobby_ResourceDataLink.Instance.Action_Step26();
			}
		}
		else if(indexTutorial == 28)
		{
			// From 28 on, each lobby action is replayed only when the matching button state is
			// exactly 1.
			if(stateButton_Survivor == 1)
			{
				if(Lobby_ResourceDataLink.Instance != null)
				{
					Lobby_ResourceDataLink.Instance.Action_Step29();
				}
			}
		}
		else if(indexTutorial == 29)
		{
			if(stateButton_BookList == 1)
			{
				if(Lobby_ResourceDataLink.Instance != null)
				{
					Lobby_ResourceDataLink.Instance.Action_Step30();
				}
			}
		}
		else if(indexTutorial == 31)
		{
			if(stateButton_Store == 1)
			{
				if(Lobby_ResourceDataLink.Instance != null)
				{
					Lobby_ResourceDataLink.Instance.Action_Step32();
				}
			}
		}
		else if(indexTutorial == 33)
		{
			if(stateButton_Friend == 1)
			{
				if(Lobby_ResourceDataLink.Instance != null)
				{
					Lobby_ResourceDataLink.Instance.Action_Step34();
				}
			}
		}
		else if(indexTutorial == 34)
		{
			if(stateButton_Arcade == 1)
			{
				if(Lobby_ResourceDataLink.Instance != null)
				{
					Lobby_ResourceDataLink.Instance.Action_Step35();
				}
			}
		}
		else if(indexTutorial == 35)
		{
			if(stateButton_Dispatch == 1)
			{
				if(Lobby_ResourceDataLink.Instance != null)
				{
					Lobby_ResourceDataLink.Instance.Action_Step36();
				}
			}
		}
	}

	/// <summary>
	/// Advances exactly one step. For an index i below 35 it calls the Step method numbered i+2,
	/// which sets the index to i+1 and triggers that step's lobby action if it has one. Example:
	/// index 12 calls Step_14, giving index 13 and Action_Step14.
	/// </summary>
	public void ClearStep()
	{
		indexTutorialEnd = 36;

		if(indexTutorial == 0)
		{
			Step_02();
		}
		else if(indexTutorial == 1)
		{
			Step_03();
		}
		else if(indexTutorial == 2)
		{
			Step_04();
		}
		else if(indexTutorial == 3)
		{
			Step_05();
		}
		else if(indexTutorial == 4)
		{
			Step_06();
		}
		else if(indexTutorial == 5)
		{
			Step_07();
		}
		else if(indexTutorial == 6)
		{
			Step_08();
		}
		else if(indexTutorial == 7)
		{
			Step_09();
		}
		else if(indexTutorial == 8)
		{
			Step_10();
		}
		else if(indexTutorial == 9)
		{
			Step_11();
		}
		else if(indexTutorial == 10)
		{
			Step_12();
		}
		else if(indexTutorial == 11)
		{
			Step_13();
		}
		else if(indexTutorial == 12)
		{
			Step_14();
		}
		else if(indexTutorial == 13)
		{
			Step_15();
		}
		else if(indexTutorial == 14)
		{
			Step_16();
		}
		else if(indexTutorial == 15)
		{
			Step_17();
		}
		else if(indexTutorial == 16)
		{
			Step_18();
		}
		else if(indexTutorial == 17)
		{
			Step_19();
		}
		else if(indexTutorial == 18)
		{
			Step_20();
		}
		else if(indexTutorial == 19)
		{
			Step_21();
		}
		else if(indexTutorial == 20)
		{
			Step_22();
		}
		else if(indexTutorial == 21)
		{
			Step_23();
		}
		else if(indexTutorial == 22)
		{
			Step_24();
		}
		else if(indexTutorial == 23)
		{
			Step_25();
		}
		else if(indexTutorial == 24)
		{
			Step_26();
		}
		else if(indexTutorial == 25)
		{
			Step_27();
		}
		else if(indexTutorial == 26)
		{
			Step_28();
		}
		else if(indexTutorial == 27)
		{
			Step_29();
		}
		else if(indexTutorial == 28)
		{
			Step_30();
		}
		else if(indexTutorial == 29)
		{
			Step_31();
		}
		else if(indexTutorial == 30)
		{
			Step_32();
		}
		else if(indexTutorial == 31)
		{
			Step_33();
		}
		else if(indexTutorial == 32)
		{
			Step_34();
		}
		else if(indexTutorial == 33)
		{
			Step_35();
		}
		else if(indexTutorial == 34)
		{
			Step_36();
		}
		else if(indexTutorial == 35)
		{
			// The last step calls no Step method; the index is set to 36 directly. At 36 or above
			// no branch matches and only the save runs.
			indexTutorial = 36;
		}

		// Runs after every call, even when the index did not change. Nothing is written unless
		// bStart is true.
		SaveData_Tutorial();
	}

	/// <summary>
	/// Applies the same one-step advance to the upgrade index: an index i from 0 to 3 calls
	/// Step_Upgrade_0(i+2), giving i+1, while 4 becomes 5 and 5 or above is left alone. Unlike
	/// ClearStep it does not save, so the new value is persisted only by a later SaveData_Tutorial
	/// call.
	/// </summary>
	public void ClearStepUpgrade()
	{
		if(indexTutorial_Upgrade == 0)
		{
			Step_Upgrade_02();
		}
		else if(indexTutorial_Upgrade == 1)
		{
			Step_Upgrade_03();
		}
		else if(indexTutorial_Upgrade == 2)
		{
			Step_Upgrade_04();
		}
		else if(indexTutorial_Upgrade == 3)
		{
			Step_Upgrade_05();
		}
		else if(indexTutorial_Upgrade == 4)
		{
			indexTutorial_Upgrade = 5;
		}
	}

	//STEP 1
	public void Step_01()
	{
		// Full reset: the index goes to 0, every button is disabled and every button state is
		// zeroed. The save runs before the lobby action.
		Debug.Log("Step_01");
		indexTutorial = 0;

		bEnableButton_Survivor = false;
		bEnableButton_Store = false;
		bEnableButton_Friend = false;
		bEnableButton_Arcade = false;
		bEnableButton_BookList = false;
		bEnableButton_Dispatch = false;

		stateButton_Survivor = 0;
		stateButton_Store = 0;
		stateButton_Friend = 0;
		stateButton_Arcade = 0;
		stateButton_BookList = 0;
		stateButton_Dispatch = 0;

		SaveData_Tutorial();

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step01();
		}
	}
	
	//STEP 2
	public void Step_02()
	{
		indexTutorial = 1;

		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 5"), false);
		
		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step02();
		}
	}
	
	//STEP 3
	public void Step_03()
	{
		indexTutorial = 2;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step03();
		}
	}
	
	//STEP 4
	public void Step_04()
	{
		indexTutorial = 3;

		if(Lobby_ResourceDataLink.Instance != null)
		{
            Lobby_ResourceDataLink.Instance.Action_Step04();
		}
	}
	
	//STEP 5
	public void Step_05()
	{
		indexTutorial = 4;

		if(Lobby_ResourceDataLink.Instance != null)
		{
            Lobby_ResourceDataLink.Instance.Action_Step05();
		}
	}
	
	//STEP 6
	public void Step_06()
	{
		indexTutorial = 5;
	}
	
	//STEP 7
	public void Step_07()
	{
		indexTutorial = 6;
	}
	
	//STEP 8
	public void Step_08()
	{
		indexTutorial = 7;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step08();
		}
	}
	
	//STEP 9
	public void Step_09()
	{
		indexTutorial = 8;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step09();
		}
	}
	
	//STEP 10
	public void Step_10()
	{
		indexTutorial = 9;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step10();
		}
	}
	
	//STEP 11
	public void Step_11()
	{
		indexTutorial = 10;
	}
	
	//STEP 12
	public void Step_12()
	{
		indexTutorial = 11;
	}
	
	//STEP 13
	public void Step_13()
	{
		// The delay is set before the toast is raised; the index update follows.
		Singleton<GameManager>.Instance._PanelTextAlram.dealyTime = 10f;
		Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 29"), false);

		indexTutorial = 12;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step13();
		}
	}
	
	//STEP 14
	public void Step_14()
	{
		indexTutorial = 13;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step14();
		}
	}
	
	//STEP 15
	public void Step_15()
	{
		indexTutorial = 14;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step15();
		}
	}
	
	//STEP 16
	public void Step_16()
	{
		indexTutorial = 15;
	}
	
	//STEP 17
	public void Step_17()
	{
		indexTutorial = 16;
	}
	
	//STEP 18
	public void Step_18()
	{
		indexTutorial = 17;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step18();
		}
	}
	
	//STEP 19
	public void Step_19()
	{
		indexTutorial = 18;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step19();
		}
	}
	
	//STEP 20
	public void Step_20()
	{
		indexTutorial = 19;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step20();
		}
	}
	
	//STEP 21
	public void Step_21()
	{
		indexTutorial = 20;
	}
	
	//STEP 22
	public void Step_22()
	{
		indexTutorial = 21;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step22();
		}
	}
	
	//STEP 23
	public void Step_23()
	{
		indexTutorial = 22;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step23();
		}
	}
	
	//STEP 24
	public void Step_24()
	{
		indexTutorial = 23;

		// Unlike the resume path in StartStep, dealyTime is not set here before the toast.
		Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 23"), false);

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step24();
		}
	}
	
	//STEP 25
	public void Step_25()
	{
		indexTutorial = 24;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step25();
		}
	}

	//STEP 26
	public void Step_26()
	{
		indexTutorial = 25;

		Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 25"), false);

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step26();
		}
	}
	
	//STEP 27
	public void Step_27()
	{
		indexTutorial = 26;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step27();
		}
	}
	
	//STEP 28
	public void Step_28()
	{
		indexTutorial = 27;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Step28();
		}
	}
	
	//STEP 29
	public void Step_29()
	{
		indexTutorial = 28;
	}
	
	//STEP 30
	public void Step_30()
	{
		indexTutorial = 29;
	}
	
	//STEP 31
	public void Step_31()
	{
		indexTutorial = 30;
	}
	
	//STEP 32
	public void Step_32()
	{
		indexTutorial = 31;
	}
	
	//STEP 33
	public void Step_33()
	{
		indexTutorial = 32;
	}
	
	//STEP 34
	public void Step_34()
	{
		indexTutorial = 33;
	}

	//STEP 35
	public void Step_35()
	{
		indexTutorial = 34;
	}
	
	//STEP 36
	public void Step_36()
	{
		indexTutorial = 35;
	}
	
	//STEP 37
	public void Step_37()
	{
		indexTutorial = 36;
	}
	
	//STEP_01 게임 내 업그레이드 체크
	public void Step_Upgrade_01()
	{
		// While stateLevelUp is 0, the upgrade tutorial opens at its first action, and the index
		// is reset to 0 only when the lobby instance exists; if the instance is null, nothing
		// changes. Any non-zero stateLevelUp skips to Step_Upgrade_02, leaving the index at 1.
		if(stateLevelUp == 0)
		{
			if(Lobby_ResourceDataLink.Instance != null)
			{
				indexTutorial_Upgrade = 0;

				Lobby_ResourceDataLink.Instance.Action_Upgrade_Step01();
			}
		}
		else
		{
            Step_Upgrade_02();
		}
	}

	//STEP_02 게임 내 업그레이드 체크
	public void Step_Upgrade_02()
	{
		indexTutorial_Upgrade = 1;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Upgrade_Step02();
		}
	}

	//STEP_03 게임 내 업그레이드 체크
	public void Step_Upgrade_03()
	{
		indexTutorial_Upgrade = 2;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Upgrade_Step03();
		}
	}

	//STEP_04 게임 내 업그레이드 체크
	public void Step_Upgrade_04()
	{
		indexTutorial_Upgrade = 3;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Upgrade_Step04();
		}
	}
	
	//STEP_05 게임 내 업그레이드 체크
	public void Step_Upgrade_05()
	{
		indexTutorial_Upgrade = 4;

		if(Lobby_ResourceDataLink.Instance != null)
		{
			Lobby_ResourceDataLink.Instance.Action_Upgrade_Step05();
		}
	}
	
	public void SaveData_Tutorial()
	{
		if(bStart == false)
		{
			return;
		}

		string temp = "empty";
		
		#region tutorail save
		// Builds the JSON by hand with one key per persisted field, and every pair, the last one
		// included, is followed by ", ". Example: index 3 with all other fields at 0 gives
		// {"indexTutorial": 3, ..., "stateLevelUp": 0, }. The bEnableButton_ flags and
		// indexTutorialEnd are not stored.
		temp = "{";
		
		temp += "\"indexTutorial\": " + indexTutorial + ", ";

		temp += "\"stateButton_Survivor\": " + stateButton_Survivor + ", ";
		temp += "\"stateButton_Store\": " + stateButton_Store + ", ";
		temp += "\"stateButton_Friend\": " + stateButton_Friend + ", ";
		temp += "\"stateButton_Arcade\": " + stateButton_Arcade + ", ";
		temp += "\"stateButton_BookList\": " + stateButton_BookList + ", ";
		temp += "\"stateButton_Dispatch\": " + stateButton_Dispatch + ", ";
		temp += "\"stateReborn\": " + stateReborn + ", ";

		temp += "\"indexTutorial_Upgrade\": " + indexTutorial_Upgrade + ", ";
		temp += "\"stateUpgrade\": " + stateUpgrade + ", ";
		temp += "\"stateLevelUp\": " + stateLevelUp + ", ";
		
		temp += "}";
		
		// This key must match the one LoadData_Tutorial reads.
		PlayerPrefs.SetString("jsonString_Tutorial", temp);
		
		Debug.Log(temp);
		#endregion tutorail save
	}
	
	public void LoadData_Tutorial()
	{
		if(bStart == false)
		{
			return;
		}

		Debug.Log("LoadData_Tutorial");
		
		// Set before the existence check, so SetData is unblocked even on a first run with no
		// save.
		bLoadData = true;
		
		#region tutorial load
		string totalString = PlayerPrefs.GetString("jsonString_Tutorial", "empty");		
		// With no save yet, the current field values are written out and loading stops, so the
		// enable flags keep whatever they already hold.
		if(totalString == "empty")
		{
			SaveData_Tutorial();
			
			return;
		}		
		// Turns any &quot; entity back into a double quote before parsing.
		totalString = totalString.Replace(@"&quot;", "\"");		
		Debug.Log(totalString);		
		// Each key below is applied only if present, so a missing key leaves that field unchanged.
		IDictionary jsonObject = Json.Deserialize(totalString) as IDictionary;

		if(jsonObject.Contains("indexTutorial"))
		{
			// MiniJSON returns whole numbers boxed as Int64, so the value is unboxed to long first
			// and then narrowed to int; unboxing a boxed long straight to int would throw.
			indexTutorial = (int)(System.Int64)jsonObject["indexTutorial"];
		}
		if(jsonObject.Contains("stateButton_Survivor"))
		{
			stateButton_Survivor = (int)(System.Int64)jsonObject["stateButton_Survivor"];
		}
		if(jsonObject.Contains("stateButton_Store"))
		{
			stateButton_Store = (int)(System.Int64)jsonObject["stateButton_Store"];
		}
		if(jsonObject.Contains("stateButton_Friend"))
		{
			stateButton_Friend = (int)(System.Int64)jsonObject["stateButton_Friend"];
		}
		if(jsonObject.Contains("stateButton_Arcade"))
		{
			stateButton_Arcade = (int)(System.Int64)jsonObject["stateButton_Arcade"];
		}
		if(jsonObject.Contains("stateButton_BookList"))
		{
			stateButton_BookList = (int)(System.Int64)jsonObject["stateButton_BookList"];
		}
		if(jsonObject.Contains("stateButton_Dispatch"))
		{
			stateButton_Dispatch = (int)(System.Int64)jsonObject["stateButton_Dispatch"];
		}
		if(jsonObject.Contains("stateReborn"))
		{
			stateReborn = (int)(System.Int64)jsonObject["stateReborn"];
		}

		if(jsonObject.Contains("indexTutorial_Upgrade"))
		{
			indexTutorial_Upgrade = (int)(System.Int64)jsonObject["indexTutorial_Upgrade"];
		}
		if(jsonObject.Contains("stateUpgrade"))
		{
			stateUpgrade = (int)(System.Int64)jsonObject["stateUpgrade"];
		}
		if(jsonObject.Contains("stateLevelUp"))
		{
			stateLevelUp = (int)(System.Int64)jsonObject["stateLevelUp"];
		}

		// The enable flags are derived rather than stored: any non-zero button state, not only 1,
		// enables the button.
		if(stateButton_Survivor == 0)
		{
			bEnableButton_Survivor = false;
		}
		else
		{
			bEnableButton_Survivor = true;
		}

		if(stateButton_Store == 0)
		{
			bEnableButton_Store = false;
		}
		else
		{
			bEnableButton_Store = true;
		}

		if(stateButton_Friend == 0)
		{
			bEnableButton_Friend = false;
		}
		else
		{
			bEnableButton_Friend = true;
		}

		if(stateButton_Arcade == 0)
		{
			bEnableButton_Arcade = false;
		}
		else
		{
			bEnableButton_Arcade = true;
		}

		if(stateButton_BookList == 0)
		{
			bEnableButton_BookList = false;
		}
		else
		{
			bEnableButton_BookList = true;
		}

		if(stateButton_Dispatch == 0)
		{
			bEnableButton_Dispatch = false;
		}
		else
		{
			bEnableButton_Dispatch = true;
		}

		#endregion tutorial load
	}
}
