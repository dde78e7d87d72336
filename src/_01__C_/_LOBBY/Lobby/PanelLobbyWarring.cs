/*
 * Shows the lobby's day banner and, when food, water or the defence wall run low, warning toasts
 * under a pulsing blood overlay. Awake resets every visual; Start then reads the World singleton,
 * sets the warning flags and starts the tweens. If no warning is raised, the banner's exit
 * completion closes the panel. Otherwise the blood overlay's loop completion closes it, so
 * CloseDayInfo runs on exactly one path.
 */
using DG.Tweening;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

public class PanelLobbyWarring : MonoBehaviour
{
    public CanvasGroup canvasGroupToast;
    public GameObject[] objectToast;

    public CanvasGroup myCanvasGroup;
    public Image bloodDim;
    public TMPro.TextMeshProUGUI textDay;
    public GameObject dayObject;

    public bool isWarring;
    public bool isWarring_Food;
    public bool isWarring_Water;
    public bool isWarring_Wall;

    public TMPro.TextMeshProUGUI textWarning_Food;
    public TMPro.TextMeshProUGUI textWarning_Water;
    public TMPro.TextMeshProUGUI textWarning_Defence;

    void Awake()
    {
        // Zero-duration tweens snap instantly; the banner starts at x 1334 so it can slide to 0
        // and later out to -1334.
        dayObject.transform.DOLocalMoveX(1334f, 0f);
        canvasGroupToast.DOFade(0f, 0f);
        bloodDim.DOFade(0f, 0f);

        // The toast entries are used by fixed index (0 water, 1 food, 2 wall), so the array needs
        // at least three.
        for (int i = 0; i < objectToast.Length; i++)
        {
            objectToast[i].SetActive(false);
        }
    }

    void Start()
    {
        SuvivorDay();
    }

    void SuvivorDay()
    {
        textDay.GetComponent<LocalizationParamsManager>().SetParameterValue("leftday", Singleton<World>.Instance.countDay.ToString());

        // The flags are recomputed from scratch here and must be final before the banner callback
        // reads isWarring.
        isWarring = false;
        isWarring_Food = false;
        isWarring_Water = false;
        isWarring_Wall = false;

        int LeftDayFood = Singleton<World>.Instance.LeftDayFood();
        int LeftDayWater = Singleton<World>.Instance.LeftDayWater();

        Debug.Log("_leftdayfood " + LeftDayFood);
        Debug.Log("_leftdaywater " + LeftDayWater);
        Debug.Log("_DefenceWall Wall" + Singleton<World>.Instance.DefenceWallRate());
        Debug.Log("_DefenceWall By Day" + Singleton<World>.Instance.DefenceWallRate(Singleton<World>.Instance.countDay));
        Debug.Log("_DefenceWall Next " + Singleton<World>.Instance.DefenceWallRate(Singleton<World>.Instance.countDay + 1));

        // 식량 창고 부족계산
        if (LeftDayFood == 0)
        {
            // Zero days left selects the urgent term, and 1 to 3 days the milder one; any other
            // value, including negative, raises no food warning. For example, LeftDayFood 2 takes
            // the second branch.
            isWarring = true;
            isWarring_Food = true;
            textWarning_Food.GetComponent<Localize>().SetTerm("식량을 당장 구하지 않으면 내일은 없습니다.");
        }
        else if (LeftDayFood > 0 && LeftDayFood <= 3)
        {
            isWarring = true;
            isWarring_Food = true;
            textWarning_Food.GetComponent<Localize>().SetTerm("식량이 부족합니다.");
        }

        // 물통 부족계산
        if (LeftDayWater == 0)
        {
            // Water uses the same thresholds as food: zero is urgent, and 1 to 3 is a shortage.
            isWarring = true;
            isWarring_Water = true;
            textWarning_Water.GetComponent<Localize>().SetTerm("식수를 당장 구하지 않으면 내일은 없습니다.");
        }
        else if (LeftDayWater > 0 && LeftDayWater <= 3)
        {
            isWarring = true;
            isWarring_Water = true;
            textWarning_Water.GetComponent<Localize>().SetTerm("식수가 부족합니다.");
        }

        // 방어벽 부족 계산
        if (Singleton<World>.Instance.DefenceWallRate(Singleton<World>.Instance.countDay + 1) <= 0)
        {
            // Tomorrow's wall rate (countDay + 1) is checked first; only if it is above 0 does
            // today's rate at or below 10 give the milder warning. For example, tomorrow 5 and
            // today 8 gives the milder term.
            isWarring = true;
            isWarring_Wall = true;
            textWarning_Defence.GetComponent<Localize>().SetTerm("방어벽과 철조망을 당장 업그레이드 하지 않으면 내일은 없습니다.");
        }
        else if (Singleton<World>.Instance.DefenceWallRate(Singleton<World>.Instance.countDay) <= 10)
        {
            isWarring = true;
            isWarring_Wall = true;
            textWarning_Defence.GetComponent<Localize>().SetTerm("방어벽 내구도가 낮습니다.");
        }

        // The banner slides in over 0.2 s, holds for 2 s and slides out over 0.2 s, then hides
        // itself.
        dayObject.transform.DOLocalMoveX(0f, 0.2f).SetEase(Ease.InOutCirc).OnComplete(() =>
        {
            Singleton<SoundManager>.Instance.PlayEffect("lobby_sfx_play_day");
            dayObject.transform.DOLocalMoveX(-1334f, 0.2f).SetEase(Ease.InOutCirc).SetDelay(2f).OnComplete(() =>
            {
                dayObject.SetActive(false);
                // The lambda reads isWarring when the tween completes, by which time SuvivorDay
                // has already set it.
                if (!isWarring)
                    CloseDayInfo();
            });
        });

        if (isWarring)
        {
            Singleton<SoundManager>.Instance.PlayEffect("lobby_sfx_warning");

            bool bSound = false;

            if (isWarring_Water)
            {
                WarringWater();
                bSound = true;
            }
            if (isWarring_Food)
            {
                WarringFood();
                bSound = true;
            }
            if (isWarring_Wall)
            {
                WarringShield();
                bSound = true;
            }

            if (bSound)
                Singleton<SoundManager>.Instance.PlayEffect("common_sfx_warning");

            canvasGroupToast.DOFade(1f, 1f).SetDelay(0.2f);

            // Ten yoyo loops of 0.5 s give about 5 s of pulsing. CloseDayInfo is called as soon as
            // the panel fade starts, not after it ends.
            bloodDim.DOFade(1f, 0.5f).SetLoops(10, LoopType.Yoyo).SetEase(Ease.OutCubic).OnComplete(() =>
            {
                myCanvasGroup.DOFade(0f, 1f).SetEase(Ease.OutCubic);
                CloseDayInfo();
            });
        }
    }

    public void WarringWater()
    {
        objectToast[0].gameObject.SetActive(true);
    }
    public void WarringFood()
    {
        objectToast[1].gameObject.SetActive(true);
    }
    public void WarringShield()
    {
        objectToast[2].gameObject.SetActive(true);
    }

    public void CloseDayInfo()
    {
        // Reports the group's total day count to mission data before the panel deactivates itself.
        Singleton<MgrMission>.Instance.UpdateMissionData(0, Singleton<World>.Instance.groupInfo.totalCount_Day);
        gameObject.SetActive(false);
    }
}
