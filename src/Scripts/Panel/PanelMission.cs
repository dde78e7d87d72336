/*
 * Drives one row of the level-based mission list. It shows progress toward the current level's
 * target, the reward count and one of three buttons, and it records the row's state for
 * PanelMission to sort on. PanelMission calls SetData or SetData_Max when it fills the panel. A
 * reward claim passes through LobbyController.CheckWifi and, in CheckWifi_Success, sends the gift
 * and advances the mission in MgrMission. It then redraws the row with SetLevelUp or SetData_Max
 * before saving. CheckMissionState turns count, target and level into the button and state, and it
 * marks the MgrMission record complete at the maximum level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;

public class PanelMission_Item : MonoBehaviour
{
    /// <summary>
    /// Position of this row's record in MgrMission.listMission and listMissionInfo. Plus one, it
    /// also names the Mission_ localization term.
    /// </summary>
    public int indexMission;
    public int levelMission;
    public LocalizationParamsManager paramMgr_Mission;
    public Slider sliderProcess;
    public TextMeshProUGUI textBullet;
    public TextMeshProUGUI textBullet_Reward;
    public GameObject objButton_Disable;
    public GameObject objButton_Enable;
    public GameObject objButton_Finish;

    public PanelMission _PanelMission;

    public int count;
    public int maxLevelMission = 5;
    public int totalCount = 10;
    public int countBullet = 10;
    public ItemState state;

    /// <summary>
    /// The shown level is the stored level plus one, so level 0 appears as 1. The target is
    /// formatted with N0, which gives digit grouping such as 1,000.
    /// </summary>
    public void SetData(int _count, int _level, int _totalCount, int _countBullet)
    {
        levelMission = _level;
        count = _count;
        totalCount = _totalCount;
        countBullet = _countBullet;

        paramMgr_Mission.GetComponent<Localize>().SetTerm("Mission_" + (indexMission + 1).ToString());
        paramMgr_Mission.SetParameterValue("level", (levelMission + 1).ToString(), true);
        paramMgr_Mission.SetParameterValue("count", totalCount.ToString("N0"), true);
        sliderProcess.value = (float)count / (float)totalCount;

        // The slider's third child holds the count/target label.
        sliderProcess.transform.GetChild(2).GetComponent<TextMeshProUGUI>().text = count.ToString() + "/" + totalCount.ToString();
        textBullet.text = countBullet.ToString();
        textBullet_Reward.text = countBullet.ToString();

        CheckMissionState();
    }

    /// <summary>
    /// Draws a finished row. Progress equals the target, so the slider is full, and the shown level
    /// is maxLevelMission itself without the plus one. With the default of 5 this is the same
    /// number SetData shows at level 4. The finish button and state are set here directly rather
    /// than through CheckMissionState.
    /// </summary>
    public void SetData_Max(int _totalCount)
    {
        levelMission = maxLevelMission;
        count = _totalCount;
        totalCount = _totalCount;

        paramMgr_Mission.GetComponent<Localize>().SetTerm("Mission_" + (indexMission + 1).ToString());
        paramMgr_Mission.SetParameterValue("level", maxLevelMission.ToString(), true);
        paramMgr_Mission.SetParameterValue("count", totalCount.ToString("N0"), true);
        sliderProcess.value = (float)count / (float)totalCount;

        sliderProcess.transform.GetChild(2).GetComponent<TextMeshProUGUI>().text = count.ToString() + "/" + totalCount.ToString();


        objButton_Disable.SetActive(false);
        objButton_Enable.SetActive(false);
        objButton_Finish.SetActive(true);
        state = ItemState.finish;
    }

    /// <summary>
    /// Keeps the current count and replaces only level, target and reward, so progress carries over
    /// toward the next level's goal. The slider is capped at 1 because the count may already exceed
    /// the new target. Passing value true makes CheckMissionState ask the panel to re-sort.
    /// </summary>
    public void SetLevelUp(int _level, int _totalCount, int _countBullet, bool value = false)
    {

        levelMission = _level;
        totalCount = _totalCount;
        countBullet = _countBullet;

        paramMgr_Mission.GetComponent<Localize>().SetTerm("Mission_" + (indexMission + 1).ToString());
        paramMgr_Mission.SetParameterValue("level", (levelMission + 1).ToString(), true);
        paramMgr_Mission.SetParameterValue("count", totalCount.ToString("N0"), true);
        float value1 = (float)count / (float)totalCount;
        if (value1 >= 1)
        {
            value1 = 1f;
        }
        sliderProcess.value = value1;

        sliderProcess.transform.GetChild(2).GetComponent<TextMeshProUGUI>().text = count.ToString() + "/" + totalCount.ToString() ;
        textBullet.text = countBullet.ToString();
        textBullet_Reward.text = countBullet.ToString();

        CheckMissionState(value);

        // MgrMission receives the count one second later. If this object is deactivated before
        // then, the coroutine stops and UpdateMissionData is not called.
        StartCoroutine(UpdateMissionDataCo());
    }

    private IEnumerator UpdateMissionDataCo()
    {
        yield return new WaitForSeconds(1);
        Singleton<MgrMission>.Instance.UpdateMissionData(indexMission, count);
    }

    private void CheckMissionState(bool value = false)
    {
        // Reaching maxLevelMission takes precedence over progress. Otherwise, a count at or above
        // the target makes the reward claimable.
        if (levelMission == maxLevelMission)
        {
            Singleton<MgrMission>.Instance.listMission[indexMission].bComplete = true;
            objButton_Disable.SetActive(false);
            objButton_Enable.SetActive(false);
            objButton_Finish.SetActive(true);
            state = ItemState.finish;
        }
        else
        {
            if (count >= totalCount)
            {
                objButton_Disable.SetActive(false);
                objButton_Enable.SetActive(true);
                objButton_Finish.SetActive(false);
                state = ItemState.enable;
            }
            else
            {
                objButton_Disable.SetActive(true);
                objButton_Enable.SetActive(false);
                objButton_Finish.SetActive(false);
                state = ItemState.disable;
            }
        }
        if (value)
        {
            _PanelMission.MissionSorting();
        }


    }

    public void ClickReward()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
        LobbyController.instance.CheckWifi(gameObject);
    }

    public void CheckWifi_Success()
    {
        // A row already at the maximum level grants nothing.
        if (levelMission < maxLevelMission)
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

            Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", countBullet.ToString());
            Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", countBullet, 10, "미션 보상 아이템");
            // The record is read after CheckMissionData so it holds that call's result for the
            // next level.
            Singleton<MgrMission>.Instance.CheckMissionData(indexMission, count);
            MissionCurrentData _missionInfo = Singleton<MgrMission>.Instance.listMission[indexMission];

            // The branch is decided by the level in listMissionInfo, not by levelMission on this
            // row.
            if (Singleton<MgrMission>.Instance.listMissionInfo[indexMission].level < maxLevelMission)
            {
                SetLevelUp(_missionInfo.info._mission_level, _missionInfo.info._check_count, _missionInfo.info._reward_count, true);
            }
            else
            {
                SetData_Max(_missionInfo.info._check_count);
                Singleton<MgrMission>.Instance.listMission[indexMission].bComplete = true;
            }

            // Saving happens after the row is redrawn, in both branches.
            Singleton<MgrMission>.Instance.SaveData_Mission();
        }
    }

    public void CheckWifi_Fail()
    {
    }
}
