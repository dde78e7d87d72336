/*
 * Drives one stage reward button. SetMode shows only the mode object at the given index and sets
 * the icon to half alpha in every mode except 1. ClickReward adds badges to the World counter
 * chosen by indexReward and shows a toast. It then sets the matching reward field of the stage
 * panel's map info for the current difficulty to 2, stores the map info, redraws the panel and
 * saves.
 */
using UnityEngine;

public class CtrStageRewardItem : MonoBehaviour
{
    public CtrStagePanel panelStage;
    public int currentLevel;
    public int indexReward;
    public GameObject[] objModes;

    public CanvasGroup canvasGroupIcon;

    public void SetMode(int _mode)
    {
        // A mode outside the array's range deactivates every mode object, and the alpha still
        // drops to 0.5.
        for (int i = 0; i < objModes.Length; i++)
        {
            if (i == _mode)
            {
                objModes[i].SetActive(true);
            }
            else
            {
                objModes[i].SetActive(false);
            }
        }

        if (_mode == 1)
        {
            canvasGroupIcon.alpha = 1f;
        }
        else
        {
            canvasGroupIcon.alpha = 0.5f;
        }
    }

    public void ClickReward()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        // indexReward 0, 1 and 2 add 30, 5 and 1 to countUpgradeItem01, 02 and 03. currentLevel 0,
        // 1 and 2 pick the Easy, Normal and Hard field; any other value changes no field.
        if (indexReward == 0)
        {
            Singleton<World>.Instance.countUpgradeItem01 += 30;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("브론즈 뱃지 {[value01]}개를 획득했습니다.", "30", false);
            if (currentLevel == 0)
            {
                panelStage.mapInfo.stageEasyReward01 = 2;
            }
            else if (currentLevel == 1)
            {
                panelStage.mapInfo.stageNormalReward01 = 2;
            }
            else if (currentLevel == 2)
            {
                panelStage.mapInfo.stageHardReward01 = 2;
            }

            Debug.Log("ClickReward stageNormalReward01 " + panelStage.mapInfo.stageNormalReward01);
        }
        else if (indexReward == 1)
        {
            Singleton<World>.Instance.countUpgradeItem02 += 5;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("실버 뱃지 {[value01]}개를 획득했습니다.", "5", false);
            if (currentLevel == 0)
            {
                panelStage.mapInfo.stageEasyReward02 = 2;
            }
            else if (currentLevel == 1)
            {
                panelStage.mapInfo.stageNormalReward02 = 2;
            }
            else if (currentLevel == 2)
            {
                panelStage.mapInfo.stageHardReward02 = 2;
            }
        }
        else if (indexReward == 2)
        {
            Singleton<World>.Instance.countUpgradeItem03 += 1;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("골드 뱃지 {[value01]}개를 획득했습니다.", "1", false);
            if (currentLevel == 0)
            {
                panelStage.mapInfo.stageEasyReward03 = 2;
            }
            else if (currentLevel == 1)
            {
                panelStage.mapInfo.stageNormalReward03 = 2;
            }
            else if (currentLevel == 2)
            {
                panelStage.mapInfo.stageHardReward03 = 2;
            }
        }

        // The updated map info is placed in MgrData before the panel is redrawn from its mapID.
        // Both the map data and the World data are saved afterwards.
        Singleton<MgrData>.Instance.mapInfo = panelStage.mapInfo;
        panelStage.SetData(Singleton<MgrData>.Instance.mapInfo.mapID);
        Singleton<MgrData>.Instance.SaveData_Map();
        Singleton<World>.Instance.SaveData();
    }
}
