/*
 * Singleton hub for the survivor management screen. Awake stores it in Instance so popups and
 * slots can reach the top bar, slot manager, detail panel and resource panel. The UpdatePlayerInfo
 * overloads refresh those panels together.
 */
using UnityEngine;
public class CampMgr_SurvivorMgr : MonoBehaviour
{
    public CampManageSurvivor CampMgrSurvivor;

    public CtrCampTopbar topBar;
    public CampMgr_Survivor_SlotMgr slotMgr;
    public CampMgr_SurvivorDetail playerDetail;
    public CampMgr_SurvivorResourceInfo resourceInfo;

    [System.NonSerialized]
    public static CampMgr_SurvivorMgr Instance;

    private void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// _index is used directly as an index into World.listPlayer, so it must be in range.
    /// </summary>
    public void UpdatePlayerInfo(int _index)
    {
        topBar.UpdateSurvivorInfo();
        slotMgr.UpdatePlayerInfo(_index);
        playerDetail.SetPlayerData(Singleton<World>.Instance.listPlayer[_index]);
        resourceInfo.UpdateResourceInfo();
    }

    public void UpdatePlayerInfo()
    {
        Debug.Log("UpdatePlayerInfo");
        topBar.UpdateSurvivorInfo();
        slotMgr.UpdatePlayerInfo();
        resourceInfo.UpdateResourceInfo();
    }
}
