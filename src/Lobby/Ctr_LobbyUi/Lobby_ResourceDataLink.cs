/*
 * Drives the lobby's tutorial and keeps the lobby UI in step with the unlock flags held by
 * MgrTutorial. Awake publishes the component through the static Instance so other code can call
 * its methods. SetData and SetLobbyButton copy MgrTutorial's bEnableButton_* flags onto the bottom
 * buttons and decide whether the special pack button is shown. Most Action_Step methods raise an
 * input blocker, put the single shared tutotialHand over a target anchor and set its type to the
 * action the player must take next. The later steps also unlock buttons, show a localized toast
 * and save tutorial progress, and ClearAction takes the blocker, hand and toast down again.
 */
using DG.Tweening;
using UnityEngine;

public class Lobby_ResourceDataLink : MonoBehaviour
{
	/// <summary>
	/// Bottom bar buttons. Each one's active state mirrors the MgrTutorial flag with the same
	/// suffix, as applied by SetData, Action_Step01, SetLobbyButton and the unlocking steps.
	/// </summary>
	public GameObject objBottom_Survivor;

	public GameObject objBottom_Store;

	public GameObject objBottom_Friend;

	public GameObject objBottom_Arcade;

	public GameObject objBottom_BookList;

	public GameObject objBottom_Dispatch;

	/// <summary>
	/// Paired top bar icons. SetData shows the 01 object of each pair when the store is unlocked
	/// and the 02 object otherwise, so exactly one of each pair is active afterwards.
	/// </summary>
	public GameObject objTop_Bullet01;

	public GameObject objTop_Bullet02;

	public GameObject objTop_Cap01;

	public GameObject objTop_Cap02;

	public GameObject objTop_Wood01;

	public GameObject objTop_Wood02;

	public GameObject objTop_Fence01;

	public GameObject objTop_Fence02;

	public GameObject objTop_Water01;

	public GameObject objTop_Water02;

	public GameObject objTop_Food01;

	public GameObject objTop_Food02;

	/// <summary>
	/// Hand anchors for the numbered steps. Most are passed to MoveToPos by the Action_Step method
	/// with the same number.
	/// </summary>
	public GameObject posHand_Step02;

	public GameObject posHand_Step03;

	public GameObject posHand_Step04;

	public GameObject posHand_Step05;

	public GameObject posHand_Step07;

	public GameObject posHand_Step08;

	public GameObject posHand_Step09;

	public GameObject posHand_Step10;

	public GameObject posHand_Step12;

	public GameObject posHand_Step13;

	public GameObject posHand_Step14;

	public GameObject posHand_Step15;

	public GameObject posHand_Step17;

	public GameObject posHand_Step18;

	public GameObject posHand_Step19;

	public GameObject posHand_Step20;

	public GameObject posHand_Step22;

	public GameObject posHand_Step23;

	public GameObject posHand_Step24;

	public GameObject posHand_Step25;

	public GameObject posHand_Step26;

	public GameObject posHand_Step27;

	/// <summary>
	/// Anchors for the survivor level-up and upgrade walkthrough, used by Action_Upgrade_Step01 to
	/// Action_Upgrade_Step05.
	/// </summary>
	public GameObject posHand_Survival_LevelUp;

	public GameObject posHand_Survival_Upgrade;

	public GameObject posHand_Survival_Close;

	public GameObject posHand_Upgrade_Upgrade;

	public GameObject posHand_Upgrade_Close;

	/// <summary>
	/// Anchors on the bottom bar buttons, used by the steps that unlock each button and then point
	/// at it.
	/// </summary>
	public GameObject posHand_Step_Survival;

	public GameObject posHand_Step_Store;

	public GameObject posHand_Step_Friend;

	public GameObject posHand_Step_Arcade;

	public GameObject posHand_Step_BookList;

	public GameObject posHand_Step_Dispatch;

	/// <summary>
	/// Blocker raised by steps whose hand is parented to objCanvas. objBlock_Cam is the counterpart
	/// for steps that use objCanvas_Camera.
	/// </summary>
	public GameObject objBlock;

	public GameObject objBlock_Cam;

