/*
 * Game-over screen. Start fades the screen in, picks the cause panel by checking water first, then
 * food, and otherwise shows the shield panel. It also fixes the parts reward at ten per countDay.
 * ClickMax spends 100 bullets to refill water and food and continue. ClickRestart cuts up to 30
 * days, grants the parts reward and saves. Both paths reset every player's stateSerum, clear
 * World.bDefeat, call LobbyController.ClosePanelUpdateData and destroy this object.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class PanelDefeat : MonoBehaviour
{
    public GameObject objWaterMode;
    public GameObject objFoodMode;
    public GameObject objWallMode;

    public TextMeshProUGUI textParts;
    public TextMeshProUGUI textRightMax;
    /// <summary>
    /// Parts reward computed once in Start from the day count before any restart cut; it stays 0 if
    /// ClickRestart runs before Start.
    /// </summary>
    int countParts = 0;

    public CanvasGroup backDim;
    public CanvasGroup titleObject;
    public CanvasGroup redDim;
    public CanvasGroup bottomGroup;

    public GameObject buttonLeft;
    public GameObject buttonRight;

    public GameObject[] panels;

    /// <summary>
    /// Selects which refill ClickMax runs. Only SetData_WaterMode and SetData_FoodMode set it, and
    /// its default false takes the food path.
    /// </summary>
    bool isWater = false;

    private void Awake()
    {
        // Start fades these two groups up from zero, so they are made invisible before Start runs.
        backDim.DOFade(0f, 0f);
        bottomGroup.DOFade(0f, 0f);
    }

    public void GameOverFood()
    {
        panels[0].SetActive(true);
        panels[1].SetActive(false);
        panels[2].SetActive(false);

        textRightMax.text = I2.Loc.ScriptLocalization.Get("식량 MAX");

        buttonRight.SetActive(true);
    }

    public void GameOverWater()
    {
        panels[0].SetActive(false);
        panels[1].SetActive(true);
        panels[2].SetActive(false);

        textRightMax.text = I2.Loc.ScriptLocalization.Get("식수 MAX");

        buttonRight.SetActive(true);
    }

    public void GameOverShield()
    {
        panels[0].SetActive(false);
        panels[1].SetActive(false);
        panels[2].SetActive(true);

        buttonRight.SetActive(false);
    }

    void Start()
    {
        Singleton<SoundManager>.Instance.PlayBGM("bgm_lobby_gameover");

        // Once the dim is fully shown, the red overlay fades to half alpha and back; a loop count
        // of -1 with Yoyo repeats this without end.
        backDim.DOFade(1f, 2f).SetEase(Ease.OutQuad).OnComplete(()=> {
            redDim.DOFade(0.5f, 1f).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo);
        });

        titleObject.DOFade(1f, 1.5f).SetEase(Ease.OutQuad).SetDelay(0.5f);

        bottomGroup.DOFade(1f, 1.5f).SetEase(Ease.OutQuad).SetDelay(1f);

        // Water is checked before food, so when both are empty the water panel is shown; the
        // shield panel covers every other case and also hides the right button.
        if (Singleton<World>.Instance.countWater <= 0)
        {
            GameOverWater();
        }
        else if (Singleton<World>.Instance.countFood <= 0)
        {
            GameOverFood();
        }
        else
        {
            GameOverShield();
        }

        // Example: countDay 45 gives 450 parts, shown through the text's localization parameter
        // named value.
        countParts = Singleton<World>.Instance.countDay * 10;

        I2.Loc.LocalizationParamsManager lpm = textParts.GetComponent<I2.Loc.LocalizationParamsManager>();
        lpm.SetParameterValue("value", countParts.ToString(), true);
    }

    public void SetData_WaterMode()
    {
        isWater = true;

        objWaterMode.SetActive(true);
        objFoodMode.SetActive(false);
        objWallMode.SetActive(false);
    }

    public void SetData_FoodMode()
    {
        isWater = false;

        objWaterMode.SetActive(false);
        objFoodMode.SetActive(true);
        objWallMode.SetActive(false);
    }

    public void SetData_WallMode()
    {
        objWaterMode.SetActive(false);
        objFoodMode.SetActive(false);
        objWallMode.SetActive(true);
    }

    void SetTextDay()
    {
    }

    public void ClickMax()
    {
        Singleton<SoundManager>.Instance.PlayEffect("lobby_sfx_relay");

        if (isWater)
            ClickWaterMax();
        else
            ClickFoodMax();
    }

    /// <summary>
    /// Needs 100 bullets or more: 100 is enough and leaves 0. On a shortfall, only a warning plays
    /// and the panel stays open. Water and food are both refilled to their totals, whichever mode
    /// was chosen.
    /// </summary>
    void ClickWaterMax()
    {
        if (Singleton<World>.Instance.countBullet >= 100)
        {
            Singleton<SoundManager>.Instance.PlayBGM("bgm_lobby_default");
            Singleton<SoundManager>.Instance.PlaySubBGM("lobby_amb_default");

            Singleton<World>.Instance.countBullet -= 100;

            Singleton<World>.Instance.countWater = Singleton<World>.Instance.totalCountWater;
            Singleton<World>.Instance.countFood = Singleton<World>.Instance.totalCountFood;
            for (int k = 0; k < Singleton<World>.Instance.listPlayer.Count; k++)
            {
                Singleton<World>.Instance.listPlayer[k].stateSerum = 0;
            }

            Singleton<World>.Instance.bDefeat = false;

            LobbyController.instance.ClosePanelUpdateData();

            Destroy(this.gameObject);
        }
        else
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."), false);
        }
    }

    /// <summary>
    /// Performs the same steps as ClickWaterMax, including refilling both water and food.
    /// </summary>
    void ClickFoodMax()
    {
        if (Singleton<World>.Instance.countBullet >= 100)
        {
            Singleton<SoundManager>.Instance.PlayBGM("bgm_lobby_default");
            Singleton<SoundManager>.Instance.PlaySubBGM("lobby_amb_default");

            Singleton<World>.Instance.countBullet -= 100;

            Singleton<World>.Instance.countWater = Singleton<World>.Instance.totalCountWater;
            Singleton<World>.Instance.countFood = Singleton<World>.Instance.totalCountFood;
            for (int k = 0; k < Singleton<World>.Instance.listPlayer.Count; k++)
            {
                Singleton<World>.Instance.listPlayer[k].stateSerum = 0;
            }

            Singleton<World>.Instance.bDefeat = false;

            LobbyController.instance.ClosePanelUpdateData();

            Destroy(this.gameObject);
        }
        else
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."), false);
        }

    }

    public void ClickRestart()
    {
        Singleton<SoundManager>.Instance.PlayEffect("lobby_sfx_restart");

        // The day is cut by 30 with a floor of 1: day 45 becomes 15 and day 20 becomes 1. The
        // parts reward still reflects the day before the cut.
        Singleton<World>.Instance.countDay -= 30;
        if (Singleton<World>.Instance.countDay < 1)
            Singleton<World>.Instance.countDay = 1;

        // The game-over total is raised before the mission update, so UpdateMissionData with id 9
        // receives the new count.
        Singleton<World>.Instance.groupInfo.totalCount_GameOver += 1;
        Singleton<MgrMission>.Instance.UpdateMissionData(9, Singleton<World>.Instance.groupInfo.totalCount_GameOver);

        Singleton<World>.Instance.countWater = Singleton<World>.Instance.totalCountWater;
        Singleton<World>.Instance.countFood = Singleton<World>.Instance.totalCountFood;
        Singleton<World>.Instance.countParts += countParts;
        

        for (int k = 0; k < Singleton<World>.Instance.listPlayer.Count; k++)
        {
            Singleton<World>.Instance.listPlayer[k].stateSerum = 0;
        }

        Singleton<World>.Instance.bDefeat = false;

        // Saving comes after every World change above, so the reduced day, the refills and the
        // parts reward are stored together.
        Singleton<World>.Instance.SaveData();

        LobbyController.instance.ClosePanelUpdateData();

        Singleton<SoundManager>.Instance.PlayBGM("bgm_lobby_default");
        Singleton<SoundManager>.Instance.PlaySubBGM("lobby_amb_default");

        Destroy(this.gameObject);
    }
}
