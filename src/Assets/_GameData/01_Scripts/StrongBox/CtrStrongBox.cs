/*
 * Drives the safe popup, which has four digit wheels. On enable it reads the safe state from
 * MgrTime and the group level, shows either an empty or a locked box, and animates in.
 * CheckingPassword joins the wheel digits into one string and compares it with the local
 * combination, then with the server combination. A local match grants bullets and freezes the
 * wheels, a server match mails a gift, and any other input plays the fail effect. OnDisable undoes
 * the entry animation and the success visuals, so every opening starts from the same hidden state.
 */
using DG.Tweening;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CtrStrongBox : MonoBehaviour
{
    public Image imageFrontFrame;
    public Image imageSlotBackBg;

    public Image imageIocnLock;

    public Sprite[] spriteFrontFrame;
    public Sprite[] spriteSlotBackBg;

    public GameObject fxSuccessFront;
    public GameObject fxSuccessBack;
    public GameObject fxSiccessChaBack;

    public GameObject panelItemEmpty;
    public GameObject panelItemLock;
    public GameObject buttonOpen;
    public GameObject buttonPassword;
    public PopupStrongBox[] numScrollPanels;
    private string lastCheckSelectNum;

    public RectTransform titleObject;
    public RectTransform btnCloseObject;
    public GameObject strongBox;

    public TextMeshProUGUI textItemName;
    public TextMeshProUGUI textItemDadayCout;
    public TextMeshProUGUI textInfo;

    public bool isEmpty = true;

    /// <summary>
    /// Set when a local combination opens the box and cleared in OnDisable.
    /// </summary>
    public bool isBlock;

    /// <summary>
    /// Becomes true only when the box's scale-in tween completes. ClosePopup ignores calls until
    /// then, so the popup can't be closed mid-animation.
    /// </summary>
    private bool isPopupOpen;

    private string hint;

    /// <summary>
    /// Throttles the drag sound. PlayerScrollUpDownSound plays only while this is false, and Update
    /// clears it again after the countdown.
    /// </summary>
    private bool soundReady;
    /// <summary>
    /// The countdown runs at twice real time, so 0.1 expires after about 0.05 seconds.
    /// </summary>
    private float soundTime = 0.1f;

    private void LoadLevel()
    {
        Application.LoadLevel("test_box");
    }

    private void Awake()
    {
        // Zero-duration tweens park the title 100 units up and shrink the button and box to
        // nothing. OnEnable's relative move of -100 then brings the title back to its authored
        // position.
        titleObject.transform.DOLocalMoveY(100f, 0f).SetRelative();
        btnCloseObject.transform.DOScale(0f, 0f);
        strongBox.transform.DOScale(0f, 0f);
    }

    private void OnEnable()
    {
        // The box counts as empty when MgrTime's CheckSafeBox returns false.
        isEmpty = !Singleton<MgrTime>.Instance.CheckSafeBox();
        Debug.Log("isEmpty " + isEmpty);

        for (int i = 0; i < numScrollPanels.Length; i++)
        {
            numScrollPanels[i].ResetScrollPanel();
        }

        titleObject.transform.DOLocalMoveY(-100f, 0.2f).SetEase(Ease.OutBack).SetRelative();
        btnCloseObject.transform.DOScale(1f, 0.2f).SetEase(Ease.OutBack).SetDelay(0.1f);
        strongBox.transform.DOScale(1f, 0.2f).SetEase(Ease.OutCubic).OnComplete(() => { isPopupOpen = true;} ).SetDelay(0.05f);

        // Below group level 5 the box is forced empty whatever MgrTime reports, so only the empty
        // panel shows.
        if (World.Instance.groupInfo.level < 5)
        {
            textInfo.text = ScriptLocalization.Get("생존자 집단 레벨이 7이상 되어야 금고를 열 수 있습니다.");
            isEmpty = true;
        }
        else
            textInfo.text = ScriptLocalization.Get("알람 메세지 각종 깜짝 선물들을 놓치지 말고 받아가세요.");

        if (isEmpty)
        {
            panelItemEmpty.SetActive(true);
            panelItemLock.SetActive(false);
            buttonOpen.SetActive(false);
            buttonPassword.SetActive(false);

        }
        else
        {
            textItemDadayCout.gameObject.SetActive(true);
            var getTime = Singleton<MgrTime>.Instance.GetLeftTime() / 60;
            ItemSetting(Singleton<MgrTime>.Instance.safeBox_itemName, getTime + " min");

            imageIocnLock.gameObject.SetActive(true);
            panelItemEmpty.SetActive(false);
            panelItemLock.SetActive(true);
            buttonOpen.SetActive(true);
            buttonPassword.SetActive(true);
        }
    }

    private void OnDisable()
    {
        // Moves the title back up by the same 100 units. Without this, each enable would shift it
        // another 100 down.
        titleObject.transform.DOLocalMoveY(100f, 0f).SetRelative();
        btnCloseObject.transform.DOScale(0f, 0f);
        strongBox.transform.DOScale(0f, 0f);
        isBlock = false;
        fxSuccessFront.SetActive(false);
        fxSuccessBack.SetActive(false);
        fxSiccessChaBack.SetActive(false);
        // Index 0 holds the locked look and index 1 the success look used by OpenSuccessStrongBox,
        // so each array needs at least two sprites.
        imageFrontFrame.sprite = spriteFrontFrame[0];
        imageSlotBackBg.sprite = spriteSlotBackBg[0];
    }

    private void ItemSetting(string name, string daday)
    {
        textItemName.text = name;
        textItemDadayCout.text = daday;
    }

    /// <summary>
    /// Concatenates the first four wheels in order, for example selections 0, 4, 2, 7 give "0427".
    /// </summary>
    public string GetLastNumCheck()
    {
        return numScrollPanels[0].selectNum.ToString() + numScrollPanels[1].selectNum.ToString() + numScrollPanels[2].selectNum.ToString() + numScrollPanels[3].selectNum.ToString();
    }

    public void CheckingPassword()
    {
        Singleton<SoundManager>.Instance.PlayEffect("strongbox_select");

        // The "0000" format pads to four digits, so 42 becomes "0042" and can equal the four-wheel
        // string.
        hint = Singleton<MgrTime>.Instance.safeBox_Passward.ToString("0000");
        
        if (GetLastNumCheck() == hint)
        {
            Debug.Log("Success");
            OpenSuccessStrongBox();
        }
        else
        {
            // The server combination is tried only when it is enabled and has not been claimed on
            // this device. A match returns early, which skips the fail toast and effect.
            if(Singleton<MgrTime>.Instance.bEnableSafeBox_Server)
            {
                if (!PlayerPrefs2.GetBool("bServerSafeBox"))
                {
                    hint = Singleton<MgrTime>.Instance.safeBox_Passward_Server.ToString("0000");

                    if (GetLastNumCheck() == hint)
                    {
                        Debug.Log("Server Safebox Success");
                        OpenSuccessStrongBox_Server();
                        return;
                    }
                }                 
            }

            Debug.Log("Fail");
            Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("비밀번호가 틀렸습니다."));
            OpenFaileStrongBox();
        }
    }

    /// <summary>
    /// Sends the reward as a gift through MgrNetwork and sets the bServerSafeBox flag.
    /// CheckingPassword tests that flag, so the server combination works only once.
    /// </summary>
    public void OpenSuccessStrongBox_Server()
    {
        // 금고 보상 메일 지급
        Singleton<MgrNetwork>.Instance.SendGiftItem(Singleton<MgrTime>.Instance.safeBox_itemCode, 
                                                        Singleton<MgrTime>.Instance.safeBox_itemCount, 10, "금고 보상 아이템");

        Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("금고를 열고 아이템을 얻었습니다. 선물함을 확인하세요."), false);
        PlayerPrefs2.SetBool("bServerSafeBox", true);
    }

    public void OpenSuccessStrongBox()
    {
        Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("금고를 열고 아이템을 얻었습니다!"), Singleton<MgrTime>.Instance.safeBox_itemName, false);
        textItemDadayCout.gameObject.SetActive(false);
        buttonOpen.SetActive(false);
        buttonPassword.SetActive(false);

        fxSuccessFront.SetActive(true);
        fxSuccessBack.SetActive(true);
        fxSiccessChaBack.SetActive(true);
        imageFrontFrame.sprite = spriteFrontFrame[1];
        imageSlotBackBg.sprite = spriteSlotBackBg[1];
        imageIocnLock.gameObject.SetActive(false);
        Singleton<SoundManager>.Instance.PlayEffect("sfx_care", 0.5f);

        // Disabling every wheel's scrollRect keeps the solved combination on screen until the
        // popup is closed.
        isBlock = true;
        for (int i = 0; i < numScrollPanels.Length; i++)
        {
            numScrollPanels[i].scrollRect.enabled = false;
        }

        // The first success ever sets bFirstSafeBox, and every later success sets bLocalSafeBox.
        if (!PlayerPrefs2.GetBool("bFirstSafeBox"))
            PlayerPrefs2.SetBool("bFirstSafeBox", true);
        else
            PlayerPrefs2.SetBool("bLocalSafeBox", true);
        

        // The bullet reward depends on the item index: 0 gives 30, 1 gives 50 and any other value
        // gives 100.
        if (Singleton<MgrTime>.Instance.safeBox_itemIndex == 0)
            World.Instance.countBullet += 30;
        else if (Singleton<MgrTime>.Instance.safeBox_itemIndex == 1)
            World.Instance.countBullet += 50;
        else
            World.Instance.countBullet += 100;

        // Runs after the reward is applied. The lobby resource display is refreshed afterwards so
        // it shows the new bullet count.
        Singleton<MgrTime>.Instance.SetSafeBoxPassward();

        LobbyController.instance.lobbyResourceInfo.SetData();
    }

    public void OpenFaileStrongBox()
    {
        Singleton<SoundManager>.Instance.PlayEffect("strong_box_fail_sound");

        // Each wheel is locked and plays its fail text effect.
        for (int i = 0; i < numScrollPanels.Length; i++)
        {
            numScrollPanels[i].scrollRect.enabled = false;
            numScrollPanels[i].TextFailEffect();
        }
    }

    public void CallPasswordMessage()
    {
        if (World.Instance.groupInfo.level < 5)
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
            Singleton<GameManager>.Instance.BottomWarringToast(ScriptLocalization.Get("생존자 집단 레벨이 7이상 되어야 금고를 열 수 있습니다."));
        }
        else
        {
            // Sets the bShowLocalPushNow flag on MgrTime and only confirms with a toast; the
            // message itself is not sent from here.
            Singleton<MgrTime>.Instance.bShowLocalPushNow = true;
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("비밀번호가 알람 메시지로 발송되었습니다."), false);
        }
    }

    public void AlramActive()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
        Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("알람을 활성화 하였습니다"));
    }

    public void ClosePopup()
    {
        if (isPopupOpen)
        {
            // Below level 5 the warning toast plays, but the popup still closes.
            if (World.Instance.groupInfo.level < 5)
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
                Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("생존자 집단 레벨이 7이상 되어야 금고를 열 수 있습니다."), false);
            }
            LobbyController.instance.canvasLobby.SetActive(true);
            // Deactivating the object triggers OnDisable, which resets the animation and visuals
            // for the next opening.
            gameObject.SetActive(false);
            isPopupOpen = false;
        }
    }

    /// <summary>
    /// Plays at most once per throttle window, however many drag events arrive.
    /// </summary>
    public void PlayerScrollUpDownSound()
    {
        if (!soundReady)
        {
            soundReady = true;
            Singleton<SoundManager>.Instance.PlayEffect("strongbox_drag_up_down");
        }
    }

    private void Update()
    {
        if (soundReady)
        {
            if (soundTime <= 0f)
            {
                soundReady = false;
                soundTime = 0.1f;
            }
            else
            {
                soundTime -= Time.deltaTime * 2f;
            }
        }
            
    }
}
