/*
 * Shows the water tank's level, stored versus total water, days until water runs out and the next
 * upgrade cost in wood, and performs the upgrade. SetData pulls every value from the World
 * singleton, switches the background sprite and warning, and sets the disabled-button overlay.
 * ClickUpgrade pays, calls World's upgrade and asks the owning camp panel to redraw. GetPrice is
 * shared, so the cost shown and the cost charged stay equal.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

public class PanelBaseCamp_WaterInven : MonoBehaviour
{
    public CampManageCamp panelBaseCamp;
    public TMPro.TextMeshProUGUI textLevel;
    public TMPro.TextMeshProUGUI textGauge;
    public TMPro.TextMeshProUGUI textLeftDay;
    public TMPro.TextMeshProUGUI textPrice;
    public TMPro.TextMeshProUGUI textPrice_Disable;
    public GameObject objWarning;
    public GameObject objDisableButton;

    public Image imgBGState;
    public Sprite[] spriteBGState;

    public void SetData()
    {
        textLevel.text = "Lv." + (Singleton<World>.Instance.levelWaterInven + 1);
        textGauge.text = Singleton<World>.Instance.countWater.ToString() + "/" + Singleton<World>.Instance.totalCountWater.ToString();

        // For 9999 no day count is shown; any other value fills the leftday parameter of the
        // localized term. textLeftDay therefore needs both a Localize and a
        // LocalizationParamsManager component.
        int iLeftDay = Singleton<World>.Instance.LeftDayWater();

        if (iLeftDay != 9999)
        {
            textLeftDay.GetComponent<Localize>().SetTerm("일 후 식수 고갈");
            textLeftDay.GetComponent<LocalizationParamsManager>().SetParameterValue("leftday", iLeftDay.ToString());
        }
        else
            textLeftDay.GetComponent<Localize>().SetTerm("양호");

        int Price = GetPrice();
        textPrice.text = Price.ToString();
        textPrice_Disable.text = Price.ToString();

        // Only 1 to 3 days left switches to the warning sprite (index 1) and red text. Zero,
        // negative days and 9999 all fall to sprite 0 and green, so spriteBGState needs at least
        // two entries.
        if (iLeftDay <= 3 && iLeftDay > 0)
        {
            imgBGState.sprite = spriteBGState[1];
            objWarning.SetActive(true);
            textLeftDay.color = new Color32(255, 62, 44, 255);
        }
        else
        {
            imgBGState.sprite = spriteBGState[0];
            objWarning.SetActive(false);
            textLeftDay.color = new Color32(122, 223, 90, 255);
        }

        if (Singleton<World>.Instance.countWood < Price)
            objDisableButton.SetActive(true);
        else
        {
            // A stored level of 99 is the cap, and ClickUpgrade refuses at or above it.
            if (Singleton<World>.Instance.levelWaterInven >= 99)
                objDisableButton.SetActive(true);
            else
                objDisableButton.SetActive(false);
        }
    }

    /// <summary>
    /// Same formula as the other camp buildings but with exponent 1.5. A stored 1 gives lv 2:
    /// 2^1.5≈2.828, so 10+20·1.828=46.57, which rounds up to 47.
    /// </summary>
    int GetPrice()
    {
        float lv = Singleton<World>.Instance.levelWaterInven + 1;
        float fPrice = 10 + 20 * (Mathf.Pow(lv, 1.5f) - 1);
        int nPrice = (int)Mathf.Ceil(fPrice);
        return nPrice;
    }

    public void ClickUpgrade()
    {
        // Rechecks the cap and the cost at click time rather than trusting the overlay; at the cap
        // it also forces the overlay on.
        if (Singleton<World>.Instance.levelWaterInven < 99)
        {
            int price = GetPrice();

            if (Singleton<World>.Instance.countWood >= price)
            {
                Singleton<World>.Instance.countWood -= price;

                Singleton<World>.Instance.UpgradeWaterInven();
                panelBaseCamp.SetData();

                Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("물탱크가 업그레이드 되었습니다."));
            }
        }
        else
        {
            objDisableButton.SetActive(true);
        }
    }

    public void ClickInfo()
    {
        GameObject obj = Instantiate(Resources.Load("Panels/" + "Popup_help_camp_water")) as GameObject;
        // Reset after parenting, because SetParent keeps the world position, which would otherwise
        // offset the popup.
        obj.transform.SetParent(panelBaseCamp.transform);
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
    }
}
