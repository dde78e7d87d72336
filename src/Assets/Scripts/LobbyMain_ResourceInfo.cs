/*
 * Shows the lobby's resource counts from World and opens the store from its buttons. Start
 * refreshes the labels once after 0.1 seconds, and each SetData also refreshes the linked survival
 * panel.
 */
using I2.Loc;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class LobbyMain_ResourceInfo : MonoBehaviour
{
	public LobbyMain_SurvivalInfo survivalInfo;

	public TextMeshProUGUI textCountBullet;

	public TextMeshProUGUI textCountFood;

	public TextMeshProUGUI textCountWater;

	public TextMeshProUGUI textCountCap;

	public TextMeshProUGUI textCountWood;

	public TextMeshProUGUI textCountFence;

	public TextMeshProUGUI textCountVip;

	private IEnumerator Start()
	{
		yield return new WaitForSeconds(0.1f);
		this.SetData();
	}

	public void SetData()
	{
		// Each label is optional, and unassigned ones are skipped. SetData does not write
		// textCountVip.
		if (this.textCountBullet != null)
		{
			this.textCountBullet.text = Singleton<World>.Instance.countBullet.ToString();
		}
		if (this.textCountFood != null)
		{
			this.textCountFood.text = Singleton<World>.Instance.countFood.ToString();
		}
		if (this.textCountWater != null)
		{
			this.textCountWater.text = Singleton<World>.Instance.countWater.ToString();
		}
		if (this.textCountCap != null)
		{
			this.textCountCap.text = Singleton<World>.Instance.countCap.ToString();
		}
		if (this.textCountWood != null)
		{
			this.textCountWood.text = Singleton<World>.Instance.countWood.ToString();
		}
		if (this.textCountFence != null)
		{
			this.textCountFence.text = Singleton<World>.Instance.countFence.ToString();
		}
		if (this.survivalInfo != null)
		{
			this.survivalInfo.SetData();
		}
	}

	public void ClickBulletStore()
	{
		// The store buttons do nothing while MgrTutorial has bEnableButton_Store off.
		if (!Singleton<MgrTutorial>.Instance.bEnableButton_Store)
		{
			return;
		}
		// Passes store index 3, while the food and water buttons below both pass 2. The second
		// argument is false in all three.
		LobbyController.instance.OpenStore(3, false);
	}

	public void ClickFoodStore()
	{
		if (!Singleton<MgrTutorial>.Instance.bEnableButton_Store)
		{
			return;
		}
		LobbyController.instance.OpenStore(2, false);
	}

	public void ClickWaterStore()
	{
		if (!Singleton<MgrTutorial>.Instance.bEnableButton_Store)
		{
			return;
		}
		LobbyController.instance.OpenStore(2, false);
	}
}
