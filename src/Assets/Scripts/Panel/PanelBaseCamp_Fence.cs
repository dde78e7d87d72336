/*
 * Shows the fence row's level and percent bonus and prices the next level. Upgrading spends the
 * fence counter itself, not wood, is allowed up to level 30, and then asks the parent camp panel
 * to refresh.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PanelBaseCamp_Fence : MonoBehaviour
{
	public CampManageCamp panelBaseCamp;
	public TextMeshProUGUI textLevel;
	public TextMeshProUGUI textGauge;
	public TextMeshProUGUI textPrice;
	public TextMeshProUGUI textPrice_Disable;

	public GameObject objDisableButton;

	public void SetData()
	{
		textLevel.text = "Lv." + Singleton<World>.Instance.levelFence.ToString();

        // Each level adds 6 percent, so level 5 shows +30%.
        textGauge.text = "+" + (Singleton<World>.Instance.levelFence * 6).ToString() + "%";

        int price = GetPrice();

		textPrice.text = price.ToString();
		textPrice_Disable.text = price.ToString();

        if (Singleton<World>.Instance.countFence < price)
		{
			objDisableButton.SetActive(true);
		} else if (Singleton<World>.Instance.levelFence < 30)
		{
			objDisableButton.SetActive(false);
		} else
		{
			objDisableButton.SetActive(true);
		}
	}

    int GetPrice()
	{
		float level = Singleton<World>.Instance.levelFence + 1;

		float originPrice = 3 + 5 * (Mathf.Pow(level, 1.749f) - 1);

		// Rounds up to a multiple of 10: levelFence 1 gives 3 + 5 × 2.361 = 14.81, then 1.481
		// rounds up to 2, giving 20; levelFence 0 gives 10.
		int result = (int)(Mathf.Ceil(originPrice * 0.1f) * 10);

		return result;
	}

	public void ClickUpgrade()
	{
		if (Singleton<World>.Instance.levelFence < 30)
		{
            int price = GetPrice();

            if (Singleton<World>.Instance.countFence >= price)
			{
				Singleton<World>.Instance.countFence -= price;
				Singleton<World>.Instance.UpgradeFence();

				panelBaseCamp.SetData();

				Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("철조망이 업그레이드 되었습니다."));
			}
		}
	}

	public void ClickInfo()
	{

	}
}
