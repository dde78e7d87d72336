/*
 * Upgrade result popup. OnEnable plays the upgrade sound and registers the popup with
 * MgrPopupObject. ClickOK refreshes the survivor screen and the upgrade panel for the upgraded
 * survivor, then closes the popup. It also advances the upgrade tutorial when that is at step 2
 * and refreshes the upgrade indicators.
 */
using TMPro;
using UnityEngine;

public class CampMgr_SurvivorUpgrade_Done : MonoBehaviour
{
    public CampMgr_SurvivorUpgrade panelUpgrade;
    public CtrPlayerCard playerCard;
    public CtrPlayerCard_Info_Upgrade playerCardInfo;

    PlayerInfo playerInfo;

    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        playerInfo = _playerInfo;

        playerCard.SetPlayerData(_playerInfo);
        // SetAfterStarData gets the already-raised grade, because ClickUpgrade calls
        // SetPlayerUpgrade before this method.
        playerCardInfo.SetAfterStarData(_playerInfo.playerGrade);
    }

    void OnEnable()
    {
        Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_survivor_upgrade");
        MgrPopupObject.Instance.objPopups.Add(gameObject);
    }

    public void ClickOK()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        CampMgr_SurvivorMgr.Instance.UpdatePlayerInfo(playerInfo.index);
        // Re-running SetData reprices and rechecks the button for the new grade. At grade 4 it
        // sends the screen back out of the upgrade view.
        panelUpgrade.SetData(playerInfo);

        gameObject.SetActive(false);

        // For Tutorial Upgrade
        if (Singleton<MgrTutorial>.Instance.indexTutorial_Upgrade == 2)
        {
            Singleton<MgrTutorial>.Instance.ClearStepUpgrade();
        }

        if(MgrNewItems.Instance !=null)
            MgrNewItems.Instance.Check_UpgradePlayer();
        CampMgr_SurvivorMgr.Instance.slotMgr.CheckPlayerUpgradeInfo();
    }

}
