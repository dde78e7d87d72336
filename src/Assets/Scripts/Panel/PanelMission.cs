/*
 * Fills the mission panel from MgrMission and World each time it is opened. Each daily row gets
 * its mission record. Each mission row gets its record plus a live progress value read from World,
 * and then the rows are reordered by state. OpenMissionPanel activates the object before SetData
 * runs, and SetData ends with MissionSorting, so every row's state is set before sorting. Mission
 * rows get a back reference to this panel so they can ask for a re-sort after a reward. ClickClose
 * plays a sound, asks MgrNewItems to recheck the hidden menu and hides the panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;

public class PanelMission : MonoBehaviour
{
    /// <summary>
    /// Daily rows. Row i is bound to entry i of MgrMission.listDailyMission, so that list needs at
    /// least as many entries as this array.
    /// </summary>
    public PanelMission_DailyItem[] items_day;
    /// <summary>
    /// Mission rows. Row i is bound to entry i of MgrMission.listMission and, in SetData, to the
    /// World value chosen by the same index, so the order of this array fixes which counter each
    /// row tracks.
    /// </summary>
    public PanelMission_Item[] items;

    /// <summary>
    /// Content object whose local y SetData resets to 0 every time the panel is filled.
    /// </summary>
    public GameObject content;

    public void OpenMissionPanel()
    {
        gameObject.SetActive(true);
        SetData();
    }

    private void SetData()
    {
        // Puts the content back at y 0 so the list opens at its starting position rather than
        // where it was last left; x and z are kept.
        Vector3 temp = content.transform.localPosition;
        temp.y = 0;
        content.transform.localPosition = temp;

        #region [디일리 퀘스트]
        // A daily row takes the record's id, start count, target and completion flag, and derives
        // its own progress from World, so nothing else is read here.
        for (int i = 0; i < items_day.Length; i++)
        {
            PanelMission_DailyItem item = items_day[i];
            DailyMissionData _missionInfo = Singleton<MgrMission>.Instance.listDailyMission[i];
            item.SetData(_missionInfo.id, _missionInfo.startCount, _missionInfo.totalCount, _missionInfo.bComplete);
        }
        #endregion

        #region [미션]
        for (int i = 0; i < items.Length; i++)
        {
            // The back reference is set only on the first fill. Rows need it when a reward makes
            // CheckMissionState call MissionSorting.
            if(items[i]._PanelMission == null)
            {
                items[i]._PanelMission = this;
            }
            PanelMission_Item item = items[i];
            MissionCurrentData _missionInfo = Singleton<MgrMission>.Instance.listMission[i];

            // A completed mission shows its target as both progress and goal, with the finish
            // button; no live counter is read for it.
            if (_missionInfo.bComplete)
            {
                item.SetData_Max(_missionInfo.info._check_count);
            }
            else
            {
                // Otherwise the row index picks the World value used as progress: index 0 is
                // countDay, 1–15 are groupInfo counters or totals, and 16–25 are World levels. The
                // record supplies level, target and reward. An unfinished row above index 25 gets
                // no SetData call and keeps whatever it showed before.
                if (i == 0)
                {
                    item.SetData(World.Instance.countDay,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 1)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_Kill,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 2)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_HeadShot,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 3)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_SavePlayer,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 4)
                {
                    item.SetData(World.Instance.groupInfo.GetTotalPlayerLevel(),
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 5)
                {
                    item.SetData(World.Instance.groupInfo.GetTotalWeaponLevel(),
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 6)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_UseBullet,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 7)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_UseBattleItem,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 8)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_UpgradePlayer,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 9)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_GameOver,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 10)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_PlayArcadeMode,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 11)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_Ad,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 12)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_UseSerum,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 13)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_ExilePlayer,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 14)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_PlayHellMode,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 15)
                {
                    item.SetData(World.Instance.groupInfo.totalCount_PlayerSearch,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 16)
                {
                    // For indexes 16, 17 and 20 the level plus one is passed as progress, while
                    // 18, 19 and 21–25 pass the level as is. For example, levelFoodInven 2 against
                    // a target of 3 shows 3/3 and makes the reward claimable.
                    item.SetData(World.Instance.levelFoodInven + 1,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 17)
                {
                    item.SetData(World.Instance.levelWaterInven + 1,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 18)
                {
                    item.SetData(World.Instance.levelWell,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 19)
                {
                    item.SetData(World.Instance.levelFarm,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 20)
                {
                    item.SetData(World.Instance.levelDefenceWall + 1,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 21)
                {
                    item.SetData(World.Instance.levelFence,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 22)
                {
                    item.SetData(World.Instance.levelFindFood,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 23)
                {
                    item.SetData(World.Instance.levelFindWater,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 24)
                {
                    item.SetData(World.Instance.levelFindWood,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
                else if (i == 25)
                {
                    item.SetData(World.Instance.levelFindParts,
                        _missionInfo.info._mission_level,
                        _missionInfo.info._check_count,
                        _missionInfo.info._reward_count);
                }
            }
        }
        #endregion

        // Sorting runs only after every row has its state from SetData or SetData_Max.
        MissionSorting();
    }

    /// <summary>
    /// Reorders mission rows so that claimable rows come first, then unfinished ones, then finished
    /// ones. Each SetAsLastSibling moves a row to the end of its parent, so calling it in enable,
    /// disable, finish order builds that sequence after any other children. For example, states
    /// disable, enable, finish, enable for rows 0–3 end up as rows 1, 3, 0, 2. Rows keep their
    /// array order within each group.
    /// </summary>
    public void MissionSorting()
    {
        List<PanelMission_Item> enableList = new List<PanelMission_Item>();
        List<PanelMission_Item> disableList = new List<PanelMission_Item>();
        List<PanelMission_Item> finishList = new List<PanelMission_Item>();

        for (int i = 0; i < items.Length; i++)
        {
            // A row whose state is none of the three values goes into no list and is not moved.
            if (items[i].state.Equals(ItemState.enable))
            {
                enableList.Add(items[i]);
            }
            else if (items[i].state.Equals(ItemState.disable))
            {
                disableList.Add(items[i]);
            }
            else if (items[i].state.Equals(ItemState.finish))
            {
                finishList.Add(items[i]);
            }
        }

        // When every row is disabled, or there are no rows, nothing is moved and the current order
        // stays.
        if (enableList.Count != 0 || finishList.Count != 0)
        {
            for (int i = 0; i < enableList.Count; i++)
            {
                enableList[i].gameObject.transform.SetAsLastSibling();
            }
            for (int i = 0; i < disableList.Count; i++)
            {
                disableList[i].gameObject.transform.SetAsLastSibling();
            }
            for (int i = 0; i < finishList.Count; i++)
            {
                finishList[i].gameObject.transform.SetAsLastSibling();
            }
        }
    }

    public void ClickClose()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        MgrNewItems.Instance.Check_HiddenMenu();
        gameObject.SetActive(false);
    }
}
