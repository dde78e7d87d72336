/*
 * Drives one store row that upgrades the grip level held on the World singleton, paid for from
 * World's countCap. Start wires the button, loads the price from MgrData and draws the row, and
 * SetData redraws it again on each OnEnable from the stored level. A successful ClickUpgrade
 * raises the level, redraws, deducts the price and refreshes the store panel's resource display.
 */
using Boom;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

public class ListItem_Upgrade_Grip : MonoBehaviour
{
	public PanelStore panelStore;

	public TMPro.TextMeshProUGUI textLevel, textCurrentLevel, textNextLevel, textCurrentValue, textCost;

	public GameObject objUpgrade, objUpgradeMax;

	public string myterm;
	public int startValue = -2;
	public int addValue = 2;
	public int maxLevel = 10;

	public int price = 500;
	void Start()
	{
		objUpgrade.GetComponent<Button>().onClick.AddListener(() =>
		{
			ClickUpgrade();
		});

		
		// Replaces the inspector price with the MgrData value, so the shown cost and the check in
		// ClickUpgrade use the same number.
		price = Singleton<MgrData>.Instance.price_Grip;
		textCost.text = price.ToString();
		
		SetData();
	}

	void OnEnable()
	{
		SetData();
	}

	public void SetData()
	{
		int level = Singleton<World>.Instance.levelGrip;
		int nextLevel = level + 1;

		// A stored level above maxLevel is clamped back to maxLevel in World before the max state
		// is drawn.
		if(level >= maxLevel)
		{
			Singleton<World>.Instance.levelGrip = maxLevel;

			objUpgrade.SetActive(false);
			objUpgradeMax.SetActive(true);

			textLevel.text = "Lv." + level.ToString();
			textCurrentLevel.text = "Lv." + level.ToString();
			textNextLevel.text = "MAX";
			string maxS = "+" + (level * addValue).ToString();
			textCurrentValue.text = ScriptLocalization.Get(myterm) + " " + maxS;
		}
		else
		{
			textLevel.text = "Lv." + level.ToString();
			textCurrentLevel.text = "Lv." + level.ToString();
			textNextLevel.text = "Lv." + nextLevel.ToString();

			// Shows the bonus for level plus one; for example, level 3 with addValue 2 shows +8
			// now and +10 next.
			string currentS = "+" + ((level + 1) * addValue).ToString();
			string nextS = "+" + ((nextLevel + 1) * addValue).ToString();
			textCurrentValue.text = ScriptLocalization.Get(myterm) + " " + currentS + "<sprite=1>" + nextS;

			MgrNewItems.Instance.Check_UpgradeStoreItem();
		}
	}

	public void ClickUpgrade()
	{
		Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup_bonus_upgrade");

		// At max level a click only plays the sound.
		if(Singleton<World>.Instance.levelGrip < maxLevel)
		{
			if(Singleton<World>.Instance.countCap >= price)
			{
				Singleton<World>.Instance.levelGrip += 1;

				SetData();

				Singleton<World>.Instance.countCap -= price;

				panelStore.UpdateResourceInfo();

				Singleton<GameManager>.Instance.MiddleToastWithVaule("{[value01]} 레벨이 상승하였습니다.", ScriptLocalization.Get("수직손잡이"), false);
			}
			else
			{
				Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
				Singleton<GameManager>.Instance.BottomWarringToast(ScriptLocalization.Get("병뚜껑이 부족합니다."));
			}
		}
	}
}
