/*
 * Runs the defence-wall upgrade popup, whose state lives in the World, MgrTime and MgrData
 * singletons rather than in this component. OnEnable slides the title in and calls SetData.
 * SetData shows one of three button states: MAX at the level cap, a wood-priced upgrade when no
 * build is running, or a bullet-priced finish while the MgrTime building05 flag is set.
 * ClickUpgrade spends wood to start a build or bullets to complete one. It then re-runs SetData,
 * slides the title and closes the popup through the lobby.
 */
using DG.Tweening;
using UnityEngine;

using TMPro;
using UnityEngine.UI;

public class Popup_Upgarade_Wall : MonoBehaviour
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
    private void OnEnable()
    {
        // The target is an absolute local X, so each enable undoes the relative shift made by
        // ClickUpgrade; after a +160 click the next open puts the title back at -460.
        this.tfTitle.DOLocalMoveX(-460f, 0.1f, false);
        SetData();
    }

    public void SetData()
    {
        btnBg.sprite = spriteBlue;

        // levelDefenceWall is shown plus one, so a stored 0 reads "Lv.1" and the cap 49 reads
        // "Lv.50".
        textLevel.text = "Lv." + ((Singleton<World>.Instance.levelDefenceWall) + 1);
        // The cap is checked before the build flag, so at 49 or higher the MAX state wins even
        // while building05 is set, and a higher stored level is clamped back to 49.
        if (Singleton<World>.Instance.levelDefenceWall >= 49)
        {
            Singleton<World>.Instance.levelDefenceWall = 49;
            objUpgrade_Complete.SetActive(false);
            objUpgrade.SetActive(false);
            objDisableButton.SetActive(true);
            textPrice_Disable.text = I2.Loc.ScriptLocalization.Get("MAX");
        }
        else if (!Singleton<MgrTime>.Instance.bBuilding05)
        {
            objUpgrade_Complete.SetActive(false);

            int price = Singleton<MgrData>.Instance.GetPrice_DefenceWall();

            textPrice.text = price.ToString();
            textPrice_Disable.text = price.ToString();


            // The price is compared against wood, not bullets; with 80 wood and a price of 100,
            // only the disabled button, carrying the same price, is visible.
            if (Singleton<World>.Instance.countWood < price)
            {
                objUpgrade.SetActive(false);
                objDisableButton.SetActive(true);
            }
            else
            {
                // The first branch already caught levels of 49 and up, so here the upgrade button
                // shows whenever wood covers the price.
                if (Singleton<World>.Instance.levelDefenceWall < 49)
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
            // Yellow plus the completion object marks a build in progress, priced in bullets by
            // MgrTime rather than in wood.
            btnBg.sprite = spriteYellow;

            objUpgrade_Complete.SetActive(true);
            objUpgrade.SetActive(false);
            objDisableButton.SetActive(false);

            int price = Singleton<MgrTime>.Instance.GetPrice_Building05();
            textPrice_Complete.text = price.ToString();
        }
    }

    public void ClickUpgrade()
    {
        // This mirrors the cap branch of SetData, so a click at the cap only redraws the MAX state
        // and spends nothing.
        if (Singleton<World>.Instance.levelDefenceWall >= 49)
        {
            Singleton<World>.Instance.levelDefenceWall = 49;
            objUpgrade_Complete.SetActive(false);
            objUpgrade.SetActive(false);
            objDisableButton.SetActive(true);
            textPrice_Disable.text = I2.Loc.ScriptLocalization.Get("MAX");

  
        }
        else
        {
            Debug.Log("ClickUpgrade ");
            Debug.Log("ClickUpgrade bBuilding05 " + Singleton<MgrTime>.Instance.bBuilding05);

            Debug.Log("ClickUpgrade levelDefenceWall " + Singleton<World>.Instance.levelDefenceWall);

            Singleton<SoundManager>.Instance.PlayEffect("agit_sfx_upgrade");

            if (Singleton<MgrTime>.Instance.bBuilding05)
            {
                int price = Singleton<MgrTime>.Instance.GetPrice_Building05();
                // Finishing a running build costs bullets; the level-up is left to MgrTime before
                // SetData redraws from the new state.
                if (Singleton<World>.Instance.countBullet >= price)
                {
                    Singleton<World>.Instance.countBullet -= price;
                    Singleton<MgrTime>.Instance.LevelUp_Building05();

                    SetData();
                    this.tfTitle.DOLocalMoveX(160f, 0.1f, false).SetRelative<Tweener>(true);
                    LobbyController.instance.lobbySurvivalInfo.ClosePopup();
                }
                else
                {
                    // In the lobby a shortage opens the Panels/Popup_move_bullet prefab under
                    // canvasPanels, with position and scale reset; outside it only a localized
                    // bottom toast appears.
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
                if (Singleton<World>.Instance.levelDefenceWall < 49)
                {
                    int price = Singleton<MgrData>.Instance.GetPrice_DefenceWall();
                    // With too little wood the click ends after the sound and logs, and changes
                    // nothing.
                    if (Singleton<World>.Instance.countWood >= price)
                    {
                        // Wood is deducted and the lobby resource display refreshed before the
                        // build starts, and StartBuilding05 receives the level unraised, since
                        // this method never increments levelDefenceWall.
                        Singleton<World>.Instance.countWood -= price;
                        LobbyController.instance.lobbyResourceInfo.SetData();
                        Singleton<MgrTime>.Instance.StartBuilding05(Singleton<World>.Instance.levelDefenceWall);

                        SetData();
                        this.tfTitle.DOLocalMoveX(160f, 0.1f, false).SetRelative<Tweener>(true);
                        LobbyController.instance.lobbySurvivalInfo.ClosePopup();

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
}
