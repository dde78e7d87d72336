/*
 * Store screen controller that switches between tab panels and blocks the first tab, the special
 * packs, once all six tracked packs are bought. Start and OpenStore pick the tab and send tab 0 to
 * tab 3 while it is locked. ButtonAction then swaps sprites and panels and refreshes the special
 * or bullet tab. OpenStore also starts in-app purchasing when it is not yet initialized, refreshes
 * the resource header and passes itself to LobbyController.CheckWifi. CheckWifi_Success and
 * CheckWifi_Fail show or hide the offerwall object. OnEnable slides the screen in from the offset
 * that Awake and OnDisable apply.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;
using UnityEngine.UI;

public class PanelStore : MonoBehaviour
{
    public PanelMoreCap_Store panelMoreCap;

    public PanelStore_ResourceInfo resourceInfo;

    public Button[] buttons;
    /// <summary>
    /// Sprites put on the tab buttons: defult for idle tabs, active for the selected one.
    /// </summary>
    public Sprite defult, active;

    public GameObject objTapjoyOverwall;
    public GameObject objKoreaInfo;

    /// <summary>
    /// Indexed in step with buttons; slot 0 must hold a PanelStore_Special and slot 3 a
    /// PanelStore_Bullet, because ButtonAction and ResetInAppData fetch those components.
    /// </summary>
    public GameObject[] panels;

    public GameObject topBar;
    public GameObject contentObject;

    public Image background;

    private bool isAnimation = false;
    public GameObject canvasLobby;

    private void Awake()
    {
        OutAnimation();
    }

    void Start()
    {
        string language = I2.Loc.LocalizationManager.CurrentLanguage;
        if (language == "Korean")
            objKoreaInfo.SetActive(true);
        else
            objKoreaInfo.SetActive(false);

        if(LockSpecialMenu())
        {
            // The tab stored on LobbyController carries over between openings, so a stored 0 is
            // rewritten to 3 here before OpenStore reads it.
            if (LobbyController.instance.indexStoreTab == 0)
                LobbyController.instance.indexStoreTab = 3;

            // A zero-duration DOFade sets the alpha at once; half alpha marks the special tab as
            // locked.
            buttons[0].GetComponent<Image>().DOFade(0.5f, 0f);
        }
        else
        {
            buttons[0].GetComponent<Image>().DOFade(1f, 0f);
        }

        OpenStore(LobbyController.instance.indexStoreTab);
    }

    public void OpenStore(int _index)
    {
        
        if(_index == 0 && LockSpecialMenu())
        {
            _index = 3;
            buttons[0].GetComponent<Image>().DOFade(0.5f, 0f);
        }
        else
        {
            buttons[0].GetComponent<Image>().DOFade(1f, 0f);
        }
        Debug.Log("OpenStore "+_index);

        ButtonAction(_index);

        if (!InAppPurchaser.Instance.bInitialized)
        {
            InAppPurchaser.Instance.InitializePurchasing();
        }

        SetData();

        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public void SetData()
    {
        resourceInfo.SetData();
    }

    public void UpdateResourceInfo()
    {
        resourceInfo.SetData();
    }

    public void ButtonAction(int num)
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_tab");

        if (LockSpecialMenu())
        {
            buttons[0].GetComponent<Image>().DOFade(0.5f, 0f);
        }
        else
        {
            buttons[0].GetComponent<Image>().DOFade(1f, 0f);
        }

        // Picking the locked special tab only shows a toast and returns before indexStoreTab or
        // any panel changes, so the current tab stays open.
        if (LockSpecialMenu() && num == 0 )
        {
            // 모두 다 구매한 경우
            Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("상품이 없습니다."), false);

            return;
        }

        LobbyController.instance.indexStoreTab = num;

        // Every button gets the idle sprite and every non-null panel is hidden before the chosen
        // one is shown, so only the chosen tab ends up active.
        for (int k = 0; k < buttons.Length; k++)
        {
            buttons[k].GetComponent<Image>().sprite = defult;

            if(panels[k] != null)
            {
                panels[k].SetActive(false);
            }
        }

        panels[num].SetActive(true);

        buttons[num].GetComponent<Image>().sprite = active;

        // Only tabs 0 and 3 reload their contents when selected; the other tabs keep whatever they
        // last showed.
        if(num == 0)
        {
            panels[num].GetComponent<PanelStore_Special>().SetData();
        }
        else if(num == 3)
        {
            panels[num].GetComponent<PanelStore_Bullet>().SetData();
        }
    }

    public void ResetInAppData()
    {
        panels[0].GetComponent<PanelStore_Special>().SetData();
        panels[3].GetComponent<PanelStore_Bullet>().SetData();
    }

    public void ClosePanel()
    {
        if (isAnimation)
            return;

        LobbyController.instance.ClosePanel(this.gameObject);

        LobbyController.instance.MenuIn(0.2f);

        // MgrNewItems may not exist, so its upgrade check runs only when an instance is present.
        if(MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradePlayer();
        }
    }

    // 외부에서 호출
    public void ClickItemStore()
    {
        LobbyController.instance.OpenStore(2, false);
    }
    // 외부에서 호출
    public void ClickBulletStore()
    {
        LobbyController.instance.OpenStore(3, false);
    }

    public void ClickVipInfo()
    {
        GameObject obj = (GameObject)Instantiate(Resources.Load("Panels/Popup_help_vip_point"));
        obj.transform.SetParent(LobbyController.instance.canvasPanels.transform);
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
    }

    private void OnEnable()
    {
        InAnimation();

        if (LockSpecialMenu())
        {
            buttons[0].GetComponent<Image>().DOFade(0.5f, 0f);
        }
        else
        {
            buttons[0].GetComponent<Image>().DOFade(1f, 0f);
        }
    }

    private void OnDisable()
    {
        OutAnimation();
    }

    /// <summary>
    /// Moves the top bar down 100 and the content left 1500, both relative to their current
    /// positions, which undoes the offset applied by OutAnimation. When the content move completes,
    /// the lobby canvas object is deactivated.
    /// </summary>
    void InAnimation(float time = 0.15f)
    {
        background.DOFade(1f, 0.25f).SetEase(Ease.OutCubic);

        topBar.transform.DOLocalMoveY(-100, time).SetRelative(true).SetEase(Ease.InOutCubic);
        contentObject.transform.DOLocalMoveX(-1500, time).SetRelative(true).SetEase(Ease.InOutCubic).SetDelay(0.05f).OnComplete(()=> {
            canvasLobby.SetActive(false);
        });
    }

    void OutAnimation()
    {
        // Running tweens are killed without completing. Zero-duration relative moves then push the
        // bar up 100 and the content right 1500, so the next InAnimation starts from that offset.
        background.DOKill(false);
        background.DOFade(0f, 0f);

        topBar.transform.DOKill(false);
        topBar.transform.DOLocalMoveY(100, 0f).SetRelative(true);

        contentObject.transform.DOKill(false);
        contentObject.transform.DOLocalMoveX(1500, 0f).SetRelative(true);
    }

    public void CheckWifi_Success()
    {
        if(Singleton<MgrNetwork>.Instance.serviceInfo.bBlockService)
        {
            objTapjoyOverwall.SetActive(false);
        }
        else
        {
            objTapjoyOverwall.SetActive(true);
        }
    }

    public void CheckWifi_Fail()
    {
        objTapjoyOverwall.SetActive(false);
    }

    /// <summary>
    /// True only when all six product states equal 1; PanelStore_Special checks the same six states
    /// to mark each pack as bought.
    /// </summary>
    bool LockSpecialMenu()
    {
        if (Singleton<MgrData>.Instance.stateProductId5 == 1
            && Singleton<MgrData>.Instance.stateProductId1 == 1
            && Singleton<MgrData>.Instance.stateProductId2 == 1
            && Singleton<MgrData>.Instance.stateProductId3 == 1
            && Singleton<MgrData>.Instance.stateProductId22 == 1
            && Singleton<MgrData>.Instance.stateProductId21 == 1
            )
            return true;
        else
            return false;
    }
}
