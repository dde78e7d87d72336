/*
 * Fills three labels of the survivor screen from World values: a defence percentage and the food
 * and water waste counts. Start fills them once, and CampMgr_SurvivorMgr calls UpdateResourceInfo
 * again after changes.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CampMgr_SurvivorResourceInfo : MonoBehaviour
{
    public TextMeshProUGUI textDefenceRate;
    public TextMeshProUGUI textWasteFood;
    public TextMeshProUGUI textWasteWater;

    void Start()
    {
        UpdateResourceInfo();
    }

    public void UpdateResourceInfo()
    {
        // Defence Rate
        float wallCalc = Singleton<World>.Instance.DefenceWallRate();
        float levelToWho = 100f * Singleton<World>.Instance.levelDefenceWall;
        float level = 10f * Singleton<World>.Instance.levelFence;

        float playerCalc = Singleton<World>.Instance.DefenceWall_PlayerRate();
        float playerRate = levelToWho + level +  playerCalc;

        // wallCalc is scaled by playerCalc's share of playerRate. For example, wallCalc 50,
        // levelDefenceWall 1, levelFence 2 and playerCalc 30 give 50*30/(100+20+30) = 10.00%.
        float calc = wallCalc * playerCalc / playerRate;
        textDefenceRate.text = calc.ToString("0.00") + "%";

        // Waste food
        int wasteFood = -Singleton<World>.Instance.GetWasteFood();
        textWasteFood.text = wasteFood.ToString();
        int wasteWater = -Singleton<World>.Instance.GetWasteWater();
        textWasteWater.text = wasteWater.ToString();
    }
}
