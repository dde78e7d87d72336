/*
 * Shows the farm row's level and bonus and prices the next level in wood. Upgrading spends that
 * wood, is allowed up to level 60, and then asks the parent camp panel to refresh.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PanelBaseCamp_Farm : MonoBehaviour
{
	public CampManageCamp panelBaseCamp;
	public TextMeshProUGUI textLevel;
	public TextMeshProUGUI textGauge;
	public TextMeshProUGUI textPrice;
	public TextMeshProUGUI textPrice_Disable;

	public GameObject objDisableButton;

	public void SetData()
	{
        textLevel.text = "Lv." + Singleton<World>.Instance.levelFarm.ToString();

        textGauge.text = "+" + Singleton<World>.Instance.levelFarm.ToString();

        int price = GetPrice();

        textPrice.text = price.ToString();
		textPrice_Disable.text = price.ToString();

		// The disabled overlay covers the button when wood is short or the level has reached 60.
		if (Singleton<World>.Instance.countWood < price)
		{
			objDisableButton.SetActive(true);
		} else if (Singleton<World>.Instance.levelFarm < 60)
		{
			objDisableButton.SetActive(false);
		} else
		{
			objDisableButton.SetActive(true);
		}
	}

    int GetPrice()
    {
        float level = Singleton<World>.Instance.levelFarm + 1;

        // Cost grows with the next level to the power 1.92: levelFarm 0 gives 10, and levelFarm 1
        // gives 10 + 20 × 2.784 = 65.68, rounded up to 66.
        float originPrice = 10 + 20 * (Mathf.Pow(level, 1.92f) - 1);

        int result = (int)Mathf.Ceil(originPrice);

        return result;
    }

	public void ClickUpgrade()
	{
		if (Singleton<World>.Instance.levelFarm < 60)
		{
			int price = GetPrice();

			if (Singleton<World>.Instance.countWood >= price)
			{
				Singleton<World>.Instance.countWood -= price;
				Singleton<World>.Instance.UpgradeFarm();

				panelBaseCamp.SetData();

				Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("농장이 업그레이드 되었습니다."));
			}
		}
	}

	public void ClickInfo()
	{

	}
}
