/*
 * Shows the season reward claim button from arcadeInfo.stateReceiveSeasonReward and claims the
 * reward through MgrNetwork. State 1 enables the button; 0, 2 and any other value show the
 * disabled one. RecieveReward_Season, reachable through the static Instance set in Awake, marks
 * the reward claimed as state 2 and redraws. A separate info panel opens and closes from button
 * clicks.
 */
using UnityEngine;
using TMPro;

public class PanelArcadeLobby_RewardInfo_Season : MonoBehaviour
{
    public TextMeshProUGUI textCountBullet_Season;

    public GameObject objEnableButton_SeasonReward;
    public GameObject objDisableButton_SeasonReward;

    bool bReceiceSeasonReward = false;

    [System.NonSerialized] public static PanelArcadeLobby_RewardInfo_Season Instance;

    public GameObject panelReward;
    void Awake()
    {
        Instance = this;
    }

    public void SetData()
    {
        SetData_Season();
    }

    void SetData_Season()
    {
        if (World.Instance.arcadeInfo.stateReceiveSeasonReward == 0)
        {
            objEnableButton_SeasonReward.SetActive(false);
            objDisableButton_SeasonReward.SetActive(true);

            bReceiceSeasonReward = true;
        }
        else if (World.Instance.arcadeInfo.stateReceiveSeasonReward == 1)
        {
            objEnableButton_SeasonReward.SetActive(true);
            objDisableButton_SeasonReward.SetActive(false);
        }
        else
        {
            objEnableButton_SeasonReward.SetActive(false);
            objDisableButton_SeasonReward.SetActive(true);
        }
    }

    public void ClickReward_Season()
    {
        SoundManager.Instance.PlayEffect("common_btn_action");
        // Disabling the button first stops repeated taps from sending more requests while one is
        // pending.
        objEnableButton_SeasonReward.GetComponent<UnityEngine.UI.Button>().interactable = false;

        MgrNetwork.Instance.SendData_Reward_Season();
    }

    public void RecieveReward_Season()
    {
        World.Instance.arcadeInfo.stateReceiveSeasonReward = 2;

        SetData_Season();
    }

    public void ClickSeasonRewardInfo()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");
        panelReward.SetActive(true);
        // Added to MgrPopupObject's popup list when shown.
        MgrPopupObject.Instance.objPopups.Add(panelReward);
    }
    public void ClickCloseSeasonRewardInfo()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");
        panelReward.SetActive(false);
    }
}
