/*
 * Shows one daily mission row. Its progress is how far a World counter has risen above the start
 * count stored by MgrMission, capped at the target, and the row shows one of three buttons.
 * PanelMission calls SetData with the record. Claiming goes through LobbyController.CheckWifi and,
 * in CheckWifi_Success, sends the gift, reports to MgrMission and marks the row complete.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;

public class PanelMission_DailyItem : MonoBehaviour
{
    public int indexMission;
    public Image imgIcon;
    public LocalizationParamsManager paramMgr_Mission;
    public Slider sliderProcess;
    public TextMeshProUGUI textProcessInfo;
    public TextMeshProUGUI textBullet;
    public TextMeshProUGUI textBullet_Reward;
    public GameObject objButton_Disable;
    public GameObject objButton_Enable;
    public GameObject objButton_Finish;
    public Sprite[] spriteIcons;

    public bool bComplete;

    public int count;
    public int totalCount = 10;
    public int countBullet = 10;

    /// <summary>
    /// World counter value read by the last SetData call; CheckWifi_Success reports this value to
    /// MgrMission.
    /// </summary>
    private int originCount;

    public void SetData(int _id, int _startCount, int _totalCount, bool _bComplete)
    {
        // The id picks both the counter and the icon, so spriteIcons needs an entry for every id
        // used. An id outside 0–9 leaves originCount as the previous call set it.
        indexMission = _id;
        if (indexMission == 0) { originCount = World.Instance.groupInfo.totalCount_Day; }
        else if (indexMission == 1) { originCount = World.Instance.groupInfo.totalCount_Kill; }
        else if (indexMission == 2) { originCount = World.Instance.groupInfo.totalCount_HeadShot; }
        else if (indexMission == 3) { originCount = World.Instance.groupInfo.totalCount_SavePlayer; }
        else if (indexMission == 4) { originCount = World.Instance.groupInfo.totalCount_PlayHellMode; }
        else if (indexMission == 5) { originCount = World.Instance.groupInfo.GetTotalPlayerLevel(); }
        else if (indexMission == 6) { originCount = World.Instance.groupInfo.GetTotalWeaponLevel(); }
        else if (indexMission == 7) { originCount = World.Instance.groupInfo.totalCount_UpgradePlayer; }
        else if (indexMission == 8) { originCount = World.Instance.groupInfo.totalCount_PlayArcadeMode; }
        else if (indexMission == 9) { originCount = World.Instance.groupInfo.totalCount_Ad; }

        int count = originCount;
        originCount = count;

        imgIcon.sprite = spriteIcons[indexMission];
        bComplete = _bComplete;
        if (bComplete)
        {
            this.count = _totalCount;
        }
        else
        {
            // Example: totalCount_Kill 130 with start count 100 gives 30. With a target of 20, the
            // cap below lowers it to 20, the slider fills and the claim button shows.
            this.count = count - _startCount;
        }
        this.totalCount = _totalCount;

        if (this.count > this.totalCount)
        {
            this.count = this.totalCount;
        }

        paramMgr_Mission.GetComponent<Localize>().SetTerm("Daliy_Mission_" + (indexMission + 1).ToString());
        paramMgr_Mission.SetParameterValue("count", this.totalCount.ToString("N0"), true);
        sliderProcess.value = (float)this.count / (float)this.totalCount;

        textProcessInfo.text = this.count.ToString() + "/" + this.totalCount.ToString();
        // SetData never sets countBullet, so the reward shown and sent is the serialized value, 10
        // by default.
        textBullet.text = countBullet.ToString();
        textBullet_Reward.text = countBullet.ToString();

        CheckMissionState();
    }

    private void CheckMissionState()
    {
        if (bComplete)
        {
            objButton_Disable.SetActive(false);
            objButton_Enable.SetActive(false);
            objButton_Finish.SetActive(true);
        }
        else
        {
            if (count >= totalCount)
            {
                objButton_Disable.SetActive(false);
                objButton_Enable.SetActive(true);
                objButton_Finish.SetActive(false);
            }
            else
            {
                objButton_Disable.SetActive(true);
                objButton_Enable.SetActive(false);
                objButton_Finish.SetActive(false);
            }
        }
    }

    public void ClickReward()
    {
        // A claimed row ignores further clicks.
        if (bComplete)
        {
            return;
        }

        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
        LobbyController.instance.CheckWifi(gameObject);
    }

    public void CheckWifi_Success()
    {
        Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", countBullet.ToString());
        Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", countBullet, 10, "DAILY QUEST 보상 아이템");
        // Sends the counter value read during SetData, not a fresh read.
        Singleton<MgrMission>.Instance.CheckDailyMissionData(indexMission, originCount);
        MissionCurrentData _missionInfo = Singleton<MgrMission>.Instance.listMission[indexMission];
        // Marking the row complete locally shows the finish button at once.
        bComplete = true;
        CheckMissionState();
    }

    public void CheckWifi_Fail()
    {
    }
}
