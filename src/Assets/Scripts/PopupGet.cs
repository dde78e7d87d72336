/*
 * Shows a purchase popup for in-app packs. Awake puts both side panels off screen, and Start
 * slides them in, hides the lobby menu and fills each slot's sold-out badge and price. If the
 * purchaser is not yet initialized, that fill waits 2 s after starting initialization. Each buy
 * button records a product index and hands the popup to LobbyController.CheckWifi.
 * CheckWifi_Success then buys the product for that index and, for indexes 2 to 5, registers the
 * popup as MgrNetwork's popupEvent. ClosePopup clears that registration, restores the menu, fades
 * the popup out and destroys it.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PopupGet : MonoBehaviour
{
    /// <summary>
    /// Chooses which products the two slots show. The values 0 and 2 show the starter and survivor
    /// packs, and any other value shows the two S-rank packs. Only 0 makes ClosePopup open the
    /// store.
    /// </summary>
    public int typePurchasePack;
    public RectTransform panelLeft;
    public RectTransform panelRight;
    public CanvasGroup mainCanvasGroup;
    public CanvasGroup bottomCanvasGroup;
    public GameObject[] objSoldOuts;
    public Text[] textPrice;
    /// <summary>
    /// Product index stored between the buy click and the CheckWifi_Success callback, since the
    /// callback receives no arguments.
    /// </summary>
    private int indexWifi;

    void Awake()
    {
        // Zero-length tweens apply at once, so the panels start off screen and the bottom group
        // starts invisible before Start animates them in.
        panelLeft.DOAnchorPosX(-1334, 0);
        panelRight.DOAnchorPosX(1334, 0);
        bottomCanvasGroup.DOFade(0, 0);
    }

    void Start()
    {
        LobbyController.instance.MenuOut(0.2f);
        panelLeft.DOAnchorPosX(0, 0.2f).SetEase(Ease.InOutQuad);
        panelRight.DOAnchorPosX(0, 0.2f).SetEase(Ease.InOutQuad);
        // The bottom group fades in 0.1 s after the panels start sliding.
        bottomCanvasGroup.DOFade(1, 0.2f).SetEase(Ease.OutSine).SetDelay(0.1f);


        if (InAppPurchaser.Instance.IsInitialized() == true)
        {
            SetData();
        }
        else
        {
            // SetData runs after a fixed 2 s whether or not initialization has finished by then.
            InAppPurchaser.Instance.InitializePurchasing();
            StartCoroutine(WaitSetData());
        }
    }

    IEnumerator WaitSetData()
    {
        yield return new WaitForSeconds(2.0f);
        SetData();

    }
    /// <summary>
    /// Slot 0 and slot 1 each get a sold-out badge, shown when the product's state in MgrData
    /// equals 1, and a price label. objSoldOuts and textPrice therefore need at least two entries.
    /// </summary>
    public void SetData()
    {
        if (typePurchasePack == 0 || typePurchasePack == 2)
        {
            if (Singleton<MgrData>.Instance.stateProductId2 == 1)
            {
                objSoldOuts[0].SetActive(true);
            }
            else
            {
                objSoldOuts[0].SetActive(false);
            }
            // The label reads the currency code, a space and the price, as reported by the
            // purchaser for that product id.
            textPrice[0].text = InAppPurchaser.Instance.GetProduct_CurrencyCode("starter_pack_tier10") + " " + InAppPurchaser.Instance.GetProduct_Price("starter_pack_tier10");


            if (Singleton<MgrData>.Instance.stateProductId3 == 1)
            {
                objSoldOuts[1].SetActive(true);
            }
            else
            {
                objSoldOuts[1].SetActive(false);
            }
            textPrice[1].text = InAppPurchaser.Instance.GetProduct_CurrencyCode("survivor_pack_tier25") + " " + InAppPurchaser.Instance.GetProduct_Price("survivor_pack_tier25");

        }
        else
        {
            if (Singleton<MgrData>.Instance.stateProductId21 == 1)
            {
                objSoldOuts[0].SetActive(true);
            }
            else
            {
                objSoldOuts[0].SetActive(false);
            }
            textPrice[0].text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_survivor_promo_pack_tier20") + " " + InAppPurchaser.Instance.GetProduct_Price("s_survivor_promo_pack_tier20");

            if (Singleton<MgrData>.Instance.stateProductId22 == 1)
            {
                objSoldOuts[1].SetActive(true);
            }
            else
            {
                objSoldOuts[1].SetActive(false);
            }
            textPrice[1].text = InAppPurchaser.Instance.GetProduct_CurrencyCode("s_survivor_4_pack_tier40") + " " + InAppPurchaser.Instance.GetProduct_Price("s_survivor_4_pack_tier40");

        }
    }

    /// <summary>
    /// Clearing popupEvent first means a purchase result that arrives later no longer refers to
    /// this popup, which is about to be destroyed.
    /// </summary>
    public void ClosePopup()
    {
        Singleton<MgrNetwork>.Instance.popupEvent = null;
        LobbyController.instance.MenuIn(0.2f);
        if (typePurchasePack == 0)
        {
            // For pack type 0, the store opens on tab 0 when neither the starter nor the survivor
            // pack has been bought yet.
            if (Singleton<MgrData>.Instance.stateProductId2 == 0 && Singleton<MgrData>.Instance.stateProductId3 == 0)
            {
                LobbyController.instance.OpenStore(0, false);
            }
        }
        // The popup is destroyed only after the 0.15 s fade completes.
        mainCanvasGroup.DOFade(0, 0.15f).SetEase(Ease.Linear).OnComplete(() =>
        {
            Destroy(gameObject);
        });
    }

    /// <summary>
    /// Starts MgrTime's skip-ad state and then closes the popup.
    /// </summary>
    public void ClickAdItem01()
    {
        Singleton<MgrTime>.Instance.StartSkipAd();
        ClosePopup();
    }

    /// <summary>
    /// Closes the popup first, then shows a rewarded ad with no callback.
    /// </summary>
    public void ClickNoThanks()
    {
        ClosePopup();

        UnityAdsHelper.Instance.ShowRewardedAd(null);
    }

    /// <summary>
    /// Returns early when the product is already marked bought (state 1). The other ClickBuyItem
    /// methods follow the same pattern for their own product state and index.
    /// </summary>
    public void ClickBuyItem01()
    {
        if (Singleton<MgrData>.Instance.stateProductId1 == 1)
        {
            return;
        }

        indexWifi = 1;
        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public void ClickBuyItem02()
    {
        if (Singleton<MgrData>.Instance.stateProductId2 == 1)
        {
            return;
        }

        indexWifi = 2;
        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public void ClickBuyItem03()
    {
        if (Singleton<MgrData>.Instance.stateProductId3 == 1)
        {
            return;
        }

        indexWifi = 3;
        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public void ClickBuyItem04()
    {
        if (Singleton<MgrData>.Instance.stateProductId21 == 1)
        {
            return;
        }

        indexWifi = 4;
        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public void ClickBuyItem05()
    {
        if (Singleton<MgrData>.Instance.stateProductId22 == 1)
        {
            return;
        }

        indexWifi = 5;
        LobbyController.instance.CheckWifi(this.gameObject);
    }
    /// <summary>
    /// Maps the stored index to a product id. Index 1 buys without registering popupEvent. An index
    /// outside 1 to 5, including 0 before any click, buys nothing.
    /// </summary>
    public void CheckWifi_Success()
    {
        if (indexWifi == 1)
        {
            Debug.Log("첫 구매 패키지");
            InAppPurchaser.Instance.BuyProductID("first_purchase_pack_2_tier2");
        }
        else if (indexWifi == 2) // starter 패키지
        {
            Debug.Log("스타터 패키지 ");
            InAppPurchaser.Instance.BuyProductID("starter_pack_tier10");


            Singleton<MgrNetwork>.Instance.popupEvent = this;
        }
        else if (indexWifi == 3) // 생존자 패키지
        {
            Debug.Log("생존자 패키지");
            InAppPurchaser.Instance.BuyProductID("survivor_pack_tier25");

            Singleton<MgrNetwork>.Instance.popupEvent = this;
        }
        else if (indexWifi == 4) // s랭크
        {
            Debug.Log("S랭크 + 진급 패키지");
            InAppPurchaser.Instance.BuyProductID("s_survivor_promo_pack_tier20");

            Singleton<MgrNetwork>.Instance.popupEvent = this;
        }
        else if (indexWifi == 5)
        {
            Debug.Log("S랭크 4인조 패키지");
            InAppPurchaser.Instance.BuyProductID("s_survivor_4_pack_tier40");

            Singleton<MgrNetwork>.Instance.popupEvent = this;
        }

    }
    /// <summary>
    /// A failed check leaves the popup open and does nothing else.
    /// </summary>
    public void CheckWifi_Fail()
    {

    }
}
