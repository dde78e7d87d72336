/*
 * Shows the survivor's current state on the upgrade screen. This is its card, its star info at the
 * present grade, and the recipe panel whose bEnableUpgrade the upgrade panel reads.
 */
using UnityEngine;

public class CampMgr_SurvivorUpgrade_Before : MonoBehaviour
{
    public CtrPlayerCard playerCard;
    public CtrPlayerCard_Info_Upgrade playerCardInfo;
    public CampMgr_SurvivorUpgrade_Resource playerResourceInfo;

    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        playerCard.SetPlayerData(_playerInfo);
        playerCardInfo.SetStarData(_playerInfo.playerGrade);
        playerResourceInfo.SetPlayerData(_playerInfo);
    }
}
