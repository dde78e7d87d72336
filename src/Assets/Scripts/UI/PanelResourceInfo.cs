/*
 * Writes current World resource counts into the lobby resource texts and opens the battle item
 * panel on request. SetData reads the counts only when it is called, so it must be called again
 * after they change. Player, water and food figures turn red through TextMeshPro color tags when
 * they cross warning thresholds.
 */
using UnityEngine;
using TMPro;

public class PanelResourceInfo : MonoBehaviour
{
    public TextMeshProUGUI textPlayerInfo;
    public TextMeshProUGUI textWaterInfo;
    public TextMeshProUGUI textFoodInfo;
    public TextMeshProUGUI textWoodInfo;
    public TextMeshProUGUI textPartsInfo;
    public TextMeshProUGUI textFenceInfo;

    public void SetData()
    {
        int totalPlayerCount = Singleton<World>.Instance.listPlayer.Count;
        int serumPlayerCount = totalPlayerCount - Singleton<World>.Instance.GetSerumPlayerCount();
        // Example: 10 players with GetSerumPlayerCount() at 6 gives 4/10 = 0.4, which is not above
        // 0.5, so the count is red. With zero players the float division gives NaN, which also
        // takes the red branch.
        float ratio = (float)serumPlayerCount / totalPlayerCount;
        if (ratio > 0.5f)
        {
            textPlayerInfo.text = serumPlayerCount.ToString() + "/" + totalPlayerCount.ToString();
        }
        else
        {
            textPlayerInfo.text = "<color=#CB0018>" + serumPlayerCount.ToString() + "</color>/" + totalPlayerCount.ToString();
        }

        int tLeftDayWater = Singleton<World>.Instance.LeftDayWater();
        int tLeftDayFood = Singleton<World>.Instance.LeftDayFood();
        // Red only while LeftDayWater() is 0 to 3; a negative result is shown plain, like one
        // above 3.
        if (tLeftDayWater > 3 || tLeftDayWater < 0)
        {
            textWaterInfo.text = Singleton<World>.Instance.countWater.ToString("N0");
        }
        else
        {
            textWaterInfo.text = "<color=#CB0018>" + Singleton<World>.Instance.countWater.ToString("N0") + "</color>";
        }

        if (tLeftDayFood > 3 || tLeftDayFood < 0)
        {
            textFoodInfo.text = Singleton<World>.Instance.countFood.ToString("N0");
        }
        else
        {
            textFoodInfo.text = "<color=#CB0018>" + Singleton<World>.Instance.countFood.ToString("N0") + "</color>";
        }

        textWoodInfo.text = Singleton<World>.Instance.countWood.ToString("N0");
        textPartsInfo.text = Singleton<World>.Instance.countParts.ToString("N0");
        textFenceInfo.text = Singleton<World>.Instance.countFence.ToString("N0");
    }

    public void ClickBattleItemInfo()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        GameObject panelTask = Instantiate(Resources.Load("Panels/Panel_battleitem_info")) as GameObject;
        // SetParent keeps world placement here, so local position and scale are reset afterwards
        // to center the panel.
        panelTask.transform.SetParent(LobbyController.instance.canvasPanels.transform);
        panelTask.transform.localPosition = Vector3.zero;
        panelTask.transform.localScale = Vector3.one;
    }
}
