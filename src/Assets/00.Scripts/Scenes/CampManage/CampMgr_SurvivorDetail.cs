/*
 * Holds the selected survivor and pushes it to the portrait, info and skill sub-views.
 * SetPlayerData stores and shows a new survivor. UpdatePlayerData redraws the stored one and does
 * nothing until a survivor has been set.
 */
using System;
using UnityEngine;

public class CampMgr_SurvivorDetail : MonoBehaviour
{
    public CampMgr_SurvivorDetail_Player playerDetail;
    public CampMgr_SurvivorDetail_Info playerDetailInfo;
    public CtrPlayerDetail_Skill playerDetailSkill;
    [NonSerialized]
    public PlayerInfo playerInfo;

    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        playerInfo = _playerInfo;
        playerDetail.SetPlayerData(playerInfo);
        playerDetailInfo.SetPlayerData(playerInfo);
        playerDetailSkill.SetPlayerInfo(playerInfo);
    }
    public void UpdatePlayerData()
    {
        if (playerInfo == null)
            return;
        playerDetail.SetPlayerData(playerInfo);
        playerDetailInfo.SetPlayerData(playerInfo);
        playerDetailSkill.SetPlayerInfo(playerInfo);
    }
}
