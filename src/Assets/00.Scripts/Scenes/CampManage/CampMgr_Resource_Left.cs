/*
 * Fills the left column of the resource tab from World: day count, survivor count, wall defence
 * rate, and the daily water and food balance. Each balance is income minus consumption. It is
 * shown in red when negative, and in green with a '+' when zero or positive.
 */
using UnityEngine;
using TMPro;
public class CampMgr_Resource_Left : MonoBehaviour
{
    public TextMeshProUGUI textCountDay;
    public TextMeshProUGUI textCountPlayer;
    public TextMeshProUGUI textDefenceRate;

    public TextMeshProUGUI textWater_Add;
    public TextMeshProUGUI textWater_Waste;
    public TextMeshProUGUI textWater_Total;

    public TextMeshProUGUI textFood_Add;
    public TextMeshProUGUI textFood_Waste;
    public TextMeshProUGUI textFood_Total;
    public void SetData()
    {
        // The day count is passed through the localization parameter "leftday" rather than written
        // to the text, so the translated sentence supplies the words around it.
        textCountDay.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("leftday", Singleton<World>.Instance.countDay.ToString());
        textCountPlayer.text = Singleton<World>.Instance.listPlayer.Count.ToString();
        // N1 gives one decimal place, so a rate of 12.345 shows as 12.3%.
        textDefenceRate.text = Singleton<World>.Instance.DefenceWallRate().ToString("N1") + "%";

        textWater_Add.text = "+" + Singleton<World>.Instance.GetAddWater().ToString();
        textWater_Waste.text = "-" + Singleton<World>.Instance.GetWasteWater().ToString();
        // For example, add 5 and waste 8 give -3, shown in red as "-3"; add 8 and waste 5 give
        // "+3" in green.
        int temp = Singleton<World>.Instance.GetAddWater() - Singleton<World>.Instance.GetWasteWater();
        if (temp < 0)
        {
            textWater_Total.color = new Color32(207, 4, 39, 255);
            textWater_Total.text = (temp).ToString();
        }
        else
        {
            textWater_Total.color = new Color32(82, 174, 60, 255);
            textWater_Total.text = "+" + (temp).ToString();
        }

        textFood_Add.text = "+" + Singleton<World>.Instance.GetAddFood().ToString();
        textFood_Waste.text = "-" + Singleton<World>.Instance.GetWasteFood().ToString();
        int temp1 = Singleton<World>.Instance.GetAddFood() - Singleton<World>.Instance.GetWasteFood();
        if (temp1 < 0)
        {
            textFood_Total.color = new Color32(207, 4, 39, 255);
            textFood_Total.text = (temp1).ToString();
        }
        else
        {
            textFood_Total.color = new Color32(82, 174, 60, 255);
            textFood_Total.text = "+" + (temp1).ToString();
        }
    }
}