	/// <summary>
	/// The only hand instance. Every step overwrites its parent, visibility, position and type, so
	/// only the latest step's target stays in effect.
	/// </summary>
	public TutotialHand tutotialHand;

	public GameObject objCanvas_Camera;

	public GameObject objCanvas;

	/// <summary>
	/// Prefabs instantiated at runtime under LobbyController.instance.canvasPanels by
	/// Action_Step28, Action_Step31 and Action_Step33.
	/// </summary>
	public GameObject prefab_KeyPointGuide;

	public GameObject prefab_Review;

	public GameObject prefab_InAppProduct;

	public CtrPlayerDetail_LevelUp ctrPlayerLevelUp;

	public CampManageSurvivor ctrPlayerUpgrade;

	public CampMgr_SurvivorUpgrade ctrUpgadeDetail;

	public CtrCampTopbar ctrCampTopbar;

	/// <summary>
	/// Static access point. It is null until Awake runs, and if several instances wake, the last
	/// one to run Awake is the one stored.
	/// </summary>
	public static Lobby_ResourceDataLink Instance;

	private void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// Refreshes lobby buttons, top icons and the special pack button from saved state. The special
	/// pack logic can return early, but only after the bottom buttons and top icons have already
	/// been applied.
	/// </summary>
	public void SetData()
	{
		Debug.Log("Lobby_ResourceDataLink SetData ");
		objBottom_Survivor.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Survivor);
		objBottom_Store.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Store);
		objBottom_Friend.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Friend);
		objBottom_Arcade.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Arcade);
		objBottom_BookList.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_BookList);
		objBottom_Dispatch.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Dispatch);
		// The store unlock flag alone decides which icon of every top pair is shown.
		bool bEnableButton_Store = Singleton<MgrTutorial>.Instance.bEnableButton_Store;
		objTop_Bullet01.SetActive(bEnableButton_Store);
		objTop_Bullet02.SetActive(!bEnableButton_Store);
		objTop_Cap01.SetActive(bEnableButton_Store);
		objTop_Cap02.SetActive(!bEnableButton_Store);
		objTop_Wood01.SetActive(bEnableButton_Store);
		objTop_Wood02.SetActive(!bEnableButton_Store);
		objTop_Fence01.SetActive(bEnableButton_Store);
		objTop_Fence02.SetActive(!bEnableButton_Store);
		objTop_Water01.SetActive(bEnableButton_Store);
		objTop_Water02.SetActive(!bEnableButton_Store);
		objTop_Food01.SetActive(bEnableButton_Store);
		objTop_Food02.SetActive(!bEnableButton_Store);
		// Special pack decision, in order. If both stateProductId21 and stateProductId22 equal 1,
		// the button is hidden. Otherwise, if the bSpecialPack01 pref is false, the button is
		// shown. Otherwise, on a Saturday or Sunday the flag is reset and the button is shown. For
		// example, with the flag true on a Wednesday, no branch runs and the button keeps whatever
		// state it already had.
		if (bEnableButton_Store)
		{
			if (Singleton<MgrData>.Instance.stateProductId21 == 1 && Singleton<MgrData>.Instance.stateProductId22 == 1)
			{
				LobbyController.instance.objButtonSpecialPack.SetActive(false);
				return;
			}
			Debug.Log("bSpecialPack01 " + PlayerPrefs2.GetBool("bSpecialPack01"));
			if (!PlayerPrefs2.GetBool("bSpecialPack01"))
			{
				LobbyController.instance.objButtonSpecialPack.SetActive(true);
				// DontRequireReceiver means nothing is reported if no component on the button has
				// an InitData method.
				LobbyController.instance.objButtonSpecialPack.SendMessage("InitData", SendMessageOptions.DontRequireReceiver);
				Debug.Log("Lobby_ResourceDataLink objButtonSpecialPack True");
				return;
			}
			// Uses the device's local clock, so the weekend check follows the player's time zone.
			// Resetting the pref here sends later calls into the show-without-reset branch until
			// the pref is set again.
			if (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Saturday || System.DateTime.Now.DayOfWeek == System.DayOfWeek.Sunday)
			{
				PlayerPrefs2.SetBool("bSpecialPack01", false);
				Singleton<MgrTime>.Instance.ResetData_SpcialPack01();
				LobbyController.instance.objButtonSpecialPack.SetActive(true);
				LobbyController.instance.objButtonSpecialPack.SendMessage("InitData", SendMessageOptions.DontRequireReceiver);
				Debug.Log("Lobby_ResourceDataLink objButtonSpecialPack True");
			}
		}
		else
		{
			// When the store is locked, the special pack button is always hidden, whatever the
			// purchase state.
			LobbyController.instance.objButtonSpecialPack.SetActive(false);
		}
	}

	/// <summary>
	/// Undoes what the steps set up: both blockers and the hand are turned off and the tutorial
	/// toast is dismissed. Any step may leave either blocker on, which is why both are cleared.
	/// </summary>
	public void ClearAction()
	{
		objBlock.SetActive(false);
		objBlock_Cam.SetActive(false);
		tutotialHand.gameObject.SetActive(false);
		Singleton<GameManager>.Instance.DisableToastTutorial();
	}

	/// <summary>
	/// Only re-applies the bottom button flags and then advances MgrTutorial through ClearStep. No
	/// hand or blocker is shown for this step.
	/// </summary>
	public void Action_Step01()
	{
		objBottom_Survivor.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Survivor);
		objBottom_Store.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Store);
		objBottom_Friend.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Friend);
		objBottom_Arcade.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Arcade);
		objBottom_BookList.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_BookList);
		objBottom_Dispatch.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Dispatch);
		Singleton<MgrTutorial>.Instance.ClearStep();
	}

	/// <summary>
	/// Pattern shared by most later steps. The blocker matches the canvas the hand is parented to,
	/// the hand is enabled and moved to its anchor, and its type records the action it waits for.
	/// </summary>
	public void Action_Step02()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step02);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_GoToMap;
	}

	/// <summary>
	/// Raises the blocker at once but shows the hand only after the map scroll panel has tweened to
	/// local x -500 over 0.1 s, so the hand is placed once the scroll has finished.
	/// </summary>
	public void Action_Step03()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		// If this tween is killed before it completes, OnComplete never runs and the hand stays
		// hidden while objBlock stays active.
		CtrMapPanel.Instance.scrollPanel.DOLocalMoveX(-500, 0.1f).OnComplete(delegate
		{
			tutotialHand.gameObject.SetActive(true);
			tutotialHand.SetHand(true);
			tutotialHand.MoveToPos(posHand_Step03);
			tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Map_Stream;
		});
	}

	/// <summary>
	/// Follows straight on from the map choice. The hand moves to the ready control on objCanvas
	/// with no tween.
	/// </summary>
	public void Action_Step04()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step04);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Map_Ready;
	}

	/// <summary>
	/// Points at the play search control. Like the two steps before it, it uses objBlock and
	/// objCanvas rather than the camera canvas.
	/// </summary>
	public void Action_Step05()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step05);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Play_Search;
	}

	/// <summary>
	/// Second map round. It has the same structure as Action_Step02, with its own anchor.
	/// </summary>
	public void Action_Step07()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step07);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_GoToMap;
	}

	/// <summary>
	/// Same scroll-then-show sequence as Action_Step03, but the hand waits for the farm map action
	/// and SetHand is called without an argument.
	/// </summary>
	public void Action_Step08()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		CtrMapPanel.Instance.scrollPanel.DOLocalMoveX(-500, 0.1f).OnComplete(delegate
		{
			tutotialHand.gameObject.SetActive(true);
			tutotialHand.SetHand();
			tutotialHand.MoveToPos(posHand_Step08);
			tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Map_Farm;
		});
	}

	public void Action_Step09()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step09);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Map_Ready;
	}

	public void Action_Step10()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step10);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Play_Search;
	}

	/// <summary>
	/// Same as the other go-to-map steps, plus it stores 101 in MgrData.mapIdHelp for code
	/// elsewhere to read.
	/// </summary>
	public void Action_Step12()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step12);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_GoToMap;
		Singleton<MgrData>.Instance.mapIdHelp = 101;
	}

	/// <summary>
	/// Repeats Action_Step03 exactly, including its anchor posHand_Step03, SetHand(true) and the
	/// Map_Stream type.
	/// </summary>
	public void Action_Step13()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		CtrMapPanel.Instance.scrollPanel.DOLocalMoveX(-500, 0.1f).OnComplete(delegate
		{
			tutotialHand.gameObject.SetActive(true);
			tutotialHand.SetHand(true);
			tutotialHand.MoveToPos(posHand_Step03);
			tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Map_Stream;
		});
	}

	public void Action_Step14()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step14);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Map_Ready;
	}

	public void Action_Step15()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step15);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Play_Search;
	}

	public void Action_Step17()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step17);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_GoToMap;
	}

	/// <summary>
	/// Fourth map round. It uses the same scroll-then-show sequence, with the hand waiting for the
	/// alley map action.
	/// </summary>
	public void Action_Step18()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		CtrMapPanel.Instance.scrollPanel.DOLocalMoveX(-500, 0.1f).OnComplete(delegate
		{
			tutotialHand.gameObject.SetActive(true);
			tutotialHand.SetHand();
			tutotialHand.MoveToPos(posHand_Step18);
			tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Map_Alley;
		});
	}

	public void Action_Step19()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step19);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Map_Ready;
	}

	public void Action_Step20()
	{
		objBlock.SetActive(true);
		tutotialHand.tfParent = objCanvas.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step20);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Play_Search;
	}

	/// <summary>
	/// Steps 22 to 27 alternate between clicking a camp object and upgrading it: water tank, then
	/// food inventory, then wall. All of them use the camera canvas and its blocker.
	/// </summary>
	public void Action_Step22()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand(true);
		tutotialHand.MoveToPos(posHand_Step22);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_WaterTank;
	}

	public void Action_Step23()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand(true);
		tutotialHand.MoveToPos(posHand_Step23);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Upgrade_WaterTank;
	}

	public void Action_Step24()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step24);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_FoodInven;
	}

	public void Action_Step25()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step25);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Upgrade_FoodInven;
	}

	public void Action_Step26()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step26);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Wall;
	}

	public void Action_Step27()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step27);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Upgrade_Wall;
	}

	/// <summary>
	/// Instantiated at the origin, then parented with worldPositionStays false, so it takes its
	/// transform relative to canvasPanels. No blocker or hand is set, and none is cleared here.
	/// </summary>
	public void Action_Step28()
	{
		GameObject gameObject = Object.Instantiate(prefab_KeyPointGuide, Vector3.zero, Quaternion.identity);
		gameObject.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
	}

	/// <summary>
	/// Unlocks the survivor button. It sets both the enable flag and state 1, shows the button,
	/// shows a toast and points the hand at it. SaveData_Tutorial runs last so the saved data
	/// includes this unlock.
	/// </summary>
	public void Action_Step29()
	{
		Singleton<MgrTutorial>.Instance.bEnableButton_Survivor = true;
		Singleton<MgrTutorial>.Instance.stateButton_Survivor = 1;
		objBottom_Survivor.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Survivor);
		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 30"), false);
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand(true);
		tutotialHand.MoveToPos(posHand_Step_Survival);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Survival;
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	/// <summary>
	/// Same unlock pattern as Action_Step29, applied to the book list button.
	/// </summary>
	public void Action_Step30()
	{
		Singleton<MgrTutorial>.Instance.bEnableButton_BookList = true;
		Singleton<MgrTutorial>.Instance.stateButton_BookList = 1;
		objBottom_BookList.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_BookList);
		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 도감"), false);
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step_BookList);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_BookList;
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	/// <summary>
	/// Adds the review prefab under canvasPanels in the same way as Action_Step28, with no other
	/// state change.
	/// </summary>
	public void Action_Step31()
	{
		GameObject gameObject = Object.Instantiate(prefab_Review, Vector3.zero, Quaternion.identity);
		gameObject.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
	}

	/// <summary>
	/// Unlocks the store and applies the same special pack rules as SetData. Unlike SetData, it
	/// does not send InitData and does not return early, so the store button, toast, hand and save
	/// always run afterwards.
	/// </summary>
	public void Action_Step32()
	{
		Singleton<MgrTutorial>.Instance.bEnableButton_Store = true;
		Singleton<MgrTutorial>.Instance.stateButton_Store = 1;
		if (Singleton<MgrTutorial>.Instance.bEnableButton_Store)
		{
			if (Singleton<MgrData>.Instance.stateProductId21 == 1 && Singleton<MgrData>.Instance.stateProductId22 == 1)
			{
				LobbyController.instance.objButtonSpecialPack.SetActive(false);
			}
			else if (!PlayerPrefs2.GetBool("bSpecialPack01"))
			{
				LobbyController.instance.objButtonSpecialPack.SetActive(true);
			}
			else if (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Saturday || System.DateTime.Now.DayOfWeek == System.DayOfWeek.Sunday)
			{
				PlayerPrefs2.SetBool("bSpecialPack01", false);
				Singleton<MgrTime>.Instance.ResetData_SpcialPack01();
				LobbyController.instance.objButtonSpecialPack.SetActive(true);
			}
		}
		else
		{
			LobbyController.instance.objButtonSpecialPack.SetActive(false);
		}
		// The top resource icons are not swapped here, so they change only on a later SetData
		// call.
		objBottom_Store.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Store);
		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 34"), false);
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand(true);
		tutotialHand.MoveToPos(posHand_Step_Store);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Store;
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	/// <summary>
	/// The product panel is created only while a LobbyController exists. ClearStep advances the
	/// tutorial either way.
	/// </summary>
	public void Action_Step33()
	{
		if (LobbyController.instance != null)
		{
			GameObject gameObject = Object.Instantiate(prefab_InAppProduct);
			gameObject.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
			// Position and scale are set after parenting so the panel sits centered at unit scale
			// inside canvasPanels.
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;
			gameObject.SetActive(true);
		}
		Singleton<MgrTutorial>.Instance.ClearStep();
	}

	/// <summary>
	/// Unlocks the friend button and also sets the store, survivor and book list flags again. After
	/// this step all four are enabled with state 1, whatever their previous values, before the
	/// save.
	/// </summary>
	public void Action_Step34()
	{
		Singleton<MgrTutorial>.Instance.bEnableButton_Friend = true;
		Singleton<MgrTutorial>.Instance.stateButton_Friend = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_Store = true;
		Singleton<MgrTutorial>.Instance.stateButton_Store = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_Survivor = true;
		Singleton<MgrTutorial>.Instance.stateButton_Survivor = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_BookList = true;
		Singleton<MgrTutorial>.Instance.stateButton_BookList = 1;
		objBottom_Friend.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Friend);
		objBottom_Store.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Store);
		objBottom_Survivor.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Survivor);
		objBottom_BookList.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_BookList);
		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 37"), false);
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand(true);
		tutotialHand.MoveToPos(posHand_Step_Friend);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Friend;
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	/// <summary>
	/// Adds the arcade button on top of the four earlier unlocks. It sets the alarm panel's
	/// dealyTime to 10 before showing this step's toast.
	/// </summary>
	public void Action_Step35()
	{
		Singleton<MgrTutorial>.Instance.bEnableButton_Arcade = true;
		Singleton<MgrTutorial>.Instance.stateButton_Arcade = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_Friend = true;
		Singleton<MgrTutorial>.Instance.stateButton_Friend = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_Store = true;
		Singleton<MgrTutorial>.Instance.stateButton_Store = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_Survivor = true;
		Singleton<MgrTutorial>.Instance.stateButton_Survivor = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_BookList = true;
		Singleton<MgrTutorial>.Instance.stateButton_BookList = 1;
		objBottom_Arcade.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Arcade);
		objBottom_Friend.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Friend);
		objBottom_Store.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Store);
		objBottom_Survivor.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Survivor);
		objBottom_BookList.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_BookList);
		Singleton<GameManager>.Instance._PanelTextAlram.dealyTime = 10f;
		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 32"), false);
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step_Arcade);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Arcade;
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	/// <summary>
	/// Final unlock. All six bottom button flags are set to true with state 1 and all six buttons
	/// are shown. FirstDispatchSetting is called before the save so that the dispatch setup is in
	/// place when progress is written.
	/// </summary>
	public void Action_Step36()
	{
		Singleton<MgrTutorial>.Instance.bEnableButton_Arcade = true;
		Singleton<MgrTutorial>.Instance.stateButton_Arcade = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_Friend = true;
		Singleton<MgrTutorial>.Instance.stateButton_Friend = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_Store = true;
		Singleton<MgrTutorial>.Instance.stateButton_Store = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_Survivor = true;
		Singleton<MgrTutorial>.Instance.stateButton_Survivor = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_BookList = true;
		Singleton<MgrTutorial>.Instance.stateButton_BookList = 1;
		Singleton<MgrTutorial>.Instance.bEnableButton_Dispatch = true;
		Singleton<MgrTutorial>.Instance.stateButton_Dispatch = 1;
		objBottom_Arcade.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Arcade);
		objBottom_Friend.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Friend);
		objBottom_Store.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Store);
		objBottom_Survivor.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Survivor);
		objBottom_BookList.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_BookList);
		objBottom_Dispatch.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Dispatch);
		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 파견"), false);
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Step_Dispatch);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Dispatch;
		Singleton<MgrData>.Instance.FirstDispatchSetting();
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	/// <summary>
	/// Upgrade walkthrough, first step. The hand points at the survivor level-up control, and each
	/// step in this chain saves progress right after setting the hand.
	/// </summary>
	public void Action_Upgrade_Step01()
	{
		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 35-1"), false);
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Survival_LevelUp);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Survival_LevelUp;
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	public void Action_Upgrade_Step02()
	{
		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 35-2"), false);
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Survival_Upgrade);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Survival_Upgrade;
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	/// <summary>
	/// Moves the hand from the survivor panel onto the upgrade detail's own upgrade control.
	/// </summary>
	public void Action_Upgrade_Step03()
	{
		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 35-3"), false);
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand();
		tutotialHand.MoveToPos(posHand_Upgrade_Upgrade);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Upgrade_Upgrade;
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	/// <summary>
	/// Points at the upgrade detail's close control. This step and Action_Upgrade_Step05 use
	/// SetHand(true).
	/// </summary>
	public void Action_Upgrade_Step04()
	{
		Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 35-4"), false);
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand(true);
		tutotialHand.MoveToPos(posHand_Upgrade_Close);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Upgrade_Close;
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	/// <summary>
	/// Last upgrade step. It shows no toast and only points at the survivor panel's close control
	/// before saving.
	/// </summary>
	public void Action_Upgrade_Step05()
	{
		objBlock_Cam.SetActive(true);
		tutotialHand.tfParent = objCanvas_Camera.transform;
		tutotialHand.gameObject.SetActive(true);
		tutotialHand.SetHand(true);
		tutotialHand.MoveToPos(posHand_Survival_Close);
		tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Click_Survival_Close;
		Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
	}

	/// <summary>
	/// Re-applies all six bottom buttons and the special pack rules in the same order as
	/// Action_Step32. It leaves the top icons alone and sends no InitData, so a button shown from
	/// this path has not been initialized here.
	/// </summary>
	public void SetLobbyButton()
	{
		objBottom_Arcade.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Arcade);
		objBottom_Friend.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Friend);
		objBottom_Store.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Store);
		objBottom_Survivor.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Survivor);
		objBottom_BookList.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_BookList);
		objBottom_Dispatch.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Dispatch);
		if (Singleton<MgrTutorial>.Instance.bEnableButton_Store)
		{
			if (Singleton<MgrData>.Instance.stateProductId21 == 1 && Singleton<MgrData>.Instance.stateProductId22 == 1)
			{
				LobbyController.instance.objButtonSpecialPack.SetActive(false);
			}
			else if (!PlayerPrefs2.GetBool("bSpecialPack01"))
			{
				LobbyController.instance.objButtonSpecialPack.SetActive(true);
			}
			else if (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Saturday || System.DateTime.Now.DayOfWeek == System.DayOfWeek.Sunday)
			{
				PlayerPrefs2.SetBool("bSpecialPack01", false);
				Singleton<MgrTime>.Instance.ResetData_SpcialPack01();
				LobbyController.instance.objButtonSpecialPack.SetActive(true);
			}
		}
		else
		{
			LobbyController.instance.objButtonSpecialPack.SetActive(false);
		}
	}
}
