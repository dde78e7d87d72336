/*
 * Store row that sells levels of one of four find-item types for World.countCap. The type field
 * routes every read, write, price lookup and toast name through matching branches. GetLevel reads
 * the World level, and SetLevel turns a target level into a delta for World's UpgradeFind methods.
 * GetPrice asks MgrData for the current cost, which SetData stores in price after each redraw.
 * Start wires the button and draws the row, and OnEnable redraws it whenever the row is shown.
 */
using Boom;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

public class ListItem_Upgrade_FindItem : MonoBehaviour
{
	/// <summary>
	/// Chooses which World level, World upgrade method, MgrData price getter and toast name this
	/// row uses.
	/// </summary>
	public FindItem_Type type;
	public PanelStore panelStore;

	public TMPro.TextMeshProUGUI textLevel, textCurrentLevel, textNextLevel, textCurrentValue, textCost;

	public GameObject objUpgrade, objUpgradeMax;

	public string myterm;
	public int addValue = 100;
	public int maxLevel = 10;

	/// <summary>
	/// Public, but overwritten by GetPrice at the end of every SetData, so the inspector value
	/// lasts only until the first redraw.
	/// </summary>
	public int price = 10;
	void Start()
	{
		objUpgrade.GetComponent<Button>().onClick.AddListener(() =>
		{
			ClickUpgrade();
		});

		SetData();
	}

	/// <summary>
	/// Returns 0 when type matches none of the four branches.
	/// </summary>
	int GetLevel()
	{
		int level = 0;

		if(type == FindItem_Type.Food)
		{
			level = Singleton<World>.Instance.levelFindFood;
		}
		else if(type == FindItem_Type.Water)
		{
			level = Singleton<World>.Instance.levelFindWater;
		} 
		else if(type == FindItem_Type.Wood)
		{
			level = Singleton<World>.Instance.levelFindWood;
		} 
		else if(type == FindItem_Type.Parts)
		{
			level = Singleton<World>.Instance.levelFindParts;
		}

		return level;
	}

	/// <summary>
	/// World changes by a delta, not an absolute level. From level 3, SetLevel(4) passes 1;
	/// clamping a stored 12 to maxLevel 10 passes -2; a stored 10 still passes 0.
	/// </summary>
	void SetLevel(int _level)
	{
		int delta = _level - GetLevel();

		if(type == FindItem_Type.Food)
		{
			Singleton<World>.Instance.UpgradeFindFood(delta);
		}
		else if(type == FindItem_Type.Water)
		{
			Singleton<World>.Instance.UpgradeFindWater(delta);
		} 
		else if(type == FindItem_Type.Wood)
		{
			Singleton<World>.Instance.UpgradeFindWood(delta);
		} 
		else if(type == FindItem_Type.Parts)
		{
			Singleton<World>.Instance.UpgradeFindParts(delta);
		}
	}

	void OnEnable()
	{
		SetData();
	}

	public void SetData()
	{
		int level = GetLevel();
		int nextLevel = level + 1;

		if(level >= maxLevel)
		{
			SetLevel(maxLevel);

			objUpgrade.SetActive(false);
			objUpgradeMax.SetActive(true);

			textLevel.text = "Lv." + level.ToString();
			textCurrentLevel.text = "Lv." + level.ToString();
			textNextLevel.text = "MAX";
			// Values are level * addValue shown as a percentage, so level 10 with addValue 100
			// reads 1000%.
			string maxS = (level * addValue).ToString() + "%";
			textCurrentValue.text = ScriptLocalization.Get(myterm) + " " + maxS;
		}
		else
		{
			textLevel.text = "Lv." + level.ToString();
			textCurrentLevel.text = "Lv." + level.ToString();
			textNextLevel.text = "Lv." + nextLevel.ToString();

			// Unlike the other rows, no extra level is added here: level 2 with addValue 100 shows
			// 200% and then 300%.
			string currentS = (level * addValue).ToString() + "%";
			string nextS = (nextLevel * addValue).ToString() + "%";
			textCurrentValue.text = ScriptLocalization.Get(myterm) + " " + currentS + "<sprite=1>" + nextS;

			MgrNewItems.Instance.Check_UpgradeStoreItem();
		}

		// The price is looked up again on every redraw, so after a purchase the cost for the next
		// click is already in price and textCost.
		price = GetPrice();
		textCost.text = price.ToString();
	}

	int GetPrice()
	{
		// Stays 1 when type matches no branch.
		int myPrice = 1;

		if(type == FindItem_Type.Food)
		{
			myPrice = Singleton<MgrData>.Instance.GetPrice_FindFood();
		}
		else if(type == FindItem_Type.Water)
		{
			myPrice = Singleton<MgrData>.Instance.GetPrice_FindWater();
		} 
		else if(type == FindItem_Type.Wood)
		{
			myPrice = Singleton<MgrData>.Instance.GetPrice_FindWood();
		} 
		else if(type == FindItem_Type.Parts)
		{
			myPrice = Singleton<MgrData>.Instance.GetPrice_FindParts();
		}

		return myPrice;
	}

	public void ClickUpgrade()
	{
		Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup_bonus_upgrade");

		int level = GetLevel();

		if(level < maxLevel)
		{
			if(Singleton<World>.Instance.countCap >= price)
			{
				// Here the price is deducted before the level rises. SetData then redraws the
				// texts and loads the next price.
				Singleton<World>.Instance.countCap -= price;

				SetLevel(level + 1);

				SetData();

				panelStore.UpdateResourceInfo();

				// Stays empty if type matches no branch, so the toast then gets an empty name.
				string itemName = string.Empty;
				if(type == FindItem_Type.Food)
				{
					itemName = ScriptLocalization.Get("식량 찾기");
				}
				else if(type == FindItem_Type.Water)
				{
					itemName = ScriptLocalization.Get("식수 찾기");
				}
				else if(type == FindItem_Type.Wood)
				{
					itemName = ScriptLocalization.Get("자재 찾기");
				}
				else if(type == FindItem_Type.Parts)
				{
					itemName = ScriptLocalization.Get("파츠 찾기");
				}

				Singleton<GameManager>.Instance.MiddleToastWithVaule("{[value01]} 레벨이 상승하였습니다.", itemName, false);
			}
			else
			{
				Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
				Singleton<GameManager>.Instance.BottomWarringToast(ScriptLocalization.Get("병뚜껑이 부족합니다."));
			}
		}
	}
}
