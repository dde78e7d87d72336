/*
 * Shows a time-limited special reward that needs 7 friends, with a countdown to
 * MgrTime.startDate_friend_reward. Start and SetData mark the reward complete once the deadline
 * has passed. SetData also reads the friend count and hides the row when it is complete. Update
 * redraws the HH:MM:SS countdown each frame until the deadline. CheckWifi_Success grants the
 * reward only after checking the friend count again.
 */
using DG.Tweening;
using I2.Loc;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class PanelFriends_SpecialRewardItem : MonoBehaviour
{
    public GameObject objButton_Disable;

    public GameObject objButton_Enable;

    public TextMeshProUGUI textProcessInfo;

    public bool bComplete;

    public int count;

    private string _hour;

    private string _min;

    private string _sec;

    private DateTime startTime;

    /// <summary>
    /// Friends needed to claim.
    /// </summary>
    private int totalCount = 7;

    private void Start()
    {
        this.startTime = Singleton<MgrTime>.Instance.startDate_friend_reward;
        TimeSpan timeSpan = this.startTime.Subtract(DateTime.Now);
        double totalSeconds = timeSpan.TotalSeconds;
        this.textProcessInfo.text = "00:00:00";
        // Start only flags a passed deadline; InitData or SetData set the buttons.
        if (totalSeconds < 0.0)
        {
            this.bComplete = true;
        }
    }

    public void InitData()
    {
        this.objButton_Disable.SetActive(true);
        this.objButton_Enable.SetActive(false);
        this.textProcessInfo.text = "00:00:00";
    }

    public void SetData(bool _bComplete = false)
    {
        this.count = Singleton<MgrData>.Instance.listFriends.Count;
        this.startTime = Singleton<MgrTime>.Instance.startDate_friend_reward;
        TimeSpan timeSpan = this.startTime.Subtract(DateTime.Now);
        double totalSeconds = timeSpan.TotalSeconds;
        // Uses the same HH:MM:SS split as Update, e.g. 3725 seconds gives "01:02:05".
        this._hour = Mathf.Floor((float)totalSeconds / 3600f).ToString("00");
        float f = (float)totalSeconds % 3600f;
        this._min = Mathf.Floor(f / 60f).ToString("00");
        this._sec = Mathf.Floor(f % 60f).ToString("00");
        this.textProcessInfo.text = string.Concat(new string[]
        {
            this._hour,
            ":",
            this._min,
            ":",
            this._sec
        });
        if (totalSeconds < 0.0)
        {
            this.bComplete = true;
        }
        this.CheckMissionState_Friend();
    }

    private void CheckMissionState_Friend()
    {
        if (this.bComplete)
        {
            // Completion, whether by claim or by expiry, removes the whole row instead of showing
            // a finished state.
            base.gameObject.SetActive(false);
            return;
        }
        if (this.count >= this.totalCount)
        {
            this.objButton_Disable.SetActive(false);
            this.objButton_Enable.SetActive(true);
            return;
        }
        this.objButton_Disable.SetActive(true);
        this.objButton_Enable.SetActive(false);
    }

    public void ClickReward()
    {
        if (this.bComplete)
        {
            return;
        }
        // The click also goes through below 7 friends; CheckWifi_Success checks the count again.
        LobbyController.instance.CheckWifi(base.gameObject);
    }

    public void CheckWifi_Success()
    {
        Debug.Log("count " + this.count);
        Debug.Log("totalCount " + this.totalCount);
        // Below the target, a localized toast is shown and nothing is sent or saved.
        if (this.count < this.totalCount)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("Friend_07"), false);
            return;
        }
        Singleton<GameManager>.Instance.MiddleToastWithVaule("FriendRewardItem_01", "1", false);
        // Sends one SURVIVOR_RANDOM_SS gift and sets MgrData.stateSpecialReward to 1 before
        // saving, so the claim is saved.
        Singleton<MgrNetwork>.Instance.SendGiftItem("SURVIVOR_RANDOM_SS", 1, 10, "미션 보상 아이템");
        Singleton<MgrData>.Instance.stateSpecialReward = 1;
        this.bComplete = true;
        this.CheckMissionState_Friend();
        Singleton<MgrData>.Instance.SaveData_Friend();
    }

    public void CheckWifi_Fail()
    {
    }

    private void Update()
    {
        // bComplete starts false, so the countdown ticks from the first frame using the startTime
        // set in Start.
        if (!this.bComplete)
        {
            TimeSpan timeSpan = this.startTime.Subtract(DateTime.Now);
            double totalSeconds = timeSpan.TotalSeconds;
            // On expiry, Update stops ticking and sets stateSpecialReward to 1. The row itself is
            // hidden by the next SetData.
            if (totalSeconds < 0.0)
            {
                this.bComplete = true;
                Singleton<MgrData>.Instance.stateSpecialReward = 1;
                return;
            }
            this._hour = Mathf.Floor((float)totalSeconds / 3600f).ToString("00");
            float f = (float)totalSeconds % 3600f;
            this._min = Mathf.Floor(f / 60f).ToString("00");
            this._sec = Mathf.Floor(f % 60f).ToString("00");
            this.textProcessInfo.text = string.Concat(new string[]
            {
                this._hour,
                ":",
                this._min,
                ":",
                this._sec
            });
        }
    }
}
