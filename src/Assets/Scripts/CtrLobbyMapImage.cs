/*
 * Routes a building index from 0 to 5 to the matching building visual, upgrade timer and upgrade
 * popup, all of which are assigned in the scene. Awake publishes the component through the static
 * Instance so other code can reach it. SetLevelUp is the full upgrade-finished path: it refreshes
 * the lobby survival info, updates the map image with a sound, refreshes the matching timer and
 * popup, and shows a localized toast. SetData and StartTimer only refresh timers.
 */
using UnityEngine;


public class CtrLobbyMapImage : MonoBehaviour
{
    public BuildingFirstSet ctrBuilding_WaterInven;
    public BuildingFirstSet ctrBuilding_FoodInven;
    public BuildingFirstSet ctrBuilding_Well;
    public BuildingFirstSet ctrBuilding_Farm;
    public BuildingFirstSet ctrBuilding_House;

    public LobbyBuilding_TimeInfo ctrTimer_WaterInven;
    public LobbyBuilding_TimeInfo ctrTimer_FoodInven;
    public LobbyBuilding_TimeInfo ctrTimer_Well;
    public LobbyBuilding_TimeInfo ctrTimer_Farm;
    public LobbyBuilding_TimeInfo ctrTimer_DefenceWall;
    public LobbyBuilding_TimeInfo ctrTimer_Fence;

    public Popup_Upgarade_WaterTank panel_UpgradeWaterInven;
    public Popup_Upgarade_FoodInven panel_UpgradeFoodInven;
    public Popup_Upgarade_Well panel_UpgradeWell;
    public Popup_Upgarade_Farm panel_UpgradeFarm;
    public Popup_Upgarade_Wall panel_UpgradeWall;
    public Popup_Upgarade_Fence panel_UpgradeFence;

    /// <summary>
    /// Set in Awake, so it is null until this component has woken, and the last instance to wake
    /// replaces any earlier one.
    /// </summary>
    public static CtrLobbyMapImage Instance;

    private void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Refreshes all six timers once each, for example so every countdown is shown when the lobby
    /// map appears.
    /// </summary>
    public void SetData()
    {
        ctrTimer_WaterInven.SetData();
        ctrTimer_FoodInven.SetData();
        ctrTimer_Well.SetData();
        ctrTimer_Farm.SetData();
        ctrTimer_DefenceWall.SetData();
        ctrTimer_Fence.SetData();

    }
    /// <summary>
    /// Any index runs the survival-info refresh and SetMapImage, sound included. Only 0 to 5 also
    /// refresh a timer and a popup and show a toast; other values do nothing more.
    /// </summary>
    public void SetLevelUp(int _index)
    {
		Debug.Log("SetLevelUp");
        LobbyController.instance.lobbySurvivalInfo.SetData();

        SetMapImage(_index);
        if (_index == 0)
        {
            ctrTimer_WaterInven.SetData();
            panel_UpgradeWaterInven.SetData();
            Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("물탱크가 업그레이드 되었습니다."));
        }
        else if (_index == 1)
        {
            ctrTimer_FoodInven.SetData();
            panel_UpgradeFoodInven.SetData();
            Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("식량창고가 업그레이드 되었습니다."));
        }
        else if (_index == 2)
        {
            ctrTimer_Well.SetData();
            panel_UpgradeWell.SetData();
            Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("우물이 업그레이드 되었습니다."));
        }
        else if (_index == 3)
        {
            ctrTimer_Farm.SetData();
            panel_UpgradeFarm.SetData();
            Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("농장이 업그레이드 되었습니다."));
        }
        else if (_index == 4)
        {
            // Wall (4) and fence (5) both refresh both the wall and the fence popups, so either
            // upgrade updates both panels.
            ctrTimer_DefenceWall.SetData();
            panel_UpgradeWall.SetData();
            panel_UpgradeFence.SetData();
            Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("방어벽이 업그레이드 되었습니다."));
        }
        else if (_index == 5)
        {
            ctrTimer_Fence.SetData();
            panel_UpgradeWall.SetData();
            panel_UpgradeFence.SetData();
            Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("철조망이 업그레이드 되었습니다."));
        }

    }

    /// <summary>
    /// Plays the upgrade sound for every index, but swaps the building visual only for 0 to 3.
    /// Indexes 4 and 5 get the sound alone.
    /// </summary>
    public void SetMapImage(int _index)
    {
		Debug.Log("SetMapImage");

        Singleton<SoundManager>.Instance.PlayEffect("agit_sfx_upgrade");
        if (_index == 0)
        {
            ctrBuilding_WaterInven.SetData();
        }
        else if (_index == 1)
        {
            ctrBuilding_FoodInven.SetData();
        }
        else if (_index == 2)
        {
            ctrBuilding_Well.SetData();

        }
        else if (_index == 3)
        {
            ctrBuilding_Farm.SetData();

        }
    }

    /// <summary>
    /// Same as one entry of SetData for the given index; an index outside 0 to 5 does nothing.
    /// </summary>
    public void StartTimer(int _index)
    {
        if (_index == 0)
        {
            ctrTimer_WaterInven.SetData();
        }
        else if (_index == 1)
        {
            ctrTimer_FoodInven.SetData();
        }
        else if (_index == 2)
        {
            ctrTimer_Well.SetData();
        }
        else if (_index == 3)
        {
            ctrTimer_Farm.SetData();
        }
        else if (_index == 4)
        {
            ctrTimer_DefenceWall.SetData();
        }
        else if (_index == 5)
        {
            ctrTimer_Fence.SetData();
        }
    }

}
