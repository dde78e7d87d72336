/*
 * Shows the well's level, the water it adds and the next upgrade cost in wood, and upgrades it for
 * wood. SetData reads the World singleton and sets the disabled-button overlay. ClickUpgrade
 * rechecks the cap of 60 and the cost, pays, calls World's upgrade and asks the owning camp panel
 * to redraw.
 */
using I2.Loc;
using UnityEngine;

public class PanelBaseCamp_Well : MonoBehaviour
{
    public CampManageCamp panelBaseCamp;
    public TMPro.TextMeshProUGUI textLevel;
    public TMPro.TextMeshProUGUI textGauge;
    public TMPro.TextMeshProUGUI textPrice;
    public TMPro.TextMeshProUGUI textPrice_Disable;
    public GameObject objDisableButton;

    public void SetData()
    {
        // Unlike the wall and the water tank, the level is shown as stored, without adding one.
        textLevel.text = "Lv." + (Singleton<World>.Instance.levelWell);
        textGauge.text = "+" + Singleton<World>.Instance.GetAddWater();

        int price = GetPrice();
        textPrice.text = price.ToString();
        textPrice_Disable.text = price.ToString();

        if (Singleton<World>.Instance.countWood < price)
        {
            objDisableButton.SetActive(true);
        }
        else
        {
            if (Singleton<World>.Instance.levelWell >= 60)
            {
                objDisableButton.SetActive(true);
            }
            else
            {
                objDisableButton.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Priced from the stored level plus one with exponent 1.92. A stored 1 gives lv 2:
    /// 2^1.92≈3.784, so 10+20·2.784=65.69, which rounds up to 66.
    /// </summary>
    int GetPrice()
    {
        float lv = Singleton<World>.Instance.levelWell + 1;
        float fPrice = 10 + 20 * (Mathf.Pow(lv, 1.92f) - 1);
        int nPrice = (int)Mathf.Ceil(fPrice);
        return nPrice;
    }

    public void ClickUpgrade()
    {
        if (Singleton<World>.Instance.levelWell < 60)
        {
            int price = GetPrice();

            if (Singleton<World>.Instance.countWood >= price)
            {
                // Wood is deducted before the upgrade call, so the price charged is the one
                // computed for the current level.
                Singleton<World>.Instance.countWood -= price;
                Singleton<World>.Instance.UpgradeWell();
                panelBaseCamp.SetData();
                Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("우물이 업그레이드 되었습니다."));
            }
        }
    }

    public void ClickInfo()
    {
    }
}
