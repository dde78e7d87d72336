/*
 * Shows the end-of-exploration result panel in one of two modes, chosen by bFailMode: a fail mode,
 * where the survivor can be treated, and a time-out mode, where the game is paused and time can be
 * bought back. InitData grants the exp, sets up the chosen mode and decides whether an optional
 * gift offer appears, based on a cooldown saved in PlayerPrefs. Each button that needs the network
 * stores a code in _indexWifi and calls CheckWifi. CheckWifi then reaches CheckWifi_Success
 * through SendMessage, which buys a product or shows a rewarded ad. RewardAd uses bSendGiftItem to
 * either apply the mode's reward or hand out the gift picked by SetGiftItem.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class PanelSearchFail : MonoBehaviour
{
	public GameObject objFailMode;

	public GameObject objTimeOutMode;

	public TMPro.TextMeshProUGUI textExp;

	public TMPro.TextMeshProUGUI textCountBullet_TimeOut;

	public TMPro.TextMeshProUGUI textCountSerum;

	public Text textSerumPrice;

	public LoadingProgress loading;

	public GameObject objRewardInfoGift;

	private int exp;

	public bool bFailMode = true;

	public bool isRewardInfoGift;

	public DateTime startTime_gift;

	private int _indexWifi;

	private bool bSendGiftItem;

	public Image imgGiftItem;

	public Sprite[] spriteGifts;

	public TMPro.TextMeshProUGUI textGiftItemName;

	private int indexGiftItem;

	private void Start()
	{
		InitData();
	}

	/// <summary>
	/// Adds the exp every time it runs, so a second call credits the same run again. Stage mode
	/// first copies the stored kill count into World, so that GetAddExp can see it.
	/// </summary>
	public void InitData()
	{
		if (Singleton<World>.Instance.battleType == BattleMode_Type.StageMode)
		{
			Singleton<World>.Instance.countEnermyKill = Singleton<MgrData>.Instance.stageMode_KillCount;
		}
		exp = Singleton<World>.Instance.GetAddExp();
		Singleton<World>.Instance.exp += exp;
		if (bFailMode)
		{
			Singleton<SoundManager>.Instance.PlayBGM("bgm_play_explore_over");
			Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_result_infection");
			Singleton<SoundManager>.Instance.PlayEffect("btn_warning_");
			objFailMode.SetActive(true);
			objTimeOutMode.SetActive(false);
			textExp.text = exp.ToString();
			// A nonzero stateSerum marks the survivor as infected, and ClickHeal02 and RewardAd
			// clear it back to 0.
			Singleton<World>.Instance.currentPlayerInfo.stateSerum = 1;
			textCountSerum.text = I2.Loc.ScriptLocalization.Get("보유") + " " + Singleton<World>.Instance.countSerum;
			textSerumPrice.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("vaccine_10_tier1") + " " + InAppPurchaser.Instance.GetProduct_Price("vaccine_10_tier1");
		}
		else
		{
			Singleton<SoundManager>.Instance.PauseBGM();
			Singleton<SoundManager>.Instance.PauseSubBGM();
			Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_result_timeover");
			Singleton<SoundManager>.Instance.PlayEffect("btn_warning_timeover_infection");
			// A timeScale of 0 freezes the game behind the panel. ClickHome, ClickTime02 and the
			// time-out branch of RewardAd each set it back to 1.
			Time.timeScale = 0f;
			objFailMode.SetActive(false);
			objTimeOutMode.SetActive(true);
			CtrGame.Instance.bClickButton = true;
			CtrGame.Instance.objPause.SetActive(false);
			textExp.text = exp.ToString();
			textCountBullet_TimeOut.text = I2.Loc.ScriptLocalization.Get("보유") + " " + Singleton<World>.Instance.countBullet;
		}
		// The key stores the next time the gift may be offered, as DateTime.ToBinary text. For
		// example, a saved time five minutes ahead gives totalSeconds of about 300, so no gift is
		// offered. A time that has already passed, or a missing key, shows the gift and saves a
		// new cooldown.
		long result = 0L;
		string @string = PlayerPrefs.GetString("startTime_gift", "empty");
		if (@string != "empty")
		{
			result = Convert.ToInt64(@string);
			startTime_gift = DateTime.FromBinary(result);
			TimeSpan timeSpan = startTime_gift.Subtract(DateTime.Now);
			double totalSeconds = timeSpan.TotalSeconds;
			if (totalSeconds <= 0.0)
			{
				isRewardInfoGift = true;
				StartTimeGift();
			}
		}
		else
		{
			isRewardInfoGift = true;
			StartTimeGift();
		}
		objRewardInfoGift.SetActive(isRewardInfoGift);
		if (isRewardInfoGift)
		{
			SetGiftItem();
		}
	}

	/// <summary>
	/// Saves a cooldown of seven minutes from now as soon as the gift is offered, not when it is
	/// claimed, so closing the panel without watching the ad still uses up the cooldown.
	/// </summary>
	public void StartTimeGift()
	{
		startTime_gift = DateTime.Now.AddMinutes(7.0);
		PlayerPrefs.SetString("startTime_gift", startTime_gift.ToBinary().ToString());
	}

	/// <summary>
	/// Only time-out mode gets here with the game paused. So only that path restores timeScale,
	/// records MgrEnermy's kills and moves on to the next survival day before the lobby loads.
	/// </summary>
	public void ClickHome()
	{
		Debug.Log("ClickHome");
		if (!bFailMode)
		{
			Time.timeScale = 1f;
			Singleton<World>.Instance.SetKillEnermy(MgrEnermy.Instance.countEnermyKill);
			Singleton<World>.Instance.IncreaseSurvialDay();
		}
		Singleton<World>.Instance.CheckResourceBeforeNextDay();
		Singleton<World>.Instance.LoadScene("Lobby Main", isFade: true);
	}

	public void ClickHeal01()
	{
		Singleton<SoundManager>.Instance.PlayEffect("sfx_swap");
		_indexWifi = 3;
		CheckWifi(base.gameObject);
	}

	/// <summary>
	/// Spends one serum only if the survivor is still infected. When the survivor is already
	/// healed, no serum is spent, but the lobby still loads. With no serum left, the method warns
	/// and returns while the panel stays open.
	/// </summary>
	public void ClickHeal02()
	{
		if (Singleton<World>.Instance.countSerum > 0)
		{
			if (Singleton<World>.Instance.currentPlayerInfo.stateSerum != 0)
			{
				Singleton<SoundManager>.Instance.PlayEffect("sfx_swap");
				Singleton<World>.Instance.countSerum--;
				Singleton<World>.Instance.groupInfo.AddCountUseSerum();
				Singleton<World>.Instance.currentPlayerInfo.stateSerum = 0;
				Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("생존자가 치료되었습니다."));
				textCountSerum.text = I2.Loc.ScriptLocalization.Get("보유") + " " + Singleton<World>.Instance.countSerum;
			}
		}
		else
		{
			Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
			Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("백신이 부족합니다."), isWhite: false);
			return;
		}
		Singleton<World>.Instance.CheckResourceBeforeNextDay();
		Singleton<World>.Instance.LoadScene("Lobby Main", isFade: true);
	}

	public void ClickHeal03()
	{
		_indexWifi = 1;
		CheckWifi(base.gameObject);
	}

	public void ClickTime01()
	{
		_indexWifi = 2;
		CheckWifi(base.gameObject);
	}

	/// <summary>
	/// Trades exactly 10 bullets for 60 seconds of extra time. For example, 25 bullets leave 15.
	/// The panel destroys itself because the run continues.
	/// </summary>
	public void ClickTime02()
	{
		if (Singleton<World>.Instance.countBullet >= 10)
		{
			CtrGame.Instance.bClickButton = false;
			Singleton<SoundManager>.Instance.ResumeBGM();
			Singleton<SoundManager>.Instance.ResumeSubBGM();
			Singleton<World>.Instance.countBullet -= 10;
			CtrGame.Instance.timer.AddTime(60f);
			Time.timeScale = 1f;
			CtrGame.Instance.ClickPause();
			UnityEngine.Object.Destroy(base.gameObject);
		}
		else
		{
			Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
			Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."), isWhite: false);
		}
	}

	/// <summary>
	/// Ends the progress indicator started in CheckWifi_Success. bSendGiftItem, set there,
	/// separates the gift ad (code 4) from the mode reward (codes 2 and 3).
	/// </summary>
	public void RewardAd()
	{
		loading.EndLoadingProgress();
		Debug.Log("RewardAd");
		if (!bSendGiftItem)
		{
			if (bFailMode)
			{
				Singleton<World>.Instance.currentPlayerInfo.stateSerum = 0;
				Singleton<GameManager>.Instance.BottomToast(I2.Loc.ScriptLocalization.Get("생존자가 치료되었습니다."));
				Singleton<World>.Instance.CheckResourceBeforeNextDay();
				Singleton<World>.Instance.LoadScene("Lobby Main", isFade: true);
				return;
			}
			// The time-out reward gives 30 seconds, half of what ClickTime02's 10-bullet purchase
			// gives.
			Singleton<SoundManager>.Instance.ResumeBGM();
			Singleton<SoundManager>.Instance.ResumeSubBGM();
			CtrGame.Instance.imgFadeInOut.gameObject.SetActive(value: false);
			CtrGame.Instance.timer.AddTime(30f);
			Time.timeScale = 1f;
			CtrGame.Instance.ClickPause();
			UnityEngine.Object.Destroy(base.gameObject);
		}
		else
		{
			GetGiftItem();
			objRewardInfoGift.SetActive(value: false);
		}
	}

	public void ClickAd_Gift()
	{
		_indexWifi = 4;
		CheckWifi(base.gameObject);
	}

	/// <summary>
	/// Picks the gift from one roll. The int overload of Random.Range excludes its maximum, so the
	/// first branch rolls 1 to 1000: index 0 wins 20%, index 1 wins 30%, and indices 2 to 5 win
	/// 12.5% each.
	/// </summary>
	public void SetGiftItem()
	{
		if (Singleton<MgrTime>.Instance.effectExpBuff == 0)
		{
			int num = UnityEngine.Random.Range(1, 1001);
			if (num >= 1 && num <= 200)
			{
				indexGiftItem = 0;
			}
			else if (num >= 201 && num <= 500)
			{
				indexGiftItem = 1;
			}
			else if (num >= 501 && num <= 625)
			{
				indexGiftItem = 2;
			}
			else if (num >= 626 && num <= 750)
			{
				indexGiftItem = 3;
			}
			else if (num >= 751 && num <= 875)
			{
				indexGiftItem = 4;
			}
			else if (num >= 876 && num <= 1000)
			{
				indexGiftItem = 5;
			}
		}
		else
		{
			// While an exp buff is active, the roll stops at 875, so index 5 (the exp buff) cannot
			// be drawn again. The odds become 200/875 for index 0, 300/875 for index 1 and 125/875
			// for each of the rest.
			int num2 = UnityEngine.Random.Range(1, 876);
			if (num2 >= 1 && num2 <= 200)
			{
				indexGiftItem = 0;
			}
			else if (num2 >= 201 && num2 <= 500)
			{
				indexGiftItem = 1;
			}
			else if (num2 >= 501 && num2 <= 625)
			{
				indexGiftItem = 2;
			}
			else if (num2 >= 626 && num2 <= 750)
			{
				indexGiftItem = 3;
			}
			else if (num2 >= 751 && num2 <= 875)
			{
				indexGiftItem = 4;
			}
		}
		// Each label amount here matches what GetGiftItem grants for the same index.
		if (indexGiftItem == 0)
		{
			textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("강화 총알 {[count]}");
			textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "30", true);
		}
		else if (indexGiftItem == 1)
		{
			textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("병따개 +{[count]}");
			textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "5", true);
		}
		else if (indexGiftItem == 2)
		{
			textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("가솔린 {[count]}");
			textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "5", true);
		}
		else if (indexGiftItem == 3)
		{
			textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("혈청 {[count]}");
			textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "3", true);
		}
		else if (indexGiftItem == 4)
		{
			textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("철조망 {[count]}");
			textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "3", true);
		}
		else if (indexGiftItem == 5)
		{
			textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("GiftBox_Item_32");
			textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "20", true);
		}
		// spriteGifts must hold a sprite for each index from 0 to 5, in the same order.
		imgGiftItem.sprite = spriteGifts[indexGiftItem];
		Debug.Log("SetGiftItem indexGiftItem " + indexGiftItem);
		Debug.Log("SetGiftItem textGiftItemName " + textGiftItemName.text);
	}

	/// <summary>
	/// Uses indexGiftItem as it was left by the last SetGiftItem call, so the reward matches the
	/// item shown.
	/// </summary>
	public void GetGiftItem()
	{
		Debug.Log("GetGiftItem");
		if (indexGiftItem == 0)
		{
			Singleton<World>.Instance.countBullet += 30;
			Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 획득했습니다.", "30", isWhite: false);
		}
		else if (indexGiftItem == 1)
		{
			Singleton<World>.Instance.countCap += 5;
			Singleton<GameManager>.Instance.MiddleToastWithVaule("병뚜껑 {[value01]}개를 획득했습니다.", "5", isWhite: false);
		}
		else if (indexGiftItem == 2)
		{
			Singleton<World>.Instance.countFuel += 5;
			Singleton<GameManager>.Instance.MiddleToastWithVaule("가솔린 {[value01]}개를 획득했습니다.", "5", isWhite: false);
		}
		else if (indexGiftItem == 3)
		{
			Singleton<World>.Instance.countSerum += 3;
			Singleton<GameManager>.Instance.MiddleToastWithVaule("백신 {[value01]}개를 획득했습니다.", "3", isWhite: false);
		}
		else if (indexGiftItem == 4)
		{
			Singleton<World>.Instance.countFence += 3;
			Singleton<GameManager>.Instance.MiddleToastWithVaule("철조망 {[value01]}개를 획득했습니다.", "3", isWhite: false);
		}
		else if (indexGiftItem == 5)
		{
			Singleton<GameManager>.Instance.MiddleToastWithVaule("생존자 경험치 Exp {[value01]}배가 적용됩니다.", "2", isWhite: false);
			// Index 5 gives no item; it starts a doubled-exp buff through MgrTime. Its arguments
			// match the "2" in the toast and the "20" on the label.
			Singleton<MgrTime>.Instance.StartExpBuff(2, 20);
		}
	}

	private IEnumerator LoadingCo()
	{
		loading.StartLoadingProgress(10f);
		yield return new WaitForSeconds(10f);
		loading.EndLoadingProgress();
	}

	/// <summary>
	/// Checks reachability right away, so the progress indicator is started and ended within the
	/// same call. SendMessage goes to every component on _obj, and DontRequireReceiver keeps it
	/// from logging an error when none of them handles the message.
	/// </summary>
	public void CheckWifi(GameObject _obj)
	{
		loading.StartLoadingProgress(10f);
		if (checkInternetConnection())
		{
			loading.EndLoadingProgress();
			_obj.SendMessage("CheckWifi_Success", SendMessageOptions.DontRequireReceiver);
		}
		else
		{
			loading.EndLoadingProgress();
			_obj.SendMessage("CheckWifi_Fail", SendMessageOptions.DontRequireReceiver);
			StartCoroutine(ConnectNetworkMessageCo());
		}
	}

	/// <summary>
	/// The codes are set by the click handlers: 1 by ClickHeal03 (vaccine purchase), 2 by
	/// ClickTime01, 3 by ClickHeal01 and 4 by ClickAd_Gift, and codes 2 to 4 all show a rewarded
	/// ad.
	/// </summary>
	public void CheckWifi_Success()
	{
		if (_indexWifi == 1)
		{
			if (loading != null)
			{
				StartCoroutine(LoadingCo());
			}
			InAppPurchaser.Instance.BuyProductID("vaccine_10_tier1");
		}
		else if (_indexWifi == 2)
		{
			bSendGiftItem = false;
			loading.StartLoadingProgress(10f);
			UnityAdsHelper.Instance.ShowRewardedAd(base.gameObject);
		}
		else if (_indexWifi == 3)
		{
			bSendGiftItem = false;
			loading.StartLoadingProgress(10f);
			UnityAdsHelper.Instance.ShowRewardedAd(base.gameObject);
		}
		else if (_indexWifi == 4)
		{
			bSendGiftItem = true;
			loading.StartLoadingProgress(10f);
			UnityAdsHelper.Instance.ShowRewardedAd(base.gameObject);
		}
	}

	public void CheckWifi_Fail()
	{
	}

	/// <summary>
	/// Counts any reachability other than NotReachable, carrier data included, as online, so a
	/// connection that reports reachable but cannot reach a server still passes.
	/// </summary>
	public bool checkInternetConnection()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Waits in real time, so the warning still goes away while timeScale is 0 in time-out mode.
	/// </summary>
	private IEnumerator ConnectNetworkMessageCo()
	{
		GameObject panel = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Panels/Popup_warning_networking"), Vector3.zero, Quaternion.identity);
		panel.transform.SetParent(base.transform, worldPositionStays: false);
		yield return new WaitForSecondsRealtime(2f);
		UnityEngine.Object.Destroy(panel);
	}
}
