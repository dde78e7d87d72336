/*
 * Special-pack tab of the store. SetData shows each of six packs either as buyable, with its
 * localized price from InAppPurchaser, or as sold out, based on that pack's product state in
 * MgrData. Each ClickListItem handler records a pack number in _indexItem and passes this object
 * to LobbyController.CheckWifi. CheckWifi_Success then starts the purchase for the recorded pack.
 * UI slots and pack numbers follow different orders, so a pack's slot in the arrays is not its
 * _indexItem value.
 */
using UnityEngine;
using TMPro;

public class PanelStore_Special : MonoBehaviour
{
    /// <summary>
    /// All five arrays are indexed by UI slot 0 to 5 and need at least six entries, since SetData
    /// writes each slot directly.
    /// </summary>
    public GameObject[] objSpecialItems;
    public GameObject[] objBuyButtons;
    public GameObject[] objCompleteText;
    public GameObject[] objSoldOutImage;
    public TextMeshProUGUI[] textCost;

    public PopupInApp popupInApp;

    /// <summary>
    /// Pack number chosen by the last ClickListItem call, kept until CheckWifi_Success reads it;
    /// the starting value 0 matches no branch there, so nothing is bought.
    /// </summary>
    int _indexItem = 0;

    public void SetData()
    {
        if (PlayerPrefs2.GetBool("bSpecialStore_Daily"))
        {
            PlayerPrefs2.SetBool("bSpecialStore_Daily", true);
        }

        // Slot 0 follows stateProductId5 and the special supply product. A state of 1 counts as
        // bought: the buy button and item object are hidden, and the completion text and sold-out
        // image are shown.
        if (Singleton<MgrData>.Instance.stateProductId5 == 1)
        {
            // 구매한 결과
            objBuyButtons[0].SetActive(false);
            objCompleteText[0].SetActive(true);
            objSoldOutImage[0].SetActive(true);

            objSpecialItems[0].SetActive(false);
        }
        else
        {
            objBuyButtons[0].SetActive(true);
            objCompleteText[0].SetActive(false);
            objSoldOutImage[0].SetActive(false);

            objSpecialItems[0].SetActive(true);

            // The price text is the product's currency code, a space, then its price string, both
            // as reported by InAppPurchaser.
            textCost[0].text = InAppPurchaser.Instance.GetProduct_CurrencyCode("special_supply_pack_tier1")+" " + InAppPurchaser.Instance.GetProduct_Price("special_supply_pack_tier1");
        }

        // Slots 1 to 3 follow stateProductId1 to stateProductId3 in order; slot 4 follows
        // stateProductId22 and slot 5 follows stateProductId21.
        if (Singleton<MgrData>.Instance.stateProductId1 == 1)
        {
            // 구매한 결과
            objBuyButtons[1].SetActive(false);
            objCompleteText[1].SetActive(true);
            objSoldOutImage[1].SetActive(true);

            objSpecialItems[1].SetActive(false);
        }
        else
        {
            objBuyButtons[1].SetActive(true);
            objCompleteText[1].SetActive(false);
            objSoldOutImage[1].SetActive(false);

            objSpecialItems[1].SetActive(true);
            textCost[1].text = InAppPurchaser.Instance.GetProduct_CurrencyCode("first_purchase_pack_2_tier2") +" "+ InAppPurchaser.Instance.GetProduct_Price("first_purchase_pack_2_tier2");
        }
        if (Singleton<MgrData>.Instance.stateProductId2 == 1)
        {
            // 구매한 결과
            objBuyButtons[2].SetActive(false);
            objCompleteText[2].SetActive(true);
            objSoldOutImage[2].SetActive(true);

            objSpecialItems[2].SetActive(false);
        }
        else
        {
            objBuyButtons[2].SetActive(true);
            objCompleteText[2].SetActive(false);
            objSoldOutImage[2].SetActive(false);

            objSpecialItems[2].SetActive(true);
            textCost[2].text = InAppPurchaser.Instance.GetProduct_CurrencyCode("starter_pack_tier10") +" "+ InAppPurchaser.Instance.GetProduct_Price("starter_pack_tier10");
        }
        if (Singleton<MgrData>.Instance.stateProductId3 == 1)
        {
            // 구매한 결과
            objBuyButtons[3].SetActive(false);
            objCompleteText[3].SetActive(true);
            objSoldOutImage[3].SetActive(true);

            objSpecialItems[3].SetActive(false);
        }
        else
        {
            objBuyButtons[3].SetActive(true);
            objCompleteText[3].SetActive(false);
            objSoldOutImage[3].SetActive(false);

            objSpecialItems[3].SetActive(true);
            textCost[3].text = InAppPurchaser.Instance.GetProduct_CurrencyCode("survivor_pack_tier25") +" "+ InAppPurchaser.Instance.GetProduct_Price("survivor_pack_tier25");
        }
        if (Singleton<MgrData>.Instance.stateProductId22 == 1)
        {
            // 구매한 결과
            objBuyButtons[4].SetActive(false);
            objCompleteText[4].SetActive(true);
            objSoldOutImage[4].SetActive(true);

            objSpecialItems[4].SetActive(false);
        }
        else
        {
            objBuyButtons[4].SetActive(true);
            objCompleteText[4].SetActive(false);
            objSoldOutImage[4].SetActive(false);

            objSpecialItems[4].SetActive(true);
            textCost[4].text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_survivor_4_pack_tier40")+" " + InAppPurchaser.Instance.GetProduct_Price("s_survivor_4_pack_tier40");
        }
        if (Singleton<MgrData>.Instance.stateProductId21 == 1)
        {
            // 구매한 결과
            objBuyButtons[5].SetActive(false);
            objCompleteText[5].SetActive(true);
            objSoldOutImage[5].SetActive(true);

            objSpecialItems[5].SetActive(false);
        }
        else
        {
            objBuyButtons[5].SetActive(true);
            objCompleteText[5].SetActive(false);
            objSoldOutImage[5].SetActive(false);

            objSpecialItems[5].SetActive(true);
            textCost[5].text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_survivor_promo_pack_tier20")+" " + InAppPurchaser.Instance.GetProduct_Price("s_survivor_promo_pack_tier20");
        }
    }

