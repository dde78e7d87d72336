/*
 * Runs the fence upgrade popup, which is in one of three states. It is maxed at level 30, building
 * while MgrTime's bBuilding06 flag is set, or idle with a price in fence currency. SetData picks
 * the state and shows the upgrade, disabled or complete button to match. ClickUpgrade acts on the
 * same state: it either pays fence currency through StartBuilding06 or pays bullets through
 * LevelUp_Building06, then calls SetData to redraw. Enabling and each successful click also slide
 * the title with DOTween.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;

public class Popup_Upgarade_Fence : MonoBehaviour
{
    public TextMeshProUGUI textLevel;
    public TextMeshProUGUI textGauge;
    public TextMeshProUGUI textAdd;
    public TextMeshProUGUI textPrice;
    public TextMeshProUGUI textPrice_Disable;
    public GameObject objDisableButton;
    public GameObject objUpgrade;

    public GameObject objUpgrade_Complete;
    public TextMeshProUGUI textPrice_Complete;
    public Transform tfTitle;

    public Image btnBg;
    public Sprite spriteBlue;
    public Sprite spriteYellow;

    void OnEnable()
    {        
        // Each enable tweens the title to the absolute local x of -460 over 0.1 s, while a
        // successful upgrade moves it 160 relative to where it is.
        tfTitle.DOLocalMoveX(-460f, .1f);
        SetData();
    }

    public void SetData()
    {
        // Blue is reset first, so the yellow sprite stays only while a build is running.
        btnBg.sprite = spriteBlue;
        textLevel.text = "Lv." + Singleton<World>.Instance.levelFence;

        // A level above 30 is clamped back to 30 in World, and only the disabled button labelled
        // MAX is shown.
        if (Singleton<World>.Instance.levelFence >= 30)
        {
            Singleton<World>.Instance.levelFence = 30;
            objUpgrade_Complete.SetActive(false);
            objUpgrade.SetActive(false);
            objDisableButton.SetActive(true);
            textPrice_Disable.text = I2.Loc.ScriptLocalization.Get("MAX");
            return;
        }

        if (!Singleton<MgrTime>.Instance.bBuilding06)
        {
            objUpgrade_Complete.SetActive(false);
            int tPrice = Singleton<MgrData>.Instance.GetPrice_Fence();
            textPrice.text = tPrice.ToString();
            textPrice_Disable.text = tPrice.ToString();
            // Both price labels get the same value, so the disabled button still shows the price
            // when fence currency falls short.
            if (Singleton<World>.Instance.countFence < tPrice)
            {
                objUpgrade.SetActive(false);
                objDisableButton.SetActive(true);
            }
            else
            {
                if (Singleton<World>.Instance.levelFence < 30)
                {
                    objUpgrade.SetActive(true);
                    objDisableButton.SetActive(false);
                }
                else
                {
                    objUpgrade.SetActive(false);
                    objDisableButton.SetActive(true);
                }
            }
        }
        else
        {
            btnBg.sprite = spriteYellow;

            objUpgrade_Complete.SetActive(true);
            objUpgrade.SetActive(false);
            objDisableButton.SetActive(false);
            // While building, the price shown is the bullet cost from MgrTime, not the fence
            // price.
            int tPrice = Singleton<MgrTime>.Instance.GetPrice_Building06();
            textPrice_Complete.text = tPrice.ToString();
        }
    }  

    public void ClickUpgrade()
    {
        if (Singleton<World>.Instance.levelFence >= 30)
        {
            objUpgrade_Complete.SetActive(false);
            objUpgrade.SetActive(false);
            objDisableButton.SetActive(true);
            textPrice_Disable.text = I2.Loc.ScriptLocalization.Get("MAX");
            return;
        }

        // The upgrade sound plays before funds are checked, so a shortfall plays it and then the
        // warning.
        Singleton<SoundManager>.Instance.PlayEffect("agit_sfx_upgrade");
        if (Singleton<MgrTime>.Instance.bBuilding06)
        {
            int tPrice = Singleton<MgrTime>.Instance.GetPrice_Building06();
            if (Singleton<World>.Instance.countBullet >= tPrice)
            {
                // Bullets are spent and LevelUp_Building06 is called, then the popup redraws and
                // the survival info popup closes.
                Singleton<World>.Instance.countBullet -= tPrice;

                Singleton<MgrTime>.Instance.LevelUp_Building06();
                SetData();
                tfTitle.DOLocalMoveX(160f, .1f).SetRelative();
                LobbyController.instance.lobbySurvivalInfo.ClosePopup();
            }
            else
            {
                // Same shortfall handling as a bullet purchase of a survivor: a popup when a lobby
                // exists, a toast otherwise.
                if (LobbyController.instance != null)
                {
                    //우선 소리 꽝!
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");

                    GameObject panelTask = Instantiate(Resources.Load("Panels/Popup_move_bullet")) as GameObject;
                    panelTask.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
                    panelTask.transform.localPosition = Vector3.zero;
                    panelTask.transform.localScale = Vector3.one;
                }
                else
                {
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                    Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));
                }
            }
        }
        else
        {
            if (Singleton<World>.Instance.levelFence < 30)
            {
                int tPrice = Singleton<MgrData>.Instance.GetPrice_Fence();
                if (Singleton<World>.Instance.countFence >= tPrice)
                {
                    // Fence currency is spent and the resource bar refreshed before
                    // StartBuilding06 receives the current level. SetData then redraws from
                    // MgrTime's state.
                    Singleton<World>.Instance.countFence -= tPrice;
                    LobbyController.instance.lobbyResourceInfo.SetData();

                    Singleton<MgrTime>.Instance.StartBuilding06(Singleton<World>.Instance.levelFence);
                    SetData();
                    tfTitle.DOLocalMoveX(160f, .1f).SetRelative();

                    LobbyController.instance.lobbySurvivalInfo.ClosePopup();

                    MgrNewItems.Instance.Check_UpgradeBuilding();
                }
                else
                {
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                    Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("철조망이 부족합니다."));
                }
            }
            else
            {
                objDisableButton.SetActive(true);
            }
        }        
    }
}
