/*
 * Drives one row of an in-game store, where each row sells one item kind paid for with caps,
 * bullets, VIP points, real money or by watching a rewarded ad. Start sorts the row's
 * StoreItem_Type into a payment group, wires the button to the matching Click handler and fills
 * the price text. Every successful payment ends in AddItem, which credits the World singleton and
 * saves. Money and ad purchases first pass through LobbyController.CheckWifi, and
 * CheckWifi_Success or CheckWifi_Fail continue the flow. Ad rows also keep a per-key cooldown in
 * PlayerPrefs that SetTime restores and Update counts down each frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using I2.Loc;

public class ListItem_Item : MonoBehaviour
{
    /// <summary>
    /// Store panel that owns this row; purchases refresh its resource display, and a cap shortage
    /// hands this row to its panelMoreCap.
    /// </summary>
    public PanelStore panelStore;
    /// <summary>
    /// Chooses the payment group, the reward granted in AddItem and, for ad rows, which PlayerPrefs
    /// key SetTime uses.
    /// </summary>
    public StoreItem_Type type;
    /// <summary>
    /// Cost in the currency of the row's group: caps, enhanced bullets or VIP points. Money rows
    /// show the store's product price instead.
    /// </summary>
    public int price;
    /// <summary>
    /// Quantity credited by AddItem. SetData overwrites it for the food and water rows.
    /// </summary>
    public int amount;
    public string priceMoney;

    TextMeshProUGUI textPrice, textCurrency, textTime;
    public TextMeshProUGUI textItemTitle;
    GameObject objButtonOK, objWait;
    ListItem_Item_Type listItemType;

    /// <summary>
    /// True while an ad row is cooling down; it blocks ClickPlayAd and makes Update show the
    /// countdown.
    /// </summary>
    public bool bTimeCheck = false;
    /// <summary>
    /// Seconds until the cooldown ends; zero or negative means it has ended.
    /// </summary>
    public double leftTime;
    string minutes;
    string seconds;
    /// <summary>
    /// Cooldown length in minutes, applied by RewardAd.
    /// </summary>
    public int waitTime = 30;
    /// <summary>
    /// Despite the name, RewardAd stores the moment the cooldown ends here, not when it started.
    /// </summary>
    public DateTime startTime_item_ad;
    /// <summary>
    /// PlayerPrefs key for the cooldown; SetTime replaces it for three ad types, and the others
    /// keep this shared default.
    /// </summary>
    string strSaveTimeName = "startTime_item_ad";

    void Start()
    {
        // The prefab hierarchy is assumed fixed: child 2 is the buy button and, for ad rows, child
        // 3 is the waiting panel whose child 1 shows the countdown.
        objButtonOK = transform.GetChild(2).gameObject;
        if (type == StoreItem_Type.Ad_Food || type == StoreItem_Type.Ad_Bomb || type == StoreItem_Type.Ad_Can ||
            type == StoreItem_Type.Ad_Compensator || type == StoreItem_Type.Ad_Exp || type == StoreItem_Type.Ad_Fence ||
            type == StoreItem_Type.Ad_Grip || type == StoreItem_Type.Ad_Knife || type == StoreItem_Type.Ad_Scope ||
            type == StoreItem_Type.Ad_Water || type == StoreItem_Type.Ad_Wood || type == StoreItem_Type.Ad_Mag)
        {
            // listItemType must be set before SetData runs at the end of Start, because SetData
            // only restores the cooldown for the Ad group.
            listItemType = ListItem_Item_Type.Ad;
            objWait = transform.GetChild(3).gameObject;
            textTime = objWait.transform.GetChild(1).GetComponent<TextMeshProUGUI>();
            // Ad rows show no price; their button starts the ad flow through ClickPlayAd.
            objButtonOK.GetComponent<Button>().onClick.AddListener(() => { ClickPlayAd(); });
        }
        else if (type == StoreItem_Type.None || type == StoreItem_Type.Cap_Armor || type == StoreItem_Type.Cap_Bomb ||
                 type == StoreItem_Type.Cap_Can || type == StoreItem_Type.Cap_Compensator || type == StoreItem_Type.Cap_Fence ||
                 type == StoreItem_Type.Cap_Grip || type == StoreItem_Type.Cap_Knife || type == StoreItem_Type.Cap_Scope ||
                 type == StoreItem_Type.Cap_Water || type == StoreItem_Type.Cap_Wood || type == StoreItem_Type.Cap_Mag ||
                 type == StoreItem_Type.Cap_Serum  ||
                 type == StoreItem_Type.Cap_BronzeItem01 || type == StoreItem_Type.Cap_SiverItem02 || type == StoreItem_Type.Cap_GoldItem03 || type == StoreItem_Type.Cap_Fuel)
        {
            listItemType = ListItem_Item_Type.Cap;
            objButtonOK.GetComponent<Button>().onClick.AddListener(() => { ClickBuy_Cap(); });
            textPrice = objButtonOK.transform.GetChild(1).GetComponent<TextMeshProUGUI>();
            // Cap price is the plain integer from the inspector.
            textPrice.text = price.ToString();
        }
        else if (type == StoreItem_Type.Money_ExpX5)
        {
            listItemType = ListItem_Item_Type.Money;
            objButtonOK.GetComponent<Button>().onClick.AddListener(() => { ClickBuy_Money(); });
            textPrice = objButtonOK.transform.GetChild(1).GetComponent<TextMeshProUGUI>();
            // Money rows read the localized price and currency code from the in-app purchase
            // service using the product ID, so the shown price follows the store, not the price
            // field.
            textPrice.text = InAppPurchaser.Instance.GetProduct_Price("exp_x5_tier1");

            textCurrency = objButtonOK.transform.GetChild(2).GetComponent<TextMeshProUGUI>();
            textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("exp_x5_tier1");
        }
		else if (type == StoreItem_Type.Money_Serum)
        {
            listItemType = ListItem_Item_Type.Money;
            objButtonOK.GetComponent<Button>().onClick.AddListener(() => { ClickBuy_Money(); });
            textPrice = objButtonOK.transform.GetChild(1).GetComponent<TextMeshProUGUI>();
            textPrice.text = InAppPurchaser.Instance.GetProduct_Price("vaccine_10_tier1");

            textCurrency = objButtonOK.transform.GetChild(2).GetComponent<TextMeshProUGUI>();
            textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("vaccine_10_tier1");
        }
        else if (type == StoreItem_Type.Bullet_ExpX3 || type == StoreItem_Type.Bullet_Cap)
        {
            listItemType = ListItem_Item_Type.Bullet;
            objButtonOK.GetComponent<Button>().onClick.AddListener(() => { ClickBuy_Bullet(); });
            textPrice = objButtonOK.transform.GetChild(1).GetComponent<TextMeshProUGUI>();
            textPrice.text = price.ToString();
        }
        else if (type == StoreItem_Type.Vip_Pack_01 || type == StoreItem_Type.Vip_Fence || type == StoreItem_Type.Vip_Serum ||
                 type == StoreItem_Type.Vip_ExpX2 || type == StoreItem_Type.Vip_BulletTimeX7)
        {
            listItemType = ListItem_Item_Type.Vip;
            objButtonOK.GetComponent<Button>().onClick.AddListener(() => { ClickBuy_Vip(); });
            textPrice = objButtonOK.transform.GetChild(1).GetComponent<TextMeshProUGUI>();
            textPrice.text = price.ToString();
        }

        // Types that match none of the branches get no button listener, but SetData still runs for
        // them.
        SetData();
    }

    private void OnEnable()
    {
        // Refreshes amounts and cooldown state whenever the row is shown again, so food and water
        // rewards follow the player's current totals.
        SetData();
    }

    double StringToDouble(string target)
    {
        if (string.IsNullOrEmpty(target))
        {
            return 0;
        }
        else
        {
            return double.Parse(target);
        }
    }

    /// <summary>
    /// Updates the derived display state: restores the cooldown for ad rows and recomputes amount
    /// for food and water rows. The title's localization parameter "count" is pushed with the new
    /// amount so the label matches what AddItem will credit.
    /// </summary>
    public void SetData()
    {
        if (listItemType == ListItem_Item_Type.Ad)
        {
            SetTime();
        }

        if (type == StoreItem_Type.None)
        {
            // The None type sells food worth the player's whole current food total.
            amount = Singleton<World>.Instance.totalCountFood;
            textItemTitle.GetComponent<LocalizationParamsManager>().SetParameterValue("count", amount.ToString(), true);
        }
        else if (type == StoreItem_Type.Cap_Water)
        {
            amount = Singleton<World>.Instance.totalCountWater;
            textItemTitle.GetComponent<LocalizationParamsManager>().SetParameterValue("count", amount.ToString(), true);
        }
        else if (type == StoreItem_Type.Ad_Food)
        {
            // Ad rewards are 20% of the current total, truncated: a food total of 47 gives 47 ×
            // 0.2 = 9.4, so amount becomes 9.
            amount = (int)(Singleton<World>.Instance.totalCountFood * 0.2f);
            textItemTitle.GetComponent<LocalizationParamsManager>().SetParameterValue("count", amount.ToString(), true);
        }
        else if (type == StoreItem_Type.Ad_Water)
        {
            amount = (int)(Singleton<World>.Instance.totalCountWater * 0.2f);
            textItemTitle.GetComponent<LocalizationParamsManager>().SetParameterValue("count", amount.ToString(), true);
        }
    }

    /// <summary>
    /// Pays with caps. The check uses &gt;=, so a balance of 50 can buy a price of 50 and drop to
    /// 0. Caps are deducted before AddItem so the save inside AddItem already includes the lower
    /// balance.
    /// </summary>
    public void ClickBuy_Cap()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        if (Singleton<World>.Instance.countCap >= price)
        {
            Singleton<World>.Instance.countCap -= price;
            AddItem();

            panelStore.UpdateResourceInfo();
        }
        else
        {
            // On a shortage, the more-caps panel is told which row asked and how many caps it
            // needs.
            panelStore.panelMoreCap.listItem = gameObject.GetComponent<ListItem_Item>();
            panelStore.panelMoreCap.SetCapCount(price);
        }
    }

    /// <summary>
    /// Pays with enhanced bullets the same way as caps; on a shortage the response depends on
    /// whether the lobby is loaded.
    /// </summary>
    public void ClickBuy_Bullet()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        if (Singleton<World>.Instance.countBullet >= price)
        {
            Singleton<World>.Instance.countBullet -= price;
            AddItem();

            panelStore.UpdateResourceInfo();
        }
        else
        {
            if (LobbyController.instance != null)
            { 
                Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");

                // In the lobby a bullet popup is loaded from Resources and parented to the lobby's
                // panel canvas without keeping world position, then reset to the canvas center at
                // unit scale. The return skips the toast below.
                GameObject go = (GameObject)Instantiate(Resources.Load("Panels/Popup_move_bullet"));
                go.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                return;
            }

            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            // Outside the lobby only a localized warning toast is shown.
            Singleton<GameManager>.Instance.BottomWarringToast(ScriptLocalization.Get("강화 총알이 부족합니다."));
        }
    }

    /// <summary>
    /// Only Money_ExpX5 continues to the connection check; other money types play the click sound
    /// and stop here.
    /// </summary>
    public void ClickBuy_Money()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
        if (type == StoreItem_Type.Money_ExpX5)
        {
            LobbyController.instance.CheckWifi(gameObject);
        }
    }

    /// <summary>
    /// Continues a purchase after the connection check succeeds: the money row starts the store
    /// purchase for its product ID, and ad rows request a rewarded ad for this object.
    /// </summary>
    public void CheckWifi_Success()
    {
        if (type == StoreItem_Type.Money_ExpX5)
        {
            InAppPurchaser.Instance.BuyProductID("exp_x5_tier1");
        }
        else if (type == StoreItem_Type.Ad_Food || type == StoreItem_Type.Ad_Bomb || type == StoreItem_Type.Ad_Can ||
                    type == StoreItem_Type.Ad_Compensator || type == StoreItem_Type.Ad_Exp || type == StoreItem_Type.Ad_Fence ||
                    type == StoreItem_Type.Ad_Grip || type == StoreItem_Type.Ad_Knife || type == StoreItem_Type.Ad_Scope ||
                    type == StoreItem_Type.Ad_Water || type == StoreItem_Type.Ad_Wood || type == StoreItem_Type.Ad_Mag)
        {
            UnityAdsHelper.Instance.ShowRewardedAd(gameObject);
        }
    }

    /// <summary>
    /// Ad rows hide their button in ClickPlayAd, so a failed check shows it again to let the player
    /// retry.
    /// </summary>
    public void CheckWifi_Fail()
    {
        if (type == StoreItem_Type.Ad_Food || type == StoreItem_Type.Ad_Bomb || type == StoreItem_Type.Ad_Can ||
                    type == StoreItem_Type.Ad_Compensator || type == StoreItem_Type.Ad_Exp || type == StoreItem_Type.Ad_Fence ||
                    type == StoreItem_Type.Ad_Grip || type == StoreItem_Type.Ad_Knife || type == StoreItem_Type.Ad_Scope ||
                    type == StoreItem_Type.Ad_Water || type == StoreItem_Type.Ad_Wood || type == StoreItem_Type.Ad_Mag)
        {
            objButtonOK.SetActive(true);
        }
    }

    /// <summary>
    /// Pays with VIP points using the same deduct-then-grant order as ClickBuy_Cap.
    /// </summary>
    public void ClickBuy_Vip()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        if (Singleton<World>.Instance.pointVip >= price)
        {
            Singleton<World>.Instance.pointVip -= price;
            AddItem();

            panelStore.UpdateResourceInfo();
        }
        else
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("VIP 포인트가 부족합니다."));
        }
    }

    /// <summary>
    /// Credits the reward for the row's type and shows a localized toast with the count filled in.
    /// Every path, including a type with no branch, ends in SaveData, so callers must deduct
    /// payment before calling it.
    /// </summary>
    public void AddItem()
    {
        if (type == StoreItem_Type.Ad_Food || type == StoreItem_Type.None)
        {
            Singleton<World>.Instance.AddFood(amount);
            Singleton<GameManager>.Instance.MiddleToastWithVaule("식량 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Water || type == StoreItem_Type.Cap_Water)
        {
            Singleton<World>.Instance.AddWater(amount);
            Singleton<GameManager>.Instance.MiddleToastWithVaule("식수 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Wood || type == StoreItem_Type.Cap_Wood)
        {
            Singleton<World>.Instance.countWood += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("자재 {[value01]}개를 획득했습니다.", amount.ToString());

            // Wood and fence can unlock building upgrades, so the upgrade check runs when its
            // manager exists in the scene.
            if(MgrNewItems.Instance != null)
            {
                MgrNewItems.Instance.Check_UpgradeBuilding();
            }
        }
        else if (type == StoreItem_Type.Ad_Fence || type == StoreItem_Type.Cap_Fence || type == StoreItem_Type.Vip_Fence)
        {
            Singleton<World>.Instance.countFence += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("철조망 {[value01]}개를 획득했습니다.", amount.ToString());

            if (MgrNewItems.Instance != null)
            {
                MgrNewItems.Instance.Check_UpgradeBuilding();
            }
        }
        else if (type == StoreItem_Type.Cap_Serum || type == StoreItem_Type.Vip_Serum)
        {
            Singleton<World>.Instance.countSerum += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("백신 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Armor || type == StoreItem_Type.Cap_Armor)
        {
            Singleton<World>.Instance.countArmor += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("전투복 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Bomb || type == StoreItem_Type.Cap_Bomb)
        {
            Singleton<World>.Instance.countBomb += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("수류탄 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Can || type == StoreItem_Type.Cap_Can)
        {
            Singleton<World>.Instance.countCan += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("각성제 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Compensator || type == StoreItem_Type.Cap_Compensator)
        {
            Singleton<World>.Instance.countCompensator += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("보정기 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Grip || type == StoreItem_Type.Cap_Grip)
        {
            Singleton<World>.Instance.countGrip += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("수직 손잡이 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Knife || type == StoreItem_Type.Cap_Knife)
        {
            Singleton<World>.Instance.countKnife += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("나이프 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Scope || type == StoreItem_Type.Cap_Scope)
        {
            Singleton<World>.Instance.countScope += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("레이져 스코프 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Mag || type == StoreItem_Type.Cap_Mag)
        {
            Singleton<World>.Instance.countMagazine += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("대형 탄창 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Ad_Exp || type == StoreItem_Type.Vip_ExpX2)
        {
            Singleton<GameManager>.Instance.MiddleToastWithVaule("생존자 경험치 Exp {[value01]}배가 적용됩니다.", "2");
            // Exp buffs ignore amount; the multiplier passed to the timer matches the value in the
            // toast, and the lobby's buff display is refreshed afterwards.
            Singleton<MgrTime>.Instance.StartExpBuff(2, 20);
            LobbyController.instance.ctrExpBuff.SetData();
        }
        else if (type == StoreItem_Type.Bullet_ExpX3)
        {
            Singleton<GameManager>.Instance.MiddleToastWithVaule("생존자 경험치 Exp {[value01]}배가 적용됩니다.", "3");
            Singleton<MgrTime>.Instance.StartExpBuff(3, 20);
            LobbyController.instance.ctrExpBuff.SetData();
        }
        else if (type == StoreItem_Type.Money_ExpX5)
        {
            Singleton<GameManager>.Instance.MiddleToastWithVaule("생존자 경험치 Exp {[value01]}배가 적용됩니다.", "5");
            Singleton<MgrTime>.Instance.StartExpBuff(5, 20);
            LobbyController.instance.ctrExpBuff.SetData();
        }
        else if (type == StoreItem_Type.Cap_BronzeItem01)
        {
            Singleton<World>.Instance.countUpgradeItem01 += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("브론즈 뱃지 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Cap_SiverItem02)
        {
            Singleton<World>.Instance.countUpgradeItem02 += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("실버 뱃지 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Cap_GoldItem03)
        {
            Singleton<World>.Instance.countUpgradeItem03 += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("골드 뱃지 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Cap_Fuel)
        {
            Singleton<World>.Instance.countFuel += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("가솔린 {[value01]}개를 획득했습니다.", amount.ToString());
        }
        else if (type == StoreItem_Type.Vip_Pack_01)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("생필품 박스를 획득했습니다."));
            // The supply pack adds 30% of the current food and water totals, truncated: totals of
            // 100 and 55 give 30 and 16.
            Singleton<World>.Instance.AddFood((int)(Singleton<World>.Instance.totalCountFood * 0.3f));
            Singleton<World>.Instance.AddWater((int)(Singleton<World>.Instance.totalCountWater * 0.3f));
        }
        else if (type == StoreItem_Type.Vip_BulletTimeX7)
        {
            Singleton<GameManager>.Instance.MiddleToastWithVaule("생존 {[value01]}일 동안 강화 총알 무한 사용", "7");
            // The bullet buff gets no amount either; the toast's 7 is only text.
            Singleton<MgrTime>.Instance.StartBulletBuff();
            LobbyController.instance.ctrBulletBuff.SetData();
        }
        else if (type == StoreItem_Type.Bullet_Cap)
        {
            // The bullet-paid cap row turns bullets into caps.
            Singleton<World>.Instance.countCap += amount;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("병뚜껑 {[value01]}개를 획득했습니다.", amount.ToString());
        }

        Singleton<World>.Instance.SaveData();
    }

    /// <summary>
    /// Restores the cooldown of an ad row from PlayerPrefs and shows either the button or the
    /// waiting panel. "empty" marks no active cooldown. A stored value is an end time from
    /// DateTime.ToBinary.
    /// </summary>
    public void SetTime()
    {
        if (type == StoreItem_Type.Ad_Food)
        {
            strSaveTimeName = "startTime_item_Ad_Food";
        }
        else if (type == StoreItem_Type.Ad_Water)
        {
            strSaveTimeName = "startTime_item_Ad_Water";
        }
        else if (type == StoreItem_Type.Ad_Exp)
        {
            strSaveTimeName = "startTime_item_Ad_Exp";
        }

        long tempload = 0;
        string temp = PlayerPrefs.GetString(strSaveTimeName, "empty");

        if (temp != "empty")
        {
            // Convert.ToInt64 throws if the stored text is neither "empty" nor a number.
            tempload = Convert.ToInt64(temp);
            startTime_item_ad = DateTime.FromBinary(tempload);
            // Subtracting now from the stored end time gives the time left: an end 90 seconds
            // ahead gives leftTime 90 and keeps the row waiting.
            TimeSpan gap = startTime_item_ad.Subtract(DateTime.Now);
            leftTime = gap.TotalSeconds;

            if (leftTime <= 0)
            {
                bTimeCheck = false;
            }
            else
            {
                bTimeCheck = true;
            }
        }
        else
        {
            bTimeCheck = false;
        }

        if (bTimeCheck)
        {
            objButtonOK.SetActive(false);
            objWait.SetActive(true);
        }
        else
        {
            // An ended or missing cooldown is written back as "empty" so the next load skips
            // parsing.
            PlayerPrefs.SetString(strSaveTimeName, "empty");
            objButtonOK.SetActive(true);
            objWait.SetActive(false);
        }
    }

    /// <summary>
    /// Grants an ad reward and starts the cooldown. The end time is saved before AddItem, whose
    /// SaveData does not cover PlayerPrefs, so the cooldown persists on its own. With waitTime 30,
    /// an ad finished at 10:00 locks the row until 10:30.
    /// </summary>
    public void RewardAd()
    {
        bTimeCheck = true;
        startTime_item_ad = DateTime.Now.AddMinutes(waitTime);
        PlayerPrefs.SetString(strSaveTimeName, startTime_item_ad.ToBinary().ToString());

        AddItem();

        objButtonOK.SetActive(false);
        objWait.SetActive(true);

        // Counts the watched ad in the player's group info.
        Singleton<World>.Instance.groupInfo.AddCountAd();

        // Closes the lobby loading progress, if a lobby exists, once the reward is granted.
        if (LobbyController.instance != null)
            LobbyController.instance.loadingProcess.EndLoadingProgress();
    }

    public void ClickPlayAd()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        // Ignores clicks during a cooldown; otherwise it hides the button so the ad cannot be
        // requested twice while the connection check runs.
        if (!bTimeCheck)
        {
            objButtonOK.SetActive(false);
            LobbyController.instance.CheckWifi(gameObject);
        }
    }

    /// <summary>
    /// Runs the countdown only while bTimeCheck is true, so rows without a cooldown do no work per
    /// frame.
    /// </summary>
    private void Update()
    {
        if (bTimeCheck)
        {
            TimeSpan gap = startTime_item_ad.Subtract(DateTime.Now);
            leftTime = gap.TotalSeconds;

            // When the time runs out the row returns to its ready state and the key is reset to
            // "empty", the same result SetTime gives.
            if (leftTime <= 0)
            {
                bTimeCheck = false;
                PlayerPrefs.SetString(strSaveTimeName, "empty");
                objButtonOK.SetActive(true);
                objWait.SetActive(false);
            }
            else
            {
                // Formats the remaining seconds as two-digit minutes and seconds: leftTime 754.6
                // gives floor(12.58) = 12 and floor(34.6) = 34, shown as "12:34".
                minutes = Mathf.Floor((float)leftTime / 60).ToString("00");
                seconds = Mathf.Floor((float)leftTime % 60).ToString("00");

                textTime.text = minutes + ":" + seconds;
            }
        }
    }
}
