/*
 * Shows a blinking tutorial hand pointer and, when it is clicked, performs the game action it
 * points at. ClickHand branches on the serialized type field. Most branches trigger a lobby or map
 * action, clear the pending action on the resource link, and advance the tutorial step. Others
 * drive the upgrade sub-flow or the play scene. MoveToPos and SetHand place or orient the hand,
 * and both end in StartAnim, which restarts a looping two-frame blink; Awake must run first
 * because the move coroutine uses the cached transform.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class TutotialHand : MonoBehaviour
{
    /// <summary>
    /// Each value selects exactly one branch in ClickHand. Unity serializes enum fields as
    /// integers, so inserting or reordering values would silently change the action of hands
    /// already configured in scenes or prefabs.
    /// </summary>
    public enum TutotialHand_Type
    {
        Action_GoToMap,
        Action_Map_Stream,
        Action_Map_Ready,
        Action_Play_Search,
        Action_GoToLobby,
        Action_Replay_Search,
        Action_Map_Farm,
        Action_Map_Alley,
        Action_Change_Bullet,
        Action_Click_WaterTank,
        Action_Upgrade_WaterTank,
        Action_Click_FoodInven,
        Action_Upgrade_FoodInven,
        Action_Click_Wall,
        Action_Upgrade_Wall,
        Action_Click_Survival,
        Action_Click_Store,
        Action_Click_Friend,
        Action_Click_Arcade,
        Action_Click_Survival_LevelUp,
        Action_Click_Survival_Upgrade,
        Action_Click_Survival_Close,
        Action_Click_Upgrade_Upgrade,
        Action_Click_Upgrade_Close,
        Action_Click_BookList,
        Action_Click_Dispatch,
    }

    public TutotialHand_Type type;
    /// <summary>
    /// Only one of the two hand objects is active at a time, chosen by bRight.
    /// </summary>
    public GameObject objLeftHand;
    public GameObject objRightHand;
    /// <summary>
    /// Each hand has two frames that the blink coroutines alternate every 0.5 seconds.
    /// </summary>
    public Image imgLeftHand_01;
    public Image imgLeftHand_02;
    public Image imgRightHand_01;
    public Image imgRightHand_02;

    /// <summary>
    /// Set only through SetHand. It defaults to false, so MoveToPos shows the left hand unless
    /// SetHand(true) was called earlier.
    /// </summary>
    private bool bRight;
    /// <summary>
    /// The final parent after the hand has been snapped to a target. It is hidden from the
    /// inspector, so code must assign it before MoveToPos runs.
    /// </summary>
    [HideInInspector]
    public Transform tfParent;

    private Transform myTransform;
    /// <summary>
    /// Holds the target between MoveToPos and its delayed coroutine.
    /// </summary>
    private GameObject objPos;

    private void Awake()
    {
        myTransform = transform;
    }

    /// <summary>
    /// Except for the scene-loading branches, each branch first runs the real action and only
    /// afterwards clears the pending action and tutorial progress.
    /// </summary>
    public void ClickHand()
    {
        if (type == TutotialHand_Type.Action_GoToMap)
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
            // This is the only branch that null-checks LobbyController.instance. Every other lobby
            // branch dereferences it directly.
            if (LobbyController.instance != null)
            {
                LobbyController.instance.OpenMap();
            }
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if(type == TutotialHand_Type.Action_Map_Stream)
        {
            // The hardcoded stage indices (1 here, 2 for Farm, 3 for Alley) depend on the order of
            // CtrMapPanel.stages.
            CtrMapPanel.Instance.stages[1].ClickActionStage();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if(type == TutotialHand_Type.Action_Map_Ready)
        {
            CtrMapPanel.Instance.ClickMapReady();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if(type == TutotialHand_Type.Action_Play_Search)
        {
            CtrMapPanel.Instance._PanelMapDetail.ClickSearch();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if(type == TutotialHand_Type.Action_GoToLobby)
        {
            // The resource check runs before the lobby scene is loaded. No ClearAction is called
            // here because the scene is being replaced.
            Singleton<World>.Instance.CheckResourceBeforeNextDay();
            Singleton<World>.Instance.LoadScene("Lobby Main");
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if (type == TutotialHand_Type.Action_Replay_Search)
        {
            // Time.timeScale is global and survives scene loads, so it is reset to 1 first;
            // otherwise a zero value would freeze the reloaded scene. This branch does not advance
            // the tutorial step.
            Time.timeScale = 1;
            Singleton<World>.Instance.LoadScene("Play Search");

            // The play-scene link is null-checked, unlike the lobby link used in most other
            // branches.
            if (Play_ResourceDataLink.Instance != null)
            {
                Play_ResourceDataLink.Instance.ClearAction();
            }
        }

        else if (type == TutotialHand_Type.Action_Map_Farm)
        {
            CtrMapPanel.Instance.stages[2].ClickActionStage();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if (type == TutotialHand_Type.Action_Map_Alley)
        {
            CtrMapPanel.Instance.stages[3].ClickActionStage();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if (type == TutotialHand_Type.Action_Change_Bullet)
        {
            // Switches the UI, resumes the paused game timer, and starts the tutorial enemy spawn.
            // The tutorial step is not cleared here.
            CtrGame.Instance.ClickChangeUI();
            CtrGame.Instance.timer.ResumeTimer();
            MgrEnermy.Instance.StartEnermySpawn_Tutorial();
            if (Play_ResourceDataLink.Instance != null)
            {
                Play_ResourceDataLink.Instance.ClearAction();
            }
        }
        else if (type == TutotialHand_Type.Action_Click_WaterTank)
        {
            LobbyController.instance.lobbySurvivalInfo.ClickWaterTank();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if (type == TutotialHand_Type.Action_Upgrade_WaterTank)
        {
            // The popup is hidden only after the upgrade has run and the step has been cleared.
            LobbyController.instance.lobbySurvivalInfo.objPopupWaterTank.GetComponent<Popup_Upgarade_WaterTank>().ClickUpgrade();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
            LobbyController.instance.lobbySurvivalInfo.objPopupWaterTank.SetActive(false);
        }
        else if (type == TutotialHand_Type.Action_Click_FoodInven)
        {
            LobbyController.instance.lobbySurvivalInfo.ClickFoodInven();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if (type == TutotialHand_Type.Action_Upgrade_FoodInven)
        {
            LobbyController.instance.lobbySurvivalInfo.objPopupFoodInven.GetComponent<Popup_Upgarade_FoodInven>().ClickUpgrade();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
            LobbyController.instance.lobbySurvivalInfo.objPopupFoodInven.SetActive(false);
        }
        else if (type == TutotialHand_Type.Action_Click_Wall)
        {
            LobbyController.instance.lobbySurvivalInfo.ClickWall();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if (type == TutotialHand_Type.Action_Upgrade_Wall)
        {
            // The upgrade component is reached two children deep, so this breaks if the popup
            // hierarchy changes.
            LobbyController.instance.lobbySurvivalInfo.objPopupWall.transform.GetChild(0).GetChild(0).GetComponent<Popup_Upgarade_Wall>().ClickUpgrade();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
            LobbyController.instance.lobbySurvivalInfo.objPopupWall.SetActive(false);
        }
        else if (type == TutotialHand_Type.Action_Click_Survival)
        {
            LobbyController.instance.OpenSurvivor();
            Lobby_ResourceDataLink.Instance.ClearAction();

            // stateUpgrade stays 0 until the Upgrade_Upgrade branch sets it to 1. The upgrade
            // sub-tutorial therefore starts only while it has not yet been completed.
            if (Singleton<MgrTutorial>.Instance.stateUpgrade == 0)
            {
                Singleton<MgrTutorial>.Instance.Step_Upgrade_01();
            }
        }
        else if (type == TutotialHand_Type.Action_Click_Store)
        {
            LobbyController.instance.OpenStore();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if (type == TutotialHand_Type.Action_Click_Friend)
        {
            LobbyController.instance.OpenFriends();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if (type == TutotialHand_Type.Action_Click_Arcade)
        {
            LobbyController.instance.ClickArcadeMode();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if (type == TutotialHand_Type.Action_Click_Survival_LevelUp)
        {
            Lobby_ResourceDataLink.Instance.ctrPlayerLevelUp.ClickPlayerLevelUp();
            Lobby_ResourceDataLink.Instance.ClearAction();
            // The level-up state flag is set before the upgrade sub-step is cleared.
            Singleton<MgrTutorial>.Instance.stateLevelUp = 1;
            Singleton<MgrTutorial>.Instance.ClearStepUpgrade();
        }
        else if (type == TutotialHand_Type.Action_Click_Survival_Upgrade)
        {
            Lobby_ResourceDataLink.Instance.ctrPlayerUpgrade.ClickUpgrade();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStepUpgrade();
        }
        else if (type == TutotialHand_Type.Action_Click_Survival_Close)
        {
            Lobby_ResourceDataLink.Instance.ctrCampTopbar.ClickBackHome();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();

            // The index is read after ClearStep has run. When it equals 29, the next step's action
            // is triggered immediately instead of waiting for another click.
            if (Singleton<MgrTutorial>.Instance.indexTutorial == 29)
            {
                Lobby_ResourceDataLink.Instance.Action_Step30();
            }
        }
        else if (type == TutotialHand_Type.Action_Click_Upgrade_Upgrade)
        {
            Lobby_ResourceDataLink.Instance.ctrUpgadeDetail.ClickUpgrade();
            Lobby_ResourceDataLink.Instance.ClearAction();
            // Setting stateUpgrade to 1 and saving stops the Click_Survival branch from restarting
            // the upgrade sub-tutorial later. No step is cleared here.
            Singleton<MgrTutorial>.Instance.stateUpgrade = 1;
            Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
        }
        else if (type == TutotialHand_Type.Action_Click_Upgrade_Close)
        {
            Lobby_ResourceDataLink.Instance.ctrPlayerUpgrade.ClickBackSuvivor();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStepUpgrade();
        }
        else if (type == TutotialHand_Type.Action_Click_BookList)
        {
            LobbyController.instance.OpenBook();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
        else if (type == TutotialHand_Type.Action_Click_Dispatch)
        {
            LobbyController.instance.OpenDispatch();
            Lobby_ResourceDataLink.Instance.ClearAction();
            Singleton<MgrTutorial>.Instance.ClearStep();
        }
    }

    /// <summary>
    /// Both hands stay hidden during the half-second delay so the pointer does not show at its old
    /// position.
    /// </summary>
    public void MoveToPos(GameObject _pos)
    {
        objPos = _pos;
        objLeftHand.SetActive(false);
        objRightHand.SetActive(false);
        StartCoroutine(MoveToPosCo());
    }

    IEnumerator MoveToPosCo()
    {
        yield return new WaitForSeconds(0.5f);

        // Zeroing the local position under the target places the hand exactly on the target.
        // Reparenting to tfParent with the default world-position-stays behaviour keeps it there,
        // and scale is then reset to one. For example, a target at world (120, 40) leaves the hand
        // at (120, 40) under tfParent.
        myTransform.SetParent(objPos.transform);
        myTransform.localPosition = Vector3.zero;
        myTransform.SetParent(tfParent);
        myTransform.localScale = Vector3.one;

        // At this point the hand is already in place.
        objLeftHand.SetActive(!bRight);
        objRightHand.SetActive(bRight);
        // StartAnim stops all coroutines, including this one, but it is the last statement so
        // nothing is skipped.
        StartAnim();
    }

    /// <summary>
    /// Calling this during MoveToPos's delay cancels the pending move through StartAnim's
    /// StopAllCoroutines.
    /// </summary>
    public void SetHand(bool _bRight = false)
    {
        bRight = _bRight;
        objLeftHand.SetActive(!bRight);
        objRightHand.SetActive(bRight);
        StartAnim();
    }

    public void StartAnim()
    {
        // Stops any running blink loop so the left and right loops never run together. It also
        // cancels any MoveToPosCo still waiting.
        StopAllCoroutines();

        if (bRight)
        {
            StartCoroutine(AnimCo_Right());
        }
        else
        {
            StartCoroutine(AnimCo_Left());
        }
    }

    /// <summary>
    /// One cycle shows frame 1 for 0.5 seconds and frame 2 for 0.5 seconds, giving a one-second
    /// blink. It loops by starting a fresh coroutine instead of using a while loop.
    /// </summary>
    IEnumerator AnimCo_Right()
    {
        imgRightHand_01.gameObject.SetActive(true);
        imgRightHand_02.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        imgRightHand_01.gameObject.SetActive(false);
        imgRightHand_02.gameObject.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(AnimCo_Right());
    }

    /// <summary>
    /// Mirrors AnimCo_Right for the left hand's two frames.
    /// </summary>
    IEnumerator AnimCo_Left()
    {
        imgLeftHand_01.gameObject.SetActive(true);
        imgLeftHand_02.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        imgLeftHand_01.gameObject.SetActive(false);
        imgLeftHand_02.gameObject.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(AnimCo_Left());
    }
}