    /// <summary>
    /// Maps the recorded pack number to a product id. Numbers 1, 2 and 3 match slots 1 to 3, 5
    /// matches slot 0, 6 matches slot 4 and 7 matches slot 5. So buying the pack shown in slot 0
    /// needs _indexItem set to 5.
    /// </summary>
    public void CheckWifi_Success()
    {
        if (_indexItem == 1)
        {
            Debug.Log("첫 구매 패키지");
            InAppPurchaser.Instance.BuyProductID("first_purchase_pack_2_tier2");
        }
        else if (_indexItem == 2)
        {
            Debug.Log("스타터 패키지 ");
            InAppPurchaser.Instance.BuyProductID("starter_pack_tier10");
        }
        else if (_indexItem == 3)
        {
            Debug.Log("생존자 패키지");
            InAppPurchaser.Instance.BuyProductID("survivor_pack_tier25");
        }
        else if (_indexItem == 4)
        {
            
        }
        else if (_indexItem == 5)
        {
            Debug.Log("스페셜 보급품 ");
            InAppPurchaser.Instance.BuyProductID("special_supply_pack_tier1");
        }
        else if (_indexItem == 6)
        {
            Debug.Log("S랭크 4인조 패키지 ");
            InAppPurchaser.Instance.BuyProductID("s_survivor_4_pack_tier40");
        }
        else if (_indexItem == 7)
        {
            Debug.Log("S랭크 + 진급 패키지 ");
            InAppPurchaser.Instance.BuyProductID("s_survivor_promo_pack_tier20");
        }

    }
    public void CheckWifi_Fail()
    {

    }

    /// <summary>
    /// The ClickListItem handlers differ only in the number they store; the purchase itself happens
    /// later, in CheckWifi_Success.
    /// </summary>
    public void ClickListItem01()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        _indexItem = 1;

        LobbyController.instance.CheckWifi(this.gameObject);
    }
    public void ClickListItem02()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        _indexItem = 2;

        LobbyController.instance.CheckWifi(this.gameObject);
    }
    public void ClickListItem03()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        _indexItem = 3;

        LobbyController.instance.CheckWifi(this.gameObject);
    }
    public void ClickListItem04()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        _indexItem = 4;

        LobbyController.instance.CheckWifi(this.gameObject);
    }
    public void ClickListItem05()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        _indexItem = 5;

        LobbyController.instance.CheckWifi(this.gameObject);
    }
    public void ClickListItem06()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        _indexItem = 6;

        LobbyController.instance.CheckWifi(this.gameObject);
    }
    public void ClickListItem07()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        _indexItem = 7;

        LobbyController.instance.CheckWifi(this.gameObject);
    }

    /// <summary>
    /// Adds 10000 to World.exp and 10000 to World.countParts.
    /// </summary>
    public void ClickTestCode_01()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        Singleton<World>.Instance.exp += 10000;
        Singleton<World>.Instance.countParts += 10000;
    }
    /// <summary>
    /// Adds fixed amounts to bullets, caps, VIP points, wood and fence, then refreshes the store
    /// header through LobbyController.ctrStore.
    /// </summary>
    public void ClickTestCode_02()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        Singleton<World>.Instance.countBullet += 10000;
        Singleton<World>.Instance.countCap += 10000;
        Singleton<World>.Instance.pointVip += 1000;

        Singleton<World>.Instance.countWood += 10000;
        Singleton<World>.Instance.countFence += 10000;

        LobbyController.instance.ctrStore.resourceInfo.SetData();
    }
    /// <summary>
    /// Both test day buttons pass a day count to World.IncreaseSurvialDayTest: 10 here and 100 in
    /// ClickTestCode_04.
    /// </summary>
    public void ClickTestCode_03()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        Singleton<World>.Instance.IncreaseSurvialDayTest(10);
    }
    public void ClickTestCode_04()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        Singleton<World>.Instance.IncreaseSurvialDayTest(100);
    }
}
