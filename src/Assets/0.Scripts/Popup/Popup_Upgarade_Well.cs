/*
 * Drives the well upgrade popup with state held in the World, MgrTime and MgrData singletons.
 * SetData shows the well level and the water gained, lost and net, taken from World getters. It
 * then picks between a wood-priced upgrade button and, while the building03 flag is set, a
 * bullet-priced finish button. OnEnable calls SetData and registers the popup with MgrPopupObject.
 * ClickUpgrade spends the matching resource, redraws and hides the popup.
 */
using UnityEngine;

using TMPro;
using UnityEngine.UI;

public class Popup_Upgarade_Well : MonoBehaviour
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
    private void OnEnable()
    {
        SetData();
        MgrPopupObject.Instance.objPopups.Add(gameObject);
    }

    public void SetData()
    {
        btnBg.sprite = spriteBlue;

        // The level is printed as stored, with no +1 offset.
        textLevel.text = "Lv." + (Singleton<World>.Instance.levelWell);

        // The net is gain minus loss: a gain of 10 and a loss of 15 give -5, while a gain of 15
        // and a loss of 10 give 5.
        int waste = Singleton<World>.Instance.GetAddWater() - Singleton<World>.Instance.GetWasteWater();
        // Negative values already carry their minus sign from ToString, so only the other branch
        // adds "+"; zero shows green as "+0".
        if (waste < 0)
        {
            textWaste.color = new Color32(169, 0, 20, 255);
            textWaste.text = waste.ToString();
        }
        else
        {
            textWaste.color = new Color32(1, 145, 52, 255);
            textWaste.text = "+" + waste;
        }
        textAdd.text = Singleton<World>.Instance.GetAddWater().ToString();
        textRemove.text = Singleton<World>.Instance.GetWasteWater().ToString();

        if (!Singleton<MgrTime>.Instance.bBuilding03)
        {
            objUpgrade_Complete.SetActive(false);

            int price = Singleton<MgrData>.Instance.GetPrice_Well();

            textPrice.text = price.ToString();
            textPrice_Disable.text = price.ToString();

            if (Singleton<World>.Instance.countWood < price)
            {
                objUpgrade.SetActive(false);
                objDisableButton.SetActive(true);
            }
            else
            {
                // 60 is the well's ceiling; at or above it the disabled button shows even when
                // wood covers the price.
                if (Singleton<World>.Instance.levelWell < 60)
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
            // The yellow background and the completion object signal a build in progress, priced
            // by MgrTime in bullets.
            btnBg.sprite = spriteYellow;

            objUpgrade_Complete.SetActive(true);
            objUpgrade.SetActive(false);
            objDisableButton.SetActive(false);

            int price = Singleton<MgrTime>.Instance.GetPrice_Building03();
            textPrice_Complete.text = price.ToString();
        }
    }

    public void ClickUpgrade()
    {
        Singleton<SoundManager>.Instance.PlayEffect("agit_sfx_upgrade");

        if (Singleton<MgrTime>.Instance.bBuilding03)
        {
            int price = Singleton<MgrTime>.Instance.GetPrice_Building03();
            // Bullet payment completes the running build through LevelUp_Building03. A shortage
            // opens the Panels/Popup_move_bullet prefab in the lobby, or a localized toast
            // elsewhere.
            if (Singleton<World>.Instance.countBullet >= price)
            {
                Singleton<World>.Instance.countBullet -= price;
                Singleton<MgrTime>.Instance.LevelUp_Building03();

                SetData();
                gameObject.SetActive(false);
            }
            else
            {
                if (LobbyController.instance != null)
                {
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                    GameObject obj = (GameObject)Instantiate(Resources.Load("Panels/Popup_move_bullet"));
                    obj.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
                    obj.transform.localPosition = Vector3.zero;
                    obj.transform.localScale = Vector3.one;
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
            if (Singleton<World>.Instance.levelWell < 60)
            {
                int price = Singleton<MgrData>.Instance.GetPrice_Well();
                if (Singleton<World>.Instance.countWood >= price)
                {
                    // Wood is spent and the lobby resource display refreshed before
                    // StartBuilding03 receives the unchanged level. SetData then redraws, the
                    // popup hides, and the new-item check runs last; with too little wood the
                    // click ends after the sound.
                    Singleton<World>.Instance.countWood -= price;
                    LobbyController.instance.lobbyResourceInfo.SetData();
                    Singleton<MgrTime>.Instance.StartBuilding03(Singleton<World>.Instance.levelWell);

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
