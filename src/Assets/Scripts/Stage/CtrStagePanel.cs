/*
 * Drives the stage select panel: it slides in when enabled and slides out before deactivating.
 * SetData loads a map's info through MgrData and fills the stage list for that map's saved
 * difficulty. DropdownStageLevel rebuilds the list when another difficulty is picked. Each rebuild
 * sums the stars shown by ten stage items, updates that difficulty's three star rewards in mapInfo
 * and writes the total to the counter text.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;

public class CtrStagePanel : MonoBehaviour
{
    // Stage Select
    private int totalCount_Stage = 10;
    private float firstPosX;

    // Data
    public RectTransform myRect;
    /// <summary>
    /// Indexed by stage number. SetStageListItem reads the first totalCount_Stage (10) entries, so
    /// the array needs at least that many, and it reads exactly three rewards, one per star
    /// threshold of 10, 20 and 30.
    /// </summary>
    public ListItem_Stage[] stages;
    public CtrStageRewardItem[] rewards;

    public DropdownMenu dropDownMenu;
    public TextMeshProUGUI textCountStar;

    public MapItemInfo mapInfo;
    private int countStar;
    private int mapID;

    public void OpenPanel()
    {
        gameObject.SetActive(true);
    }

    private void OnEnable()
    {
        Debug.Log("Stage OnEnable");
        myRect.DOKill();
        // Killing first stops a still-running close tween before its OnComplete can deactivate the
        // panel that was just reopened.
        myRect.DOAnchorPosX(659, 0.2f).SetEase(Ease.InOutCubic);
        MgrPopupObject.Instance.objPopups.Add(gameObject);
    }

    public void ClosePanel()
    {
        Debug.Log("Stage Close Panel");
        myRect.DOKill();
        // Deactivation waits for the slide to finish, so a later OpenPanel runs OnEnable from the
        // off-screen x of 1600.
        myRect.DOAnchorPosX(1600, 0.15f).SetEase(Ease.OutCubic).OnComplete(() =>
          {
              gameObject.SetActive(false);
          });
    }

    public void SetData(int _mapID)
    {
        Debug.Log("SetData " + _mapID);
        // The looked-up map becomes MgrData's current map, and this panel then works on the value
        // read back from it.
        Singleton<MgrData>.Instance.mapInfo = Singleton<MgrData>.Instance.GetMapInfo(_mapID);
        mapInfo = Singleton<MgrData>.Instance.mapInfo;

        SetStageListItem(mapInfo.currentStageLevel);
        dropDownMenu.SetIndex(mapInfo.currentStageLevel);
    }

    /// <summary>
    /// Saves the chosen difficulty into mapInfo.currentStageLevel, then rebuilds the list for it.
    /// </summary>
    public void DropdownStageLevel(int _level)
    {
        mapInfo.currentStageLevel = _level;
        SetStageListItem(_level);
    }

    private void SetStageListItem(int _stageLevel)
    {
        Singleton<MgrData>.Instance.stageMode_Level = _stageLevel;

        // Reset because the field is reused across rebuilds and each branch only adds to it.
        countStar = 0;

        // Set Reward level
        rewards[0].currentLevel = _stageLevel;
        rewards[1].currentLevel = _stageLevel;
        rewards[2].currentLevel = _stageLevel;

        // case : Stage Select Mode
        if (_stageLevel == 0) // easy
        {
            // The first easy stage is given state 1 on every rebuild, whatever was stored for it.
            mapInfo.listStageInfo_Easy[0].stateClear = 1;

            for (int i = 0; i < totalCount_Stage; i++)
            {
                stages[i].mapID = mapInfo.mapID;
                stages[i].SetStageNumber(i);
                stages[i].SetMode(mapInfo.listStageInfo_Easy[i].stateClear);
                stages[i].SetStar(mapInfo.listStageInfo_Easy[i].countStar);

                // The total is read back from each item after SetStar, not from the stored count.
                countStar += stages[i].starCount;
            }

            // Under 10 stars all three rewards are reset to 0. At 10, 20 and 30 stars the matching
            // reward moves from 0 to 1, and any other stored value is kept. For example, 23 stars
            // sets rewards 1 and 2 to 1 only if they were 0, and leaves reward 3 as stored.
            if (countStar < 10)
            {
                mapInfo.stageEasyReward01 = 0;
                mapInfo.stageEasyReward02 = 0;
                mapInfo.stageEasyReward03 = 0;
            }
            if (countStar >= 10)
            {
                if (mapInfo.stageEasyReward01 == 0)
                {
                    mapInfo.stageEasyReward01 = 1;
                }
            }
            if (countStar >= 20)
            {
                if (mapInfo.stageEasyReward02 == 0)
                {
                    mapInfo.stageEasyReward02 = 1;
                }
            }
            if (countStar >= 30)
            {
                if (mapInfo.stageEasyReward03 == 0)
                {
                    mapInfo.stageEasyReward03 = 1;
                }
            }

            rewards[0].SetMode(mapInfo.stageEasyReward01);
            rewards[1].SetMode(mapInfo.stageEasyReward02);
            rewards[2].SetMode(mapInfo.stageEasyReward03);
        }
        else if (_stageLevel == 1) // Normal
        {
            Debug.Log("Prev stageNormalReward01 " + mapInfo.stageNormalReward01);
            // Uses the same build and reward rules as the easy branch on the normal lists and
            // fields, but does not force the first stage's state.
            for (int i = 0; i < totalCount_Stage; i++)
            {
                stages[i].mapID = mapInfo.mapID;
                stages[i].SetStageNumber(i);
                stages[i].SetMode(mapInfo.listStageInfo_Normal[i].stateClear);
                stages[i].SetStar(mapInfo.listStageInfo_Normal[i].countStar);

                countStar += stages[i].starCount;
            }


            Debug.Log("countStar " + countStar);

            if (countStar < 10)
            {
                mapInfo.stageNormalReward01 = 0;
                mapInfo.stageNormalReward02 = 0;
                mapInfo.stageNormalReward03 = 0;
            }
            if (countStar >= 10)
            {
                if (mapInfo.stageNormalReward01 == 0)
                {
                    mapInfo.stageNormalReward01 = 1;
                }
            }
            if (countStar >= 20)
            {
                if (mapInfo.stageNormalReward02 == 0)
                {
                    mapInfo.stageNormalReward02 = 1;
                }
            }
            if (countStar >= 30)
            {
                if (mapInfo.stageNormalReward03 == 0)
                {
                    mapInfo.stageNormalReward03 = 1;
                }
            }

            Debug.Log("stageNormalReward01 " + mapInfo.stageNormalReward01);
            rewards[0].SetMode(mapInfo.stageNormalReward01);
            rewards[1].SetMode(mapInfo.stageNormalReward02);
            rewards[2].SetMode(mapInfo.stageNormalReward03);
        }
        else if (_stageLevel == 2) // Hard
        {
            // The hard branch follows the normal one, using the hard lists and reward fields.
            for (int i = 0; i < totalCount_Stage; i++)
            {
                stages[i].mapID = mapInfo.mapID;
                stages[i].SetStageNumber(i);
                stages[i].SetMode(mapInfo.listStageInfo_Hard[i].stateClear);
                stages[i].SetStar(mapInfo.listStageInfo_Hard[i].countStar);

                countStar += stages[i].starCount;
            }

            if (countStar < 10)
            {
                mapInfo.stageHardReward01 = 0;
                mapInfo.stageHardReward02 = 0;
                mapInfo.stageHardReward03 = 0;
            }
            if (countStar >= 10)
            {
                if (mapInfo.stageHardReward01 == 0)
                {
                    mapInfo.stageHardReward01 = 1;
                }
            }
            if (countStar >= 20)
            {
                if (mapInfo.stageHardReward02 == 0)
                {
                    mapInfo.stageHardReward02 = 1;
                }
            }
            if (countStar >= 30)
            {
                if (mapInfo.stageHardReward03 == 0)
                {
                    mapInfo.stageHardReward03 = 1;
                }
            }

            rewards[0].SetMode(mapInfo.stageHardReward01);
            rewards[1].SetMode(mapInfo.stageHardReward02);
            rewards[2].SetMode(mapInfo.stageHardReward03);
        }

        // Any level other than 0, 1 or 2 matches no branch, so the text shows 0/30. The 30 is
        // fixed and equals the top reward threshold.
        textCountStar.text = countStar.ToString() + "/30";
    }
}
