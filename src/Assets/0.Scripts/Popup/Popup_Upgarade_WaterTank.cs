/*
 * Drives the water-tank upgrade popup, reading and changing shared values in the World, MgrTime
 * and MgrData singletons. OnEnable fills the view through SetData and registers the popup with
 * MgrPopupObject. SetData shows the tank level, a fill gauge and slider, the current and next
 * capacity, and a days-left note. It also shows either a wood-priced upgrade button or, while the
 * building01 flag is set, a bullet-priced finish button. ClickUpgrade spends bullets to finish a
 * running build or wood to start one, then redraws and hides the popup.
 */
using UnityEngine;
using UnityEngine.UI;

using TMPro;

public class Popup_Upgarade_WaterTank : MonoBehaviour
{
    public TextMeshProUGUI textLevel;
    public TextMeshProUGUI textGauge;
    public TextMeshProUGUI textLeftDay;
    public TextMeshProUGUI textPrice;
    public TextMeshProUGUI textPrice_Disable;
    public GameObject objDisableButton;
    public GameObject objUpgrade;

    public GameObject objUpgrade_Complete;
    public TextMeshProUGUI textPrice_Complete;

    public Slider sliderWater;
    public TextMeshProUGUI textCurrentValue;
    public TextMeshProUGUI textNextValue;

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

        // The stored level is shown plus one, so levelWaterInven 0 reads "Lv.1".
        textLevel.text = "Lv." + ((Singleton<World>.Instance.levelWaterInven) + 1);
        textGauge.text = Singleton<World>.Instance.countWater + "/" + Singleton<World>.Instance.totalCountWater;

        // Both operands are cast to float so a partly filled tank gives a fraction: 30 of 120
        // gives 0.25, where integer division would give 0.
        sliderWater.value = (float)Singleton<World>.Instance.countWater / (float)Singleton<World>.Instance.totalCountWater;
        textCurrentValue.text = Singleton<World>.Instance.totalCountWater.ToString();
        // The next capacity is looked up for level plus one without changing the stored level.
        textNextValue.text = Singleton<World>.Instance.GetTotalWaterInven(Singleton<World>.Instance.levelWaterInven + 1).ToString();

        int leftDay = Singleton<World>.Instance.LeftDayWater();

        // When LeftDayWater returns -9999 the text switches to the other localization term; any
        // other value, including 0, fills the leftday parameter.
        if (leftDay != -9999)
        {
            textLeftDay.GetComponent<I2.Loc.Localize>().SetTerm("일치");
            textLeftDay.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("leftday", leftDay.ToString(), true);
        }
        else
        {
            textLeftDay.GetComponent<I2.Loc.Localize>().SetTerm("양호");

        }

        // Only 0 to 3 days turn red: 2 is red, 5 is green, and -9999 falls below 0 and stays
        // green.
        if (leftDay <= 3 && leftDay >= 0)
        {
            textLeftDay.color = new Color32(169, 0, 20, 255);
        }
        else
            textLeftDay.color = new Color32(1, 145, 52, 255);
        if (!Singleton<MgrTime>.Instance.bBuilding01)
        {
            objUpgrade_Complete.SetActive(false);

            int price = Singleton<MgrData>.Instance.GetPrice_WaterInven();

            textPrice.text = price.ToString();
            textPrice_Disable.text = price.ToString();

            if (Singleton<World>.Instance.countWood < price)
            {
                objUpgrade.SetActive(false);
                objDisableButton.SetActive(true);
            }
            else
            {
                // Level 99 is the ceiling; this popup has no MAX state, so at or above it the
                // disabled button shows even when wood suffices.
                if (Singleton<World>.Instance.levelWaterInven < 99)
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

            int price = Singleton<MgrTime>.Instance.GetPrice_Building01();
            textPrice_Complete.text = price.ToString();
        }
    }

    public void ClickUpgrade()
    {
        Singleton<SoundManager>.Instance.PlayEffect("agit_sfx_upgrade");

        if (Singleton<MgrTime>.Instance.bBuilding01)
        {
            int price = Singleton<MgrTime>.Instance.GetPrice_Building01();
            // On success MgrTime levels the building and SetData redraws. The popup then hides
            // itself, so reopening runs OnEnable again.
            if (Singleton<World>.Instance.countBullet >= price)
            {
                Singleton<World>.Instance.countBullet -= price;
                Singleton<MgrTime>.Instance.LevelUp_Building01();

                SetData();
                gameObject.SetActive(false);
            }
            else
            {
                // In the lobby a shortage opens the Panels/Popup_move_bullet prefab at the
                // canvasPanels origin with unit scale; elsewhere a localized bottom toast warns.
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
            if (Singleton<World>.Instance.levelWaterInven < 99)
            {
                int price = Singleton<MgrData>.Instance.GetPrice_WaterInven();
                if (Singleton<World>.Instance.countWood >= price)
                {
                    // Wood is spent and the lobby resource bar refreshed before StartBuilding01
                    // receives the current, unraised level; with too little wood the click ends
                    // after the sound.
                    Singleton<World>.Instance.countWood -= price;
                    LobbyController.instance.lobbyResourceInfo.SetData();
                    Singleton<MgrTime>.Instance.StartBuilding01(Singleton<World>.Instance.levelWaterInven);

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
