using UnityEngine;

// The arcade lobby's reward part: the daily and the season reward.
public class PanelArcadeLobby_RewardInfo : MonoBehaviour
{
    public PanelArcadeLobby_RewardInfo_Day rewardDay;
    public PanelArcadeLobby_RewardInfo_Season rewardSeason;

    public void SetData()
    {
        rewardDay.SetData();
        rewardSeason.SetData();
    }
}
