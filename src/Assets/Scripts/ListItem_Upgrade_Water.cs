/*
 * Shows a water upgrade row: Start wires the button to ClickUpgrade and writes the cost, while
 * SetData, run on Start and each OnEnable, has no body.
 */
using Boom;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

public class ListItem_Upgrade_Water : MonoBehaviour
{
	public PanelStore panelStore;

	public TMPro.TextMeshProUGUI textLevel, textCurrentLevel, textNextLevel, textCurrentValue, textNextValue, textCost;

	public GameObject objUpgrade, objUpgradeMax, objArrow;

	public int startValue = -5;
	public int addValue = 5;
	public int maxLevel = 10;

	public int price = 500;
	void Start()
	{
		objUpgrade.GetComponent<Button>().onClick.AddListener(() =>
		{
			ClickUpgrade();
		});

		
		// The cost comes from the serialized price field, not from MgrData.
		textCost.text = price.ToString();
		
		SetData();
	}

	void OnEnable()
	{
		SetData();
	}

	public void SetData()
	{
	}

	public void ClickUpgrade()
	{
		Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup_bonus_upgrade");
	}
}
