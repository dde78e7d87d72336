/*
 * Shows the defence wall's level, condition rate and next upgrade cost in wood, and performs the
 * upgrade. SetData reads all values from the World singleton and sets the warning and the
 * disabled-button overlay. ClickUpgrade spends wood, calls World's upgrade and asks the owning
 * camp panel to redraw. Both use GetPrice, so the cost shown and the cost charged come from the
 * same formula.
 */
using I2.Loc;
using UnityEngine;

public class PanelBaseCamp_Wall : MonoBehaviour
{
    public CampManageCamp panelBaseCamp;
    public TMPro.TextMeshProUGUI textLevel;
    public TMPro.TextMeshProUGUI textGauge;
    public TMPro.TextMeshProUGUI textLeftDay;
    public TMPro.TextMeshProUGUI textPrice;
    public TMPro.TextMeshProUGUI textPrice_Disable;
    public GameObject objWarning;
    public GameObject objDisableButton;
    public void SetData()
    {
        // The stored level is zero-based and the label adds one, so a stored 0 reads Lv.1.
        textLevel.text = "Lv." + (Singleton<World>.Instance.levelDefenceWall + 1);

        float fRate = Singleton<World>.Instance.DefenceWallRate();
        textGauge.text = fRate.ToString("N2") + "%";
        int price = GetPrice();
        textPrice.text = price.ToString();
        textPrice_Disable.text = price.ToString();

        // A rate of 30 or less counts as danger and turns on the warning icon with red label text;
        // anything above 30 gets green text.
        if (fRate <= 30)
        {
            objWarning.SetActive(true);
            textLeftDay.color = new Color32(255, 62, 44, 255);
            textLeftDay.text = ScriptLocalization.Get("위험");
        }
        else
        {
            objWarning.SetActive(false);
            textLeftDay.color = new Color32(122, 223, 90, 255);
            textLeftDay.text = ScriptLocalization.Get("양호");
        }

        // The disabled overlay covers two cases: not enough wood, or a stored level of 49, the cap
        // at which ClickUpgrade stops upgrading.
        if (Singleton<World>.Instance.countWood < price)
        {
            objDisableButton.SetActive(true);
        }
        else
        {
            if (Singleton<World>.Instance.levelDefenceWall >= 49)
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
    /// Cost is 10 + 20·(lv^1.8 − 1) rounded up, where lv is the next displayed level. A stored 0
    /// gives lv 1 and a cost of 10. A stored 1 gives lv 2: 2^1.8≈3.482, so 10+49.64=59.64, which
    /// rounds up to 60.
    /// </summary>
    int GetPrice()
    {
        float lv = Singleton<World>.Instance.levelDefenceWall + 1;
        float fPrice = 10 + 20 * (Mathf.Pow(lv, 1.8f) - 1);
        int nPrice = (int)Mathf.Ceil(fPrice);
        return nPrice;
    }

    public void ClickUpgrade()
    {
        // Repeats SetData's cap and cost checks, so a click never upgrades past 49 or drives wood
        // below zero, even if the overlay state is stale.
        if (Singleton<World>.Instance.levelDefenceWall < 49)
        {
            int price = GetPrice();

            if (Singleton<World>.Instance.countWood >= price)
            {
                // Wood is taken before the upgrade call, so the price charged is the one for the
                // level being left.
                Singleton<World>.Instance.countWood -= price;

                Singleton<World>.Instance.UpgradeDefenceWall();
                panelBaseCamp.SetData();

                Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("방어벽이 업그레이드 되었습니다."));
            }
        }
    }

    public void ClickInfo()
    {
        GameObject obj = Instantiate(Resources.Load("Panels/" + "Popup_help_camp_defence")) as GameObject;
        // SetParent keeps world position by default, so local position and scale are reset to
        // centre the help popup at unit scale inside the camp panel.
        obj.transform.SetParent(panelBaseCamp.transform);
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
    }
}
