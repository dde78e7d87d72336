/*
 * Drives one bullet entry in the store list, which behaves in one of three ways chosen by type.
 * Money items sell an in-app product, Ad items grant bullets after a rewarded ad and then lock for
 * a cooldown, and Free items send an offerwall reward request. Start wires the button for the
 * chosen type and then calls SetData, which refreshes the price text or the lock state. Every
 * click passes this gameObject to LobbyController.instance.CheckWifi, and CheckWifi_Success and
 * CheckWifi_Fail branch on type again. The Ad cooldown end time is kept in PlayerPrefs under one
 * fixed key, so every Ad item shares one cooldown and Update counts it down each frame.
 */
using Mopsicus.InfiniteScroll;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ListItem_Item_Bullet : MonoBehaviour
{
    public PanelStore panelStore;
    /// <summary>
    /// Each of Start, SetData, CheckWifi_Success and CheckWifi_Fail reads this when it runs.
    /// Changing it after Start switches those branches but leaves the button listener that Start
    /// already added.
    /// </summary>
    public ListItem_Bullet_Type type = ListItem_Bullet_Type.Money;
    /// <summary>
    /// Used only by Money items. Each value maps to the in-app product id string of the same name
    /// in SetData and BuyBullet.
    /// </summary>
    public ListItem_BulletProduct_Type productType = ListItem_BulletProduct_Type.s_bullet_pack_tier60;

    public int price;
    public int amount;
    /// <summary>
    /// When nonzero, the title gets two localization parameters, count01 and count02, instead of
    /// count. Rewards add both amounts, so 10 and 5 give 15 bullets.
    /// </summary>
    public int amount02 = 0;
    public string priceMoney;

    public TextMeshProUGUI textTitle;
    public TextMeshProUGUI textPrice;
    public TextMeshProUGUI textCurrency;
    public GameObject objButtonOK;

    public TextMeshProUGUI textTime;
    public GameObject objWait;
    public PopupInApp popupInApp;

    /// <summary>
    /// True while the Ad cooldown is running. It gates the countdown in Update and makes
    /// ClickPlayAd do nothing.
    /// </summary>
    public bool bTimeCheck = false;
    /// <summary>
    /// Seconds from now until the cooldown ends. A value of zero or below means the cooldown has
    /// expired.
    /// </summary>
    public double leftTime;
    /// <summary>
    /// Cooldown length in minutes, which RewardAd adds to the current time.
    /// </summary>
    public int waitTime = 30;
    private string minutes;
    private string seconds;
    /// <summary>
    /// Despite its name, this holds the moment the Ad cooldown ends (now plus waitTime, set in
    /// RewardAd), not when it started.
    /// </summary>
    public System.DateTime startTime_bullet_ad_30;

    void Start()
    {
        if (type == ListItem_Bullet_Type.Money)
        {
            if (amount02 != 0)
            {
                textTitle.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count01", amount.ToString());
                textTitle.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count02", amount02.ToString());
            }
            else
            {
                textTitle.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", amount.ToString());
            }
            objButtonOK.GetComponent<Button>().onClick.AddListener(() => { ClickBuy_Money(); });
        }
        else if (type == ListItem_Bullet_Type.Ad)
        {
            textTitle.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", amount.ToString());
            objButtonOK.GetComponent<Button>().onClick.AddListener(() => { ClickPlayAd(); });
        }
        else if (type == ListItem_Bullet_Type.Free)
        {
            // Blocked service hides Free items. The early return skips SetData, which would only
            // repeat this same check.
            if (Singleton<MgrNetwork>.Instance.serviceInfo.bBlockService == true)
            {
                transform.gameObject.SetActive(false);
                return;
            }
            else
            {
                objButtonOK.GetComponent<Button>().onClick.AddListener(() => { ClickBuy_Free(); });
            }
        }

        SetData();
    }

    public void SetData()
    {
        if (type == ListItem_Bullet_Type.Ad)
        {
            long temp = 0;
            // The value is the cooldown end in DateTime.ToBinary form, written as a decimal
            // string, and "empty" means no cooldown. Any other non-numeric value would make
            // Convert.ToInt64 throw.
            string tempString = PlayerPrefs.GetString("startTime_bullet_ad_30", "empty");
            if (tempString != "empty")
            {
                temp = System.Convert.ToInt64(tempString);
                startTime_bullet_ad_30 = System.DateTime.FromBinary(temp);
                // Subtracting now from the end time gives the time left. An end 90 seconds ahead
                // yields leftTime 90, while an end in the past yields a negative value and the
                // item unlocks.
                System.TimeSpan diff = startTime_bullet_ad_30.Subtract(System.DateTime.Now);
                leftTime = diff.TotalSeconds;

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

            if (bTimeCheck == true)
            {
                objButtonOK.SetActive(false);
                objWait.SetActive(true);
            }
            else
            {
                // Resets the key to "empty" so an expired end time is not parsed again later.
                PlayerPrefs.SetString("startTime_bullet_ad_30", "empty");
                objButtonOK.SetActive(true);
                objWait.SetActive(false);
            }
        }
        else if (type == ListItem_Bullet_Type.Money)
        {
            // Pack products map to MgrData flags: tier60 to stateProductId6, tier50 to 7, tier20
            // to 8, tier10 to 9, tier5 to 10 and tier2 to 11. A flag of 1 swaps the buy button for
            // objWait and leaves the price text untouched.
            if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier60)
            {
                if (Singleton<MgrData>.Instance.stateProductId6 == 1)
                {
                    objButtonOK.SetActive(false);
                    objWait.SetActive(true);
                }
                else
                {
                    objButtonOK.SetActive(true);
                    objWait.SetActive(false);
                    textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_pack_tier60");
                    textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_pack_tier60");
                }
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier50)
            {
                if (Singleton<MgrData>.Instance.stateProductId7 == 1)
                {
                    objButtonOK.SetActive(false);
                    objWait.SetActive(true);
                }
                else
                {
                    objButtonOK.SetActive(true);
                    objWait.SetActive(false);
                    textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_pack_tier50");
                    textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_pack_tier50");
                }
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier20)
            {
                if (Singleton<MgrData>.Instance.stateProductId8 == 1)
                {
                    objButtonOK.SetActive(false);
                    objWait.SetActive(true);
                }
                else
                {
                    objButtonOK.SetActive(true);
                    objWait.SetActive(false);
                    textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_pack_tier20");
                    textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_pack_tier20");
                }
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier10)
            {
                if (Singleton<MgrData>.Instance.stateProductId9 == 1)
                {
                    objButtonOK.SetActive(false);
                    objWait.SetActive(true);
                }
                else
                {
                    objButtonOK.SetActive(true);
                    objWait.SetActive(false);
                    textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_pack_tier10");
                    textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_pack_tier10");
                }
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier5)
            {
                if (Singleton<MgrData>.Instance.stateProductId10 == 1)
                {
                    objButtonOK.SetActive(false);
                    objWait.SetActive(true);
                }
                else
                {
                    objButtonOK.SetActive(true);
                    objWait.SetActive(false);
                    textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_pack_tier5");
                    textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_pack_tier5");
                }
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier2)
            {
                if (Singleton<MgrData>.Instance.stateProductId11 == 1)
                {
                    objButtonOK.SetActive(false);
                    objWait.SetActive(true);
                }
                else
                {
                    objButtonOK.SetActive(true);
                    objWait.SetActive(false);
                    textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_pack_tier2");
                    textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_pack_tier2");
                }
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_tier60)
            {
                // Non-pack products have no flag. SetData only fills their currency and price and
                // never changes the visibility of the button or objWait.
                textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_tier60");
                textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_tier60");
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_tier50)
            {
                textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_tier50");
                textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_tier50");
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_tier20)
            {
                textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_tier20");
                textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_tier20");
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_tier10)
            {
                textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_tier10");
                textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_tier10");
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_tier5)
            {
                textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_tier5");
                textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_tier5");
            }
            else if (productType == ListItem_BulletProduct_Type.s_bullet_tier2)
            {
                textCurrency.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_bullet_tier2");
                textPrice.text = InAppPurchaser.Instance.GetProduct_Price("s_bullet_tier2");
            }
        }
        else if (type == ListItem_Bullet_Type.Free && Singleton<MgrNetwork>.Instance.serviceInfo.bBlockService == true)
        {
            transform.gameObject.SetActive(false);
        }
    }

    public void ClickBuy_Money()
    {
        // Only plays the click sound and starts the connectivity check. In this class, BuyBullet
        // is reached only through CheckWifi_Success.
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
        LobbyController.instance.CheckWifi(gameObject);
    }

    public void BuyBullet()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        // Turns the enum value into the matching product id string. A value with no branch here
        // buys nothing.
        if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier60)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_pack_tier60");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier50)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_pack_tier50");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier20)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_pack_tier20");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier10)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_pack_tier10");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier5)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_pack_tier5");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_pack_tier2)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_pack_tier2");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_tier60)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_tier60");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_tier50)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_tier50");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_tier20)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_tier20");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_tier10)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_tier10");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_tier5)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_tier5");
        }
        else if (productType == ListItem_BulletProduct_Type.s_bullet_tier2)
        {
            InAppPurchaser.Instance.BuyProductID("s_bullet_tier2");
        }
    }

    /// <summary>
    /// Runs the action for the item type after the check: a rewarded ad for Ad, a product purchase
    /// for Money, or an offerwall reward request for Free.
    /// </summary>
    public void CheckWifi_Success()
    {
        if (type == ListItem_Bullet_Type.Ad)
        {
            UnityAdsHelper.Instance.ShowRewardedAd(gameObject);
        }
        else if (type == ListItem_Bullet_Type.Money)
        {
            BuyBullet();
        }
        else if (type == ListItem_Bullet_Type.Free)
        {
            LobbyController.instance.tapjoyOverwall.ClickRequestReward();
        }
    }

    /// <summary>
    /// Only Ad items react here, showing again the button that ClickPlayAd hid before the check.
    /// Money and Free items leave their UI unchanged.
    /// </summary>
    public void CheckWifi_Fail()
    {
        if (type == ListItem_Bullet_Type.Ad)
        {
            objButtonOK.SetActive(true);
        }
    }

    public void ClickBuy_Free()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
        LobbyController.instance.CheckWifi(gameObject);
	}

    /// <summary>
    /// Grants the Ad reward and starts the shared cooldown. Setting bTimeCheck here lets Update
    /// start the countdown on its next frame.
    /// </summary>
    public void RewardAd()
    {
        bTimeCheck = true;

        // The end time is waitTime minutes from now. It is stored with ToBinary so SetData can
        // rebuild it with FromBinary when the item loads again.
        startTime_bullet_ad_30 = System.DateTime.Now.AddMinutes(waitTime);
        PlayerPrefs.SetString("startTime_bullet_ad_30", startTime_bullet_ad_30.ToBinary().ToString());

        Debug.Log("startTime_bullet_ad_30 " + startTime_bullet_ad_30);

        // The reward is the sum of both amounts, matching the two-parameter title used when
        // amount02 is set.
        int tempCount = amount + amount02;

        Singleton<World>.Instance.countBullet += tempCount;


        // The toast fills its {[value01]} placeholder with the total bullet count.
        Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 획득했습니다.", tempCount.ToString());

        objButtonOK.SetActive(false);
        objWait.SetActive(true);

        // Records one more ad view in World's groupInfo after the bullets are credited.
        Singleton<World>.Instance.groupInfo.AddCountAd();

        // Ends the lobby loading progress only when a LobbyController instance exists.
        if(LobbyController.instance != null)
		{
            LobbyController.instance.loadingProcess.EndLoadingProgress();
        }
    }

    public void ClickPlayAd()
    {
        // The cooldown flag blocks new requests. The button is hidden at once so it cannot be
        // pressed again during the check, and CheckWifi_Fail shows it again.
        if (bTimeCheck != true)
        {
            objButtonOK.SetActive(false);
            LobbyController.instance.CheckWifi(gameObject);
        }
    }
    /// <summary>
    /// Recomputes the time left from the system clock each frame rather than summing frame times,
    /// so time that passes while the app is paused or closed still counts.
    /// </summary>
    private void Update()
    {
        if (bTimeCheck == true)
        {
            System.TimeSpan diff = startTime_bullet_ad_30.Subtract(System.DateTime.Now);
            leftTime = diff.TotalSeconds;

            if (leftTime <= 0)
            {
                bTimeCheck = false;
                // Same reset as in SetData, so the expired end time is not loaded again.
                PlayerPrefs.SetString("startTime_bullet_ad_30", "empty");
                objButtonOK.SetActive(true);
                objWait.SetActive(false);
            }
            else
            {
                // Example: leftTime 125.4 gives minutes floor(2.09) = 2 and seconds floor(5.4) =
                // 5, shown as "02:05". Just after RewardAd, leftTime is slightly under 1800 and
                // shows "29:59".
                minutes = Mathf.Floor((float)leftTime / 60).ToString("00");
                seconds = Mathf.Floor((float)leftTime % 60).ToString("00");
                textTime.text = minutes + ":" + seconds;
            }
        }
    }

    /// <summary>
    /// Credits the sum of both amounts straight to World, with no cooldown, sound or UI change.
    /// </summary>
    public void AddItem()
    {
        Singleton<World>.Instance.countBullet += amount + amount02;
    }
}
