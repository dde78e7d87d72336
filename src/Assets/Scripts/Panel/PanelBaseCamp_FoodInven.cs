/*
 * Shows the food store row: its level, stored food against capacity, and the days until food runs
 * out, with a warning look when few days remain. Upgrades cost wood, stop at level 99, and ask the
 * parent camp panel to refresh. The info button spawns a help popup under that panel.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PanelBaseCamp_FoodInven : MonoBehaviour
{
	public CampManageCamp panelBaseCamp;
	public TextMeshProUGUI textLevel;
	public TextMeshProUGUI textGauge;
	public TextMeshProUGUI textLeftDay;
    public TextMeshProUGUI textPrice;
	public TextMeshProUGUI textPrice_Disable;

	public GameObject objWarning;
	public GameObject objDisableButton;

	public Image imgBGState;
    public Sprite[] spriteBGState;

	public void SetData()
	{
        // The stored level counts from 0, so it is shown one higher.
        textLevel.text = "Lv." + (Singleton<World>.Instance.levelFoodInven + 1).ToString();

        textGauge.text = Singleton<World>.Instance.countFood.ToString() + "/" + Singleton<World>.Instance.totalCountFood.ToString();

        int leftFoodDay = Singleton<World>.Instance.LeftDayFood();

        // When LeftDayFood returns 9999, the label gets the plain status term instead of a day
        // count.
        if (leftFoodDay != 9999)
        {
            textLeftDay.GetComponent<I2.Loc.Localize>().SetTerm("일 후 식량 고갈");
            textLeftDay.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("leftday", leftFoodDay.ToString(), true); 
        }
        else
        {
            textLeftDay.GetComponent<I2.Loc.Localize>().SetTerm("양호");
        }

		int price = GetPrice();

		textPrice.text = price.ToString();
		textPrice_Disable.text = price.ToString();

        // Only 1 to 3 days switches to the warning sprite and red text; 0 and 9999 take the normal
        // sprite and green text.
        if (leftFoodDay <= 3 && leftFoodDay > 0)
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


        if (Singleton<World>.Instance.countWood < price)
		{
			objDisableButton.SetActive(true);
		} else if (Singleton<World>.Instance.levelFoodInven < 99)
		{
			objDisableButton.SetActive(false);
		} else
		{
			objDisableButton.SetActive(true);
		}
	}

	int GetPrice()
	{
		float level = Singleton<World>.Instance.levelFoodInven + 1;

		// Price uses the next level to the power 1.5: levelFoodInven 2 gives 10 + 20 × 4.196 =
		// 93.92, rounded up to 94.
		float originPrice = 10 + 20 * (Mathf.Pow(level, 1.5f) - 1);

		int result = (int)Mathf.Ceil(originPrice);

		return result;
	}

	public void ClickUpgrade()
	{
		if (Singleton<World>.Instance.levelFoodInven < 99)
		{
			int price = GetPrice();

			if (Singleton<World>.Instance.countWood >= price)
			{
				Singleton<World>.Instance.countWood -= price;
				Singleton<World>.Instance.UpgradeFoodInven();

				panelBaseCamp.SetData();

				Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("식량창고가 업그레이드 되었습니다."));
			}
		}
	}

	public void ClickInfo()
	{
		GameObject objInfo = Instantiate(Resources.Load("Panels/Popup_help_camp_food")) as GameObject;

		// Parenting to the camp panel and then resetting local position and scale centres the
		// popup inside it.
		objInfo.transform.SetParent(panelBaseCamp.transform);

		objInfo.transform.localPosition = Vector3.zero;
		objInfo.transform.localScale = Vector3.one;
	}
}
