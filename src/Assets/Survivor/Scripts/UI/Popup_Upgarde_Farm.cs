/*
 * Drives the farm upgrade popup, which has two states chosen by MgrTime.bBuilding04. When it is
 * false, the upgrade costs wood priced by MgrData.GetPrice_Farm() and is offered only with enough
 * wood and a farm level below 60; paying starts the MgrTime build. When it is true, a complete
 * button costs bullets priced by GetPrice_Building04() and calls LevelUp_Building04. SetData
 * refreshes the view on each enable and after each purchase, and a purchase hides the popup.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

public class Popup_Upgarade_Farm : MonoBehaviour
{
    public TextMeshProUGUI textLevel;
    public TextMeshProUGUI textWaste;
    public TextMeshProUGUI textAdd;
    public TextMeshProUGUI textRemove;
    public TextMeshProUGUI textPrice;
    public TextMeshProUGUI textPrice_Disable;
    public GameObject objDisableButton;
    public GameObject objUpgrade;

    public GameObject objUpgrade_Complete;
    public TextMeshProUGUI textPrice_Complete;

    public Image btnBg;
    public Sprite spriteBlue;
    public Sprite spriteYellow;

    void OnEnable()
    {
        SetData();
        MgrPopupObject.Instance.objPopups.Add(gameObject);
    }

    public void SetData()
    {
        // Reset to blue first so the yellow set for the in-progress state does not carry over into
        // the idle state.
        btnBg.sprite = spriteBlue;
        textLevel.text = "Lv." + Singleton<World>.Instance.levelFarm;
        // Net food is GetAddFood() minus GetWasteFood(): add 12 and waste 15 shows red -3, add 15
        // and waste 12 shows green +3, and zero shows green +0.
        int wasteFood = Singleton<World>.Instance.GetAddFood() - Singleton<World>.Instance.GetWasteFood();
        if (wasteFood < 0)
        {
            textWaste.color = new Color32(169, 0, 20, 255);
            textWaste.text = wasteFood.ToString();
        }
        else
        {
            textWaste.color = new Color32(1, 145, 52, 255);
            textWaste.text = "+" + wasteFood.ToString();
        }
        textAdd.text = Singleton<World>.Instance.GetAddFood().ToString();
        textRemove.text = Singleton<World>.Instance.GetWasteFood().ToString();

        if (!Singleton<MgrTime>.Instance.bBuilding04)
        {
            objUpgrade_Complete.SetActive(false);
            int tPrice = Singleton<MgrData>.Instance.GetPrice_Farm();
            textPrice.text = tPrice.ToString();
            textPrice_Disable.text = tPrice.ToString();
            // Too little wood shows the disabled button whatever the level; with enough wood,
            // level 60 or above also shows it.
            if (Singleton<World>.Instance.countWood < tPrice)
            {
                objUpgrade.SetActive(false);
                objDisableButton.SetActive(true);
            }
            else
            {
                if (Singleton<World>.Instance.levelFarm < 60)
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

            int tPrice_Complete = Singleton<MgrTime>.Instance.GetPrice_Building04();
            textPrice_Complete.text = tPrice_Complete.ToString();
        }
    }

    public void ClickUpgrade()
    {
        // The sound plays before any check, so it also plays when the purchase fails.
        Singleton<SoundManager>.Instance.PlayEffect("agit_sfx_upgrade");
        if (Singleton<MgrTime>.Instance.bBuilding04)
        {
            int price = Singleton<MgrTime>.Instance.GetPrice_Building04();
            // Bullets are deducted before leveling up, then the view is refreshed and the popup
            // hidden.
            if (Singleton<World>.Instance.countBullet >= price)
            {
                Singleton<World>.Instance.countBullet -= price;

                Singleton<MgrTime>.Instance.LevelUp_Building04();
                SetData();
                gameObject.SetActive(false);
            }
            else
            {
                if (LobbyController.instance != null)
                {
                    //우선 소리 꽝!
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");

                    GameObject panelTask = Instantiate(Resources.Load("Panels/Popup_move_bullet")) as GameObject;
                    // Passing false keeps the prefab's local transform under the lobby canvas;
                    // position and scale are then set explicitly.
                    panelTask.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
                    panelTask.transform.localPosition = Vector3.zero;
                    panelTask.transform.localScale = Vector3.one;
                }
                else
                {
                    // Outside the lobby, a bottom toast shows the localized warning instead of
                    // opening a panel.
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                    Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));
                }
            }
        }
        else
        {
            if (Singleton<World>.Instance.levelFarm < 60)
            {
                int price = Singleton<MgrData>.Instance.GetPrice_Farm();
                // With too little wood nothing happens beyond the click sound.
                if (Singleton<World>.Instance.countWood >= price)
                {
                    // Wood is spent before StartBuilding04 receives the current farm level, and
                    // the lobby resource panel is refreshed so its wood count matches.
                    Singleton<World>.Instance.countWood -= price;
                    LobbyController.instance.lobbyResourceInfo.SetData();

                    Singleton<MgrTime>.Instance.StartBuilding04(Singleton<World>.Instance.levelFarm);
                    SetData();
                    gameObject.SetActive(false);

                    MgrNewItems.Instance.Check_UpgradeBuilding();
                }
            }
            else
            {
                objDisableButton.SetActive(true);
            }
        }
    }
}
