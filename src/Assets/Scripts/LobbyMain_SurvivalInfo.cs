/*
 * Shows the lobby survival summary and manages its detail popups. SetData reads levels, days of
 * water and food left, the defence wall rate, net daily water and food, and survivor counts from
 * World. It writes these into labels, colours and sliders. Each building click opens one popup
 * through CloseAllPopup, which works as a toggle, and plays that building's sound.
 */
using I2.Loc;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class LobbyMain_SurvivalInfo : MonoBehaviour
{
	public Slider sliderWater;

	public Slider sliderFood;

	public TextMeshProUGUI textLevel_Water;

	public TextMeshProUGUI textLevel_Food;

	public TextMeshProUGUI textLevel_Well;

	public TextMeshProUGUI textLevel_Farm;

	public TextMeshProUGUI textLevel_DefenceWall;

	public TextMeshProUGUI textLevel_Fence;

	public TextMeshProUGUI textWaterLeft;

	public TextMeshProUGUI textFoodLeft;

	public TextMeshProUGUI textWallLeft;

	public TextMeshProUGUI textWaste_Water;

	public TextMeshProUGUI textWaste_Food;

	public TextMeshProUGUI textPlayerCountInfo;

	public GameObject objWarningMarkWater;

	public GameObject objWarningMarkFood;

	public GameObject objWarningMarkPalyer;

	public GameObject objWarningMarkWall;

	public GameObject objButtonPopupClose;

	public GameObject objPopupWaterTank;

	public GameObject objPopupFoodInven;

	public GameObject objPopupWell;

	public GameObject objPopupFarm;

	public GameObject objPopupWall;

	public GameObject objPopupWall_01;

	public GameObject objPopupWall_02;

	public GameObject objLobbyButton_SearchPlayer;

	public void SetData()
	{
		// Water tank, food inventory and defence wall levels are shown with 1 added, while well,
		// farm and fence levels are shown as stored.
		this.textLevel_Water.text = "Lv." + (Singleton<World>.Instance.levelWaterInven + 1);
		this.textLevel_Food.text = "Lv." + (Singleton<World>.Instance.levelFoodInven + 1);
		this.textLevel_Well.text = "Lv." + Singleton<World>.Instance.levelWell;
		this.textLevel_Farm.text = "Lv." + Singleton<World>.Instance.levelFarm;
		this.textLevel_DefenceWall.text = "Lv." + (Singleton<World>.Instance.levelDefenceWall + 1);
		this.textLevel_Fence.text = "Lv." + Singleton<World>.Instance.levelFence;
		int num = Singleton<World>.Instance.LeftDayWater();
		int num2 = Singleton<World>.Instance.LeftDayFood();
		float num3 = Singleton<World>.Instance.DefenceWallRate();
		int SerumPlayerCount = Singleton<World>.Instance.GetSerumPlayerCount();
		// Net daily water is income minus use, e.g. 5 added and 8 used gives -3.
		int num4 = Singleton<World>.Instance.GetAddWater() - Singleton<World>.Instance.GetWasteWater();
		// The two net lines are updated only when both waste labels are assigned.
		if (this.textWaste_Water != null && this.textWaste_Food != null)
		{
			if (num4 < 0)
			{
				this.textWaste_Water.color = new Color32(169, 0, 20, 255);
				// A negative number already carries its minus sign, so only the other branch adds
				// "+". So -3 shows red as "-3/day" and 4 shows green as "+4/day".
				this.textWaste_Water.text = num4 + "/day";
			}
			else
			{
				this.textWaste_Water.color = new Color32(1, 145, 52, 255);
				this.textWaste_Water.text = "+" + num4 + "/day";
			}
			int num5 = Singleton<World>.Instance.GetAddFood() - Singleton<World>.Instance.GetWasteFood();
			if (num5 < 0)
			{
				this.textWaste_Food.color = new Color32(169, 0, 20, 255);
				this.textWaste_Food.text = num5 + "/day";
			}
			else
			{
				this.textWaste_Food.color = new Color32(1, 145, 52, 255);
				this.textWaste_Food.text = "+" + num5 + "/day";
			}
		}
		// A value of -9999 from LeftDayWater selects the second term instead of a day count; any
		// other value fills the leftday parameter.
		if (num != -9999)
		{
			this.textWaterLeft.GetComponent<Localize>().SetTerm("{[leftday]}일치");
			this.textWaterLeft.GetComponent<LocalizationParamsManager>().SetParameterValue("leftday", num.ToString(), true);
		}
		else
		{
			this.textWaterLeft.GetComponent<Localize>().SetTerm("양호");
		}
		// Only 1 to 3 days left are tinted red; 0, negatives and -9999 stay white. Food below uses
		// the same rules.
		if (num <= 3 && num > 0)
		{
			this.textWaterLeft.color = new Color32(byte.MaxValue, 62, 44, 180);
		}
		else
		{
			this.textWaterLeft.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 180);
		}
		if (num2 != -9999)
		{
			this.textFoodLeft.GetComponent<Localize>().SetTerm("{[leftday]}일치");
			this.textFoodLeft.GetComponent<LocalizationParamsManager>().SetParameterValue("leftday", num2.ToString(), true);
		}
		else
		{
			this.textFoodLeft.GetComponent<Localize>().SetTerm("양호");
		}
		if (num2 <= 3 && num2 > 0)
		{
			this.textFoodLeft.color = new Color32(byte.MaxValue, 62, 44, 180);
		}
		else
		{
			this.textFoodLeft.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 180);
		}
		// N2 keeps two decimals, e.g. 87.5 shows as "87.50%".
		this.textWallLeft.text = num3.ToString("N2") + "%";
		// Shows players not counted by GetSerumPlayerCount over the whole list, e.g. 6 players
		// with 2 counted gives "4/6".
		this.textPlayerCountInfo.text = (Singleton<World>.Instance.listPlayer.Count - SerumPlayerCount) + "/";
		TextMeshProUGUI textMeshProUGUI = this.textPlayerCountInfo;
		textMeshProUGUI.text = textMeshProUGUI.text + Singleton<World>.Instance.listPlayer.Count;
		this.sliderWater.value = (float)Singleton<World>.Instance.countWater / (float)Singleton<World>.Instance.totalCountWater;
		this.sliderFood.value = (float)Singleton<World>.Instance.countFood / (float)Singleton<World>.Instance.totalCountFood;
		// The search-player button follows the same tutorial flag that gates the store buttons in
		// the resource panel.
		this.objLobbyButton_SearchPlayer.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Store);
	}

	public void ClickResourceInfo()
	{
		// Loads the prefab from Resources and creates a new panel on every click.
		GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Panels/Panel_battleitem_info"));
		// SetParent keeps the world position by default, so local position and scale are reset
		// afterwards to place the panel at the canvas origin at normal size.
		gameObject.transform.SetParent(LobbyController.instance.canvasPanels.transform);
		gameObject.transform.localPosition = Vector3.zero;
		gameObject.transform.localScale = Vector3.one;
	}

	private void CloseAllPopup(GameObject ob = null)
	{
		// A given popup works as a toggle. If it is already open, it closes along with the close
		// button. Otherwise the five popups are hidden first, so only the given one and the close
		// button show.
		if (ob)
		{
			if (ob.activeSelf)
			{
				ob.SetActive(false);
				this.objButtonPopupClose.SetActive(false);
			}
			else
			{
				this.objPopupWaterTank.SetActive(false);
				this.objPopupFoodInven.SetActive(false);
				this.objPopupWell.SetActive(false);
				this.objPopupFarm.SetActive(false);
				this.objPopupWall.SetActive(false);
				ob.SetActive(true);
				this.objButtonPopupClose.SetActive(true);
			}
		}
		else
		{
			// With no popup given, the five popups and the close button are hidden. The two extra
			// wall popups are not touched here.
			this.objPopupWaterTank.SetActive(false);
			this.objPopupFoodInven.SetActive(false);
			this.objPopupWell.SetActive(false);
			this.objPopupFarm.SetActive(false);
			this.objPopupWall.SetActive(false);
			this.objButtonPopupClose.SetActive(false);
		}
	}

	public void ClosePopup()
	{
		this.objButtonPopupClose.SetActive(false);
		this.CloseAllPopup(null);
	}

	public void ClickWaterTank()
	{
		this.CloseAllPopup(this.objPopupWaterTank);
		Singleton<SoundManager>.Instance.PlayEffect("lobby_btn_water");
	}

	public void ClickFoodInven()
	{
		this.CloseAllPopup(this.objPopupFoodInven);
		Singleton<SoundManager>.Instance.PlayEffect("lobby_btn_storage");
	}

	public void ClickWell()
	{
		this.CloseAllPopup(this.objPopupWell);
		Singleton<SoundManager>.Instance.PlayEffect("lobby_btn_well");
	}

	public void ClickFarm()
	{
		this.CloseAllPopup(this.objPopupFarm);
		Singleton<SoundManager>.Instance.PlayEffect("lobby_btn_farm");
	}

	public void ClickWall()
	{
		this.CloseAllPopup(this.objPopupWall);
		// The two extra wall popups are switched on after the toggle, even when this click closed
		// the main wall popup.
		this.objPopupWall_01.SetActive(true);
		this.objPopupWall_02.SetActive(true);
		Singleton<SoundManager>.Instance.PlayEffect("lobby_btn_fence");
	}
}
