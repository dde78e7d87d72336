/*
 * Shows the daily arcade reward as in progress, claimable or claimed from
 * arcadeInfo.stateReceiveDailyReward, and claims it through MgrNetwork. The reward is an
 * experience bonus until groupInfo.addRate_Exp reaches 100000, and 100 bullets after that. The
 * static Instance is set in Awake to the last awakened copy, and RecieveReward_Day applies the
 * reward, marks it claimed and redraws.
 */
using UnityEngine;
using TMPro;
using I2.Loc;

public class PanelArcadeLobby_RewardInfo_Day : MonoBehaviour
{
    public GameObject objProcessDailyReward;
    public GameObject objCompleteDailyReward;
    public GameObject objDailyRewardInfo; // 7일 되기전
    public GameObject objEnableButton_DailyReward;

    public GameObject objDailyReward_Exp;
    public GameObject objDailyReward_Bullet;

    public TextMeshProUGUI textCountPlay;

    bool bReceiceSeasonReward = false;

    bool bReceiceDailyReward = false;

    [System.NonSerialized] public static PanelArcadeLobby_RewardInfo_Day Instance;

    /// <summary>
    /// Chosen in SetData_Daily and read in RecieveReward_Day, so the reward given matches the one
    /// shown.
    /// </summary>
    bool bDailyRewardExp = true;

    void Awake()
    {
        Instance = this;
    }

    public void SetData()
    {
        SetData_Daily();
    }

    void SetData_Daily()
    {
        // State 0 shows plays out of 7, 1 shows the claim button and forces the play count to 7, 2
        // shows completion; other values change no view.
        if (World.Instance.arcadeInfo.stateReceiveDailyReward == 0)
        {
            objProcessDailyReward.SetActive(true);
            objCompleteDailyReward.SetActive(false);

            textCountPlay.text = World.Instance.arcadeInfo.countPlay.ToString() + "/7";

            objDailyRewardInfo.SetActive(true);
            objEnableButton_DailyReward.SetActive(false);
        }
        else if (World.Instance.arcadeInfo.stateReceiveDailyReward == 1)
        {
            objProcessDailyReward.SetActive(true);
            objCompleteDailyReward.SetActive(false);

            World.Instance.arcadeInfo.countPlay = 7;

            objDailyRewardInfo.SetActive(false);
            objEnableButton_DailyReward.SetActive(true);
        }
        else if (World.Instance.arcadeInfo.stateReceiveDailyReward == 2)
        {
            objProcessDailyReward.SetActive(false);
            objCompleteDailyReward.SetActive(true);
        }

        if (World.Instance.groupInfo.addRate_Exp >= 100000)
        {
            bDailyRewardExp = false;
        }
        else
        {
            bDailyRewardExp = true;
        }

        objDailyReward_Exp.SetActive(bDailyRewardExp);
        objDailyReward_Bullet.SetActive(!bDailyRewardExp);
    }

    public void ClickReward_Daily()
    {
        // The button is disabled before the request so a second tap cannot send another.
        objEnableButton_DailyReward.GetComponent<UnityEngine.UI.Button>().interactable = false;

        MgrNetwork.Instance.SendData_Reward_Day();
    }

    public void RecieveReward_Day()
    {
        World.Instance.arcadeInfo.stateReceiveDailyReward = 2;

        if (bDailyRewardExp == true)
        {
            World.Instance.groupInfo.addRate_Exp += 100;

            // Capped at 100000; for example 99950 + 100 gives 100000, and the redraw that follows
            // switches the offer to bullets.
            if (World.Instance.groupInfo.addRate_Exp > 100000)
            {
                World.Instance.groupInfo.addRate_Exp = 100000;
            }

            GameManager.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("획득 경험치 보너스를 받았습니다."));
        }
        else
        {
            World.Instance.countBullet += 100;

            GameManager.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 획득했습니다.", "100");
        }

        SetData_Daily();
    }
}
