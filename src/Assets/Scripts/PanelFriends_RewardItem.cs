/*
 * Runs one friend-count mission row that rewards bullets. InitData and SetData map the tier id to
 * a friend target and a bullet amount. SetData also reads the friend count and shows one of three
 * buttons: disabled, claimable or finished. A claim goes through LobbyController.CheckWifi.
 * CheckWifi_Success then sends the gift, marks the mission done in MgrData and saves.
 */
using DG.Tweening;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class PanelFriends_RewardItem : MonoBehaviour
{
    public int indexReward_Friend;

    public GameObject objButton_Disable;

    public GameObject objButton_Enable;

    public GameObject objButton_Finish;

    public LocalizationParamsManager paramFriendCount;

    public LocalizationParamsManager paramBulletCount;

    public TextMeshProUGUI textProcessInfo;

    public bool bComplete;

    public int count;

    public int totalCount = 10;

    public int countBullet = 10;

    public void InitData(int _id, bool _bComplete = false)
    {
        this.indexReward_Friend = _id;
        this.bComplete = _bComplete;
        // Tier table (bullets/friends): 0 → 500/1, 1 → 500/3, 2 → 500/5, 3 → 1000/10, 4 → 1000/20,
        // 5 → 1000/30. Any other id keeps the previous values.
        if (this.indexReward_Friend == 0)
        {
            this.countBullet = 500;
            this.totalCount = 1;
        }
        else if (this.indexReward_Friend == 1)
        {
            this.countBullet = 500;
            this.totalCount = 3;
        }
        else if (this.indexReward_Friend == 2)
        {
            this.countBullet = 500;
            this.totalCount = 5;
        }
        else if (this.indexReward_Friend == 3)
        {
            this.countBullet = 1000;
            this.totalCount = 10;
        }
        else if (this.indexReward_Friend == 4)
        {
            this.countBullet = 1000;
            this.totalCount = 20;
        }
        else if (this.indexReward_Friend == 5)
        {
            this.countBullet = 1000;
            this.totalCount = 30;
        }
        // InitData does not read count, so the row shows whatever count holds. It always starts
        // disabled and ignores _bComplete.
        this.textProcessInfo.text = this.count.ToString() + "/" + this.totalCount.ToString();
        this.objButton_Disable.SetActive(true);
        this.objButton_Enable.SetActive(false);
        this.objButton_Finish.SetActive(false);
    }

    public void SetData(int _id, bool _bComplete = false)
    {
        this.indexReward_Friend = _id;
        // Progress is the size of MgrData.listFriends.
        this.count = Singleton<MgrData>.Instance.listFriends.Count;
        this.bComplete = _bComplete;
        if (this.indexReward_Friend == 0)
        {
            this.countBullet = 500;
            this.totalCount = 1;
        }
        else if (this.indexReward_Friend == 1)
        {
            this.countBullet = 500;
            this.totalCount = 3;
        }
        else if (this.indexReward_Friend == 2)
        {
            this.countBullet = 500;
            this.totalCount = 5;
        }
        else if (this.indexReward_Friend == 3)
        {
            this.countBullet = 1000;
            this.totalCount = 10;
        }
        else if (this.indexReward_Friend == 4)
        {
            this.countBullet = 1000;
            this.totalCount = 20;
        }
        else if (this.indexReward_Friend == 5)
        {
            this.countBullet = 1000;
            this.totalCount = 30;
        }
        // A completed mission shows as full, and progress is capped at the target. For example, 7
        // friends on tier 2 (5 needed) shows 5 and becomes claimable.
        if (this.bComplete)
        {
            this.count = this.totalCount;
        }
        if (this.count > this.totalCount)
        {
            this.count = this.totalCount;
        }
        // The labels get the target and the bullet amount, not the current count.
        this.paramFriendCount.SetParameterValue("count", this.totalCount.ToString(), true);
        this.paramBulletCount.SetParameterValue("bullet", this.countBullet.ToString(), true);
        this.CheckMissionState_Friend();
    }

    /// <summary>
    /// Finished takes priority over claimable. The progress text is refreshed only when the target
    /// is not yet reached.
    /// </summary>
    private void CheckMissionState_Friend()
    {
        if (this.bComplete)
        {
            this.objButton_Disable.SetActive(false);
            this.objButton_Enable.SetActive(false);
            this.objButton_Finish.SetActive(true);
            return;
        }
        if (this.count >= this.totalCount)
        {
            this.objButton_Disable.SetActive(false);
            this.objButton_Enable.SetActive(true);
            this.objButton_Finish.SetActive(false);
            return;
        }
        this.textProcessInfo.text = this.count.ToString() + "/" + this.totalCount.ToString();
        this.objButton_Disable.SetActive(true);
        this.objButton_Enable.SetActive(false);
        this.objButton_Finish.SetActive(false);
    }

    public void ClickReward()
    {
        // Clicks on a claimed row are ignored; otherwise this object is passed to
        // LobbyController.CheckWifi.
        if (this.bComplete)
        {
            return;
        }
        LobbyController.instance.CheckWifi(base.gameObject);
    }

    public void CheckWifi_Success()
    {
        Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", this.countBullet.ToString(), false);
        // Sends countBullet bullets as a gift, then sets stateMission to 1 for this tier before
        // SaveData_Friend, so the saved data includes the claim. indexReward_Friend must be a
        // valid index into listMissionInfo_Friend.
        Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", this.countBullet, 10, "미션 보상 아이템");
        Singleton<MgrData>.Instance.listMissionInfo_Friend[this.indexReward_Friend].stateMission = 1;
        this.bComplete = true;
        this.CheckMissionState_Friend();
        Singleton<MgrData>.Instance.SaveData_Friend();
    }

    public void CheckWifi_Fail()
    {
    }
}
