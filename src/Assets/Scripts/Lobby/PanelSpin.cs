/*
 * Drives a lobby roulette panel that gives either a free or a paid premium spin, chosen by
 * bSpecialMode. Opening the panel and pressing spin both go through a connectivity check, and
 * indexWifi records which request the CheckWifi_Success or CheckWifi_Fail result belongs to. A
 * spin picks rewardID from weighted odds, plays the animations, and EndSpin then grants the
 * matching item once through ClickReward. After the grant, or after ClickClose, the panel routes
 * the player to the special spin offer, a cross-promotion object, a news request or the lobby,
 * depending on stored flags.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;

public class PanelSpin : MonoBehaviour
{
    /// <summary>
    /// Set by GetRewarItem before the roulette animation starts; ClickReward and ChangeSlot read it
    /// as an index from 0 to 8.
    /// </summary>
    private int rewardID;

    private bool bSpin;

    /// <summary>
    /// Selects the premium path: purchase instead of a free spin, a second spin particle effect,
    /// the countdown text and the larger reward table.
    /// </summary>
    public bool bSpecialMode;

    public GameObject resultFx;

    public GameObject objRewardInfo;

    public GameObject buttonClose;
    public GameObject buttonInfo;

    public Animator rouletteAnim;
    public Animator spinAnim;
    public Image buttonSpin;

    public ParticleSystem fxSparkleft;
    public ParticleSystem fxSparkright;
    public ParticleSystem fxSpin;
    public ParticleSystem fxSpin1;
    public ParticleSystem fxResult;

    public TextMeshProUGUI textLeftTime;
    public Text textPrice;

    /// <summary>
    /// Set when a spin starts and cleared only by Reset, so a second spin request is ignored until
    /// the panel is reopened.
    /// </summary>
    private bool bSpinAnim;
    /// <summary>
    /// Raised by EndSpin and cleared by ClickReward or Reset, so each spin grants its reward at
    /// most once.
    /// </summary>
    private bool bGetReward;

    /// <summary>
    /// 1 means the pending connectivity check was for opening the panel, 2 means it was for a spin.
    /// </summary>
    private int indexWifi;

    private bool isInfoOn;

    public Transform[] slotTransform;

    /// <summary>
    /// Indexed in step with slotTransform, so it needs at least as many entries as slotTransform
    /// has.
    /// </summary>
    public PanelSpinSlot[] spinSlots;

    void OnEnable()
    {
        // Buttons start at zero scale and only pop in once the connectivity check for opening
        // succeeds.
        buttonClose.transform.DOScale(0f, 0f);
        buttonInfo.transform.DOScale(0f, 0f);

        if (bSpecialMode)
        {
            // Time left until midnight, e.g. at 14:20 hour is 9 and min is 40, shown as "9H 40M".
            int hour = 23 - System.DateTime.Now.Hour;
            int min = 60 - System.DateTime.Now.Minute;

            textLeftTime.text = hour.ToString() + "H " + min.ToString() + "M";

            Debug.Log("PanelSpin bSpecialMode");

            textPrice.text = InAppPurchaser.Instance.GetProduct_CurrencyCode("premium_spin_tier2") + " " + InAppPurchaser.Instance.GetProduct_Price("premium_spin_tier2");

            Debug.Log("PanelSpin bSpecialMode End");
        }

        // Stops coroutines still queued from an earlier session of this panel before a new check
        // begins.
        StopAllCoroutines();

        Debug.Log("StopAllCoroutines");

        Debug.Log("OnEnable CheckWifi");

        indexWifi = 1;
        LobbyController.instance.CheckWifi(this.gameObject);

        Debug.Log("OnEnable CheckWifi End");
    }
    public void CheckWifi_Success()
    {
        // Registers the panel as an open popup on every successful check, for opening and for
        // spinning alike.
        MgrPopupObject.Instance.objPopups.Add(this.gameObject);

        if (indexWifi == 1)
        {
            Debug.Log("PanelSpin CheckWifi_Success indexWifi ");

            // Restores the idle state: default slot order, white spin button, cleared flags and
            // the SpinEnd trigger.
            Reset();

            buttonInfo.transform.DOScale(1f, 0.2f).SetEase(Ease.OutBack);
            // The close button starts 0.05 seconds after the info button, giving a staggered
            // pop-in.
            buttonClose.transform.DOScale(1f, 0.2f).SetEase(Ease.OutBack).SetDelay(0.05f);

            if (bSpecialMode)
            {
                Debug.Log("PanelSpin CheckWifi_Success bSpecialMode");

                int hour = 23 - System.DateTime.Now.Hour;
                int min = 60 - System.DateTime.Now.Minute;

                textLeftTime.text = hour.ToString() + "H " + min.ToString() + "M";
            }
        }
        else if (indexWifi == 2)
        {
            // Ignores a spin request while a spin is already running or its result has not yet
            // been reset.
            if (bSpinAnim)
            {
                return;
            }

            if (bSpecialMode)
            {
                // A premium spin only starts a purchase here; the animation sequence itself is in
                // ProcessPurchaseCo.
                InAppPurchaser.Instance.BuyProductID("premium_spin_tier2");
            }
            else
            {
                buttonSpin.color = Color.gray;
                buttonClose.transform.DOScale(0f, 0.15f).SetEase(Ease.InBack);
                buttonInfo.transform.DOScale(0f, 0.15f).SetEase(Ease.InBack);

                bSpinAnim = true;

                SoundManager.Instance.PlayEffect("roulette_sfx_rotate");

                FxSparkOn();

                spinAnim.SetBool("Spin", true);

                // The reward is decided before the roulette trigger fires, so the outcome is fixed
                // when the animation begins.
                GetRewarItem();

                rouletteAnim.SetTrigger("Spin");
            }
        }

    }
    public void CheckWifi_Fail()
    {
        // Only a failed check on opening closes the panel; a failed check on a spin leaves the
        // panel open and idle.
        if (indexWifi == 1)
        {
            ClickClose();
        }
    }

    void OnDisable()
    {
        // Killing the tweens keeps a pop-in that is still running from scaling the buttons back up
        // after the panel hides.
        buttonClose.transform.DOKill();
        buttonClose.transform.DOScale(0f, 0f);
        buttonInfo.transform.DOKill();
        buttonInfo.transform.DOScale(0f, 0f);
    }

    public void StartSpinFromPurchase()
    {
        StartCoroutine(ProcessPurchaseCo());
    }

    /// <summary>
    /// Runs the same start sequence as the free spin after a half-second pause, this time for a
    /// premium spin.
    /// </summary>
    IEnumerator ProcessPurchaseCo()
    {
        yield return new WaitForSeconds(0.5f);

        buttonSpin.color = Color.gray;
        buttonClose.transform.DOScale(0f, 0.15f).SetEase(Ease.InBack);
        buttonInfo.transform.DOScale(0f, 0.15f).SetEase(Ease.InBack);

        bSpinAnim = true;

        SoundManager.Instance.PlayEffect("roulette_sfx_rotate");

        FxSparkOn();

        spinAnim.SetBool("Spin", true);

        GetRewarItem();

        rouletteAnim.SetTrigger("Spin");
    }

    public void ClickSpin()
    {
        // The spin begins only after the connectivity check returns with indexWifi set to 2.
        indexWifi = 2;
        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public void FxSparkOn()
    {
        // Unity's emission module is a handle onto the particle system, so setting enabled on this
        // local copy changes the live effect.
        var main = fxSpin.emission;
        main.enabled = true;
        if (bSpecialMode)
        {
            // The second spin effect belongs to the premium panel and is toggled only in special
            // mode.
            var main2 = fxSpin1.emission;
            main2.enabled = true;
        }

        var main1 = fxSparkleft.emission;
        main1.enabled = true;
        var main3 = fxSparkright.emission;
        main3.enabled = true;
    }
    public void FxSparkOff()
    {
        var main = fxSpin.emission;
        main.enabled = false;
        if (bSpecialMode)
        {
            var main2 = fxSpin1.emission;
            main2.enabled = false;
        }
        var main1 = fxSparkleft.emission;
        main1.enabled = false;
        var main3 = fxSparkright.emission;
        main3.enabled = false;
    }

    public void EndSpin()
    {
        Debug.Log("EndSpin");

        buttonClose.transform.DOScale(1f, 0.15f).SetEase(Ease.OutBack);
        buttonInfo.transform.DOScale(1f, 0.15f).SetEase(Ease.OutBack);

        // fxResult is switched on here and off in ClickClose; Reset handles the separate resultFx
        // object.
        fxResult.gameObject.SetActive(true);

        // Arms the one-time grant that CoEndSpin triggers straight away through ClickReward.
        bGetReward = true;

        StartCoroutine(CoEndSpin());
    }

    IEnumerator CoEndSpin()
    {
        // The reward is granted at once; the three-second wait below only delays the route away
        // from the panel.
        ClickReward();

        yield return new WaitForSeconds(3f);
        // A finished free spin leads to the special spin offer unless SpinSpecial is already
        // stored; otherwise, and after a premium spin, both spin objects hide and the flow moves
        // on to cross-promotion, news or the lobby.
        if (bSpecialMode == false)
        {
            if (PlayerPrefs2.GetBool("SpinSpecial") == false)
            {
                LobbyController.instance.objSpinFree.SetActive(false);
                LobbyController.instance.objSpinSpecail.SetActive(true);
            }
            else
            {
                LobbyController.instance.objSpinFree.SetActive(false);
                LobbyController.instance.objSpinSpecail.SetActive(false);

                // Cross-promotion or news is shown only when the lobby auto-opened this spin and
                // the bNews flag is not set; otherwise the lobby canvas returns and reloads its
                // data.
                if (LobbyController.instance.bAutoPopupSpin == true && PlayerPrefs2.GetBool("bNews") == false)
                {
                    if (Singleton<MgrNetwork>.Instance.serviceInfo.bCrossProm == true)
                    {
                        LobbyController.instance.objCross.SetActive(true);
                    }
                    else
                    {
                        Singleton<MgrNetwork>.Instance.RequestNewsData();
                    }
                }
                else
                {
                    LobbyController.instance.canvasLobby.SetActive(true);
                    LobbyController.instance.InitData();
                }
            }
        }
        else
        {
            LobbyController.instance.objSpinFree.SetActive(false);
            LobbyController.instance.objSpinSpecail.SetActive(false);

            if (LobbyController.instance.bAutoPopupSpin == true && PlayerPrefs2.GetBool("bNews") == false)
            {
                if (Singleton<MgrNetwork>.Instance.serviceInfo.bCrossProm == true)
                {
                    LobbyController.instance.objCross.SetActive(true);
                }
                else
                {
                    Singleton<MgrNetwork>.Instance.RequestNewsData();
                }
            }
            else
            {
                LobbyController.instance.canvasLobby.SetActive(true);
                LobbyController.instance.InitData();
            }
        }
    }

    public void ClickInfo()
    {
        SoundManager.Instance.PlayEffect("common_btn_option");

        if (isInfoOn == false)
        {
            isInfoOn = true;
            objRewardInfo.SetActive(true);
        }
        else
        {
            isInfoOn = false;
            objRewardInfo.SetActive(false);
        }
    }
    public void ClickReward()
    {
        Debug.Log("ClickReward " + bGetReward);
        Debug.Log("ClickReward " + rewardID);
        // Guard that makes repeated calls harmless: only the first call after EndSpin grants
        // anything.
        if (bGetReward == false)
        {
            return;
        }
        bGetReward = false;

        // The used-spin flag is stored before the item is sent, and it is stored even when
        // rewardID falls outside 0 to 8 and no case runs.
        if (bSpecialMode == false)
        {
            PlayerPrefs2.SetBool("SpinFree", true);
        }
        else
        {
            PlayerPrefs2.SetBool("SpinSpecial", true);
        }

        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_Hidden_Spin();
        }

        if (bSpecialMode == false)
        {
            // Rewards cycle by rewardID mod 3 through S_BULLET, BOTTLE_CAPS and VACCINE, and grow
            // with rewardID / 3: free bullets 10, 30 and 50, caps 2, 6 and 10, vaccine 1, 3 and 5.
            // The toast value string always matches the amount sent.
            switch (rewardID)
            {
                case 0:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "10", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", 10, 10, "무료 스핀 상품");
                    break;
                case 1:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("병뚜껑 {[value01]}개를 선물함으로 보냈습니다.", "2", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("BOTTLE_CAPS", 2, 10, "무료 스핀 상품");
                    break;
                case 2:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("혈청 {[value01]}개를 선물함으로 보냈습니다.", "1", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("VACCINE", 1, 10, "무료 스핀 상품");
                    break;
                case 3:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "30", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", 30, 10, "무료 스핀 상품");
                    break;
                case 4:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("병뚜껑 {[value01]}개를 선물함으로 보냈습니다.", "6", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("BOTTLE_CAPS", 6, 10, "무료 스핀 상품");
                    break;
                case 5:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("혈청 {[value01]}개를 선물함으로 보냈습니다.", "3", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("VACCINE", 3, 10, "무료 스핀 상품");
                    break;
                case 6:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "50", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", 50, 10, "무료 스핀 상품");
                    break;
                case 7:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("병뚜껑 {[value01]}개를 선물함으로 보냈습니다.", "10", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("BOTTLE_CAPS", 10, 10, "무료 스핀 상품");
                    break;
                case 8:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("혈청 {[value01]}개를 선물함으로 보냈습니다.", "5", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("VACCINE", 5, 10, "무료 스핀 상품");
                    break;
            }
        }
        else
        {
            // The premium table keeps the same order with larger amounts: bullets 300, 500 and
            // 1000, caps 60, 100 and 200, vaccine 30, 50 and 100.
            switch (rewardID)
            {
                case 0:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "300", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", 300, 10, "프리미엄 스핀 상품");
                    break;
                case 1:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("병뚜껑 {[value01]}개를 선물함으로 보냈습니다.", "60", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("BOTTLE_CAPS", 60, 10, "프리미엄 스핀 상품");
                    break;
                case 2:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("혈청 {[value01]}개를 선물함으로 보냈습니다.", "30", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("VACCINE", 30, 10, "프리미엄 스핀 상품");
                    break;
                case 3:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "500", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", 500, 10, "프리미엄 스핀 상품");
                    break;
                case 4:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("병뚜껑 {[value01]}개를 선물함으로 보냈습니다.", "100", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("BOTTLE_CAPS", 100, 10, "프리미엄 스핀 상품");
                    break;
                case 5:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("혈청 {[value01]}개를 선물함으로 보냈습니다.", "50", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("VACCINE", 50, 10, "프리미엄 스핀 상품");
                    break;
                case 6:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "1000", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", 1000, 10, "프리미엄 스핀 상품");
                    break;
                case 7:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("병뚜껑 {[value01]}개를 선물함으로 보냈습니다.", "200", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("BOTTLE_CAPS", 200, 10, "프리미엄 스핀 상품");
                    break;
                case 8:
                    Singleton<GameManager>.Instance.MiddleToastWithVaule("혈청 {[value01]}개를 선물함으로 보냈습니다.", "100", false);
                    Singleton<MgrNetwork>.Instance.SendGiftItem("VACCINE", 100, 10, "프리미엄 스핀 상품");
                    break;
            }
        }
    }

    /// <summary>
    /// Rotates slot contents by rewardID with wraparound. With 9 slots and rewardID 6, slot 0 shows
    /// 6, slot 2 shows 8 and slot 3 shows 9 - 9 = 0. The wrap subtracts the length only once, so
    /// rewardID must be below the slot count.
    /// </summary>
    public void ChangeSlot()
    {
        for (int i = 0; i < slotTransform.Length; i++)
        {
            if (i + rewardID < slotTransform.Length)
            {
                spinSlots[i].ImageTextChange(i + rewardID);
            }
            else
            {
                spinSlots[i].ImageTextChange((i + rewardID) - slotTransform.Length);
            }
        }
    }

    /// <summary>
    /// Returns every slot to its own index, undoing any rotation from ChangeSlot.
    /// </summary>
    public void ChangeSlotReset()
    {
        for (int i = 0; i < slotTransform.Length; i++)
        {
            spinSlots[i].ImageTextChange(i);
        }
    }

    public void ClickClose()
    {
        ChangeSlotReset();

        LobbyController.instance.canvasLobby.SetActive(true);
        SoundManager.Instance.PlayEffect("common_btn_close");
        isInfoOn = false;
        objRewardInfo.SetActive(false);
        fxResult.gameObject.SetActive(false);
        FxSparkOff();
        spinAnim.SetBool("Spin", false);
        // Deactivating the object runs OnDisable and stops this object's coroutines, so closing
        // during CoEndSpin's wait skips that coroutine's routing. The rest of this method still
        // runs and does the routing instead.
        this.gameObject.SetActive(false);

        // Same routing as the end of CoEndSpin.
        if (bSpecialMode == false)
        {
            if (PlayerPrefs2.GetBool("SpinSpecial") == false)
            {
                LobbyController.instance.objSpinFree.SetActive(false);
                LobbyController.instance.objSpinSpecail.SetActive(true);
            }
            else
            {
                LobbyController.instance.objSpinFree.SetActive(false);
                LobbyController.instance.objSpinSpecail.SetActive(false);

                if (LobbyController.instance.bAutoPopupSpin == true && PlayerPrefs2.GetBool("bNews") == false)
                {
                    if (Singleton<MgrNetwork>.Instance.serviceInfo.bCrossProm == true)
                    {
                        LobbyController.instance.objCross.SetActive(true);
                    }
                    else
                    {
                        Singleton<MgrNetwork>.Instance.RequestNewsData();
                    }
                }
                else
                {
                    LobbyController.instance.canvasLobby.SetActive(true);
                    LobbyController.instance.InitData();
                }
            }
        }
        else
        {
            LobbyController.instance.objSpinFree.SetActive(false);
            LobbyController.instance.objSpinSpecail.SetActive(false);

            if (LobbyController.instance.bAutoPopupSpin == true && PlayerPrefs2.GetBool("bNews") == false)
            {
                if (Singleton<MgrNetwork>.Instance.serviceInfo.bCrossProm == true)
                {
                    LobbyController.instance.objCross.SetActive(true);
                }
                else
                {
                    Singleton<MgrNetwork>.Instance.RequestNewsData();
                }
            }
            else
            {
                LobbyController.instance.canvasLobby.SetActive(true);
                LobbyController.instance.InitData();
            }
        }
    }

    public void GetRewarItem()
    {
        // ran covers 0 to 999. The buckets give rewardID 6: 31, 3: 100, 0: 210, 7: 30, 4: 100, 1:
        // 200, 8: 30, 5: 100, 2: 199, which add up to 1000. For example, ran 500 gives rewardID 1.
        int ran = Random.Range(0, 1000);
        int ran2 = Random.Range(0, 3);

        // The largest amount of each item (IDs 6, 7 and 8) has about a 3% chance; the smallest
        // (IDs 0, 1 and 2) are the most common.
        if (ran >= 0 && ran <= 30)
        {
            rewardID = 6;
        }
        else if (ran >= 31 && ran <= 130)
        {
            rewardID = 3;
        }
        else if (ran >= 131 && ran <= 340)
        {
            rewardID = 0;
        }
        else if (ran >= 341 && ran <= 370)
        {
            rewardID = 7;
        }
        else if (ran >= 371 && ran <= 470)
        {
            rewardID = 4;
        }
        else if (ran >= 471 && ran <= 670)
        {
            rewardID = 1;
        }
        else if (ran >= 671 && ran <= 700)
        {
            rewardID = 8;
        }
        else if (ran >= 701 && ran <= 800)
        {
            rewardID = 5;
        }
        else
        {
            rewardID = 2;
        }
    }

    /// <summary>
    /// Called only after a successful check on opening, so a panel that is reopened always starts
    /// from a clean, spinnable state.
    /// </summary>
    private void Reset()
    {
        ChangeSlotReset();
        buttonSpin.color = Color.white;
        bGetReward = false;
        bSpinAnim = false;
        // SpinEnd returns the roulette animator to rest, and the Spin bool stops the spin button
        // animation.
        rouletteAnim.SetTrigger("SpinEnd");
        spinAnim.SetBool("Spin", false);
        resultFx.SetActive(false);
    }
}
