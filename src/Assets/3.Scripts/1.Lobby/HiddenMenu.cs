/*
 * Runs the lobby's slide-out side menu and the buttons inside it. OnEnable starts looping glow and
 * star tweens on the special-offer button, and OnDisable kills them and snaps the objects back to
 * their rest pose. MenuOpenClose slides the whole panel sideways by a relative offset, guarded by
 * an animation flag, and keeps the new-item badge manager informed of whether the menu is open.
 * Each Click handler plays a button sound, then either opens a panel, hands off to LobbyController
 * or another manager, or shows a toast when the feature is locked or unavailable.
 */
using UnityEngine;
using DG.Tweening;
using I2.Loc;

public class HiddenMenu : MonoBehaviour
{
    /// <summary>
    /// Whether the panel currently sits in its slid-out position; it decides the direction of the
    /// next relative move.
    /// </summary>
    bool isOpen = false;
    /// <summary>
    /// True while a slide tween is running; MenuOpenClose ignores clicks until the tween's
    /// OnComplete clears it.
    /// </summary>
    bool isAnim = false;

    public UnityEngine.UI.Image iconArrow;
    public GameObject panelStrongBox;
    public GameObject specialBackglow;
    /// <summary>
    /// The code indexes elements 0 to 2 directly, so the array needs at least three entries.
    /// </summary>
    public GameObject[] specialStars;
    public GameObject panelMission;
    public GameObject roulette;
    public GameObject rouletteFree;
    public GameObject popupSetting;


    void OnEnable()
    {
        // Spins the glow by -360 degrees relative to its current angle every 3 seconds at linear
        // speed, restarting forever, so it turns continuously without a visible seam.
        specialBackglow.transform.DORotate(new Vector3(0, 0, -360), 3f, RotateMode.Fast).SetRelative(true).SetEase(Ease.Linear).SetLoops(-1, LoopType.Restart);

        // Each star pulses up to scale 1 and back forever; the 0.3, 0.6 and 0.9 second delays
        // stagger the three stars so they twinkle in sequence.
        specialStars[0].transform.DOScale(1f, 0.5f).SetEase(Ease.InOutFlash).SetLoops(-1, LoopType.Yoyo).SetDelay(0.3f);
        specialStars[1].transform.DOScale(1f, 0.5f).SetEase(Ease.InOutFlash).SetLoops(-1, LoopType.Yoyo).SetDelay(0.6f);
        specialStars[2].transform.DOScale(1f, 0.5f).SetEase(Ease.InOutFlash).SetLoops(-1, LoopType.Yoyo).SetDelay(0.9f);
    }
    void OnDisable()
    {
        // Killing the infinite tweens first stops them from still running while the object is
        // disabled, and the zero-duration tweens then reset rotation to 0 and star scale to 0, so
        // the next OnEnable starts the animation from the same pose.
        specialBackglow.transform.DOKill();
        specialBackglow.transform.DORotate(new Vector3(0, 0, 0), 0f);

        specialStars[0].transform.DOKill();
        specialStars[1].transform.DOKill();
        specialStars[2].transform.DOKill();

        specialStars[0].transform.DOScale(0f, 0f);
        specialStars[1].transform.DOScale(0f, 0f);
        specialStars[2].transform.DOScale(0f, 0f);
    }

    public void MenuOpenClose()
    {
        if (isAnim == false)
        {
            isAnim = true;
            Singleton<SoundManager>.Instance.PlayEffect("lobby_btn_slide");
            if (isOpen == false)
            {
                isOpen = true;
                // Mirrors the arrow horizontally at once so it points back toward the closing
                // direction.
                iconArrow.transform.DOScaleX(-1f, 0f);
                // Moves 333 units right relative to the current position over 0.2 seconds; because
                // the move is relative, blocking clicks with isAnim keeps open and closed offsets
                // from stacking.
                transform.DOLocalMoveX(333f, 0.2f).SetEase(Ease.OutCubic).SetRelative(true).OnComplete(() => { isAnim = false; }).SetUpdate(UpdateType.Fixed);

                // The badge manager may not exist, so it is only updated when present; opening
                // hides its indicator for this menu.
                if (MgrNewItems.Instance != null)
                {
                    MgrNewItems.Instance.bIsOpenHiddenMenu = true;
                    MgrNewItems.Instance.objHidden.SetActive(false);
                }
            }
            else
            {
                if (MgrNewItems.Instance != null)
                {
                    MgrNewItems.Instance.bIsOpenHiddenMenu = false;
					// After the open flag is cleared, the badge manager re-evaluates whether the
					// menu's indicator should show again.
					MgrNewItems.Instance.Check_HiddenMenu();
                }

                isOpen = false;
                iconArrow.transform.DOScaleX(1f, 0f);
				transform.DOLocalMoveX(-333f, 0.2f).SetEase(Ease.OutCubic).SetRelative(true).OnComplete(() => { isAnim = false; }).SetUpdate(UpdateType.Fixed);
			}
        }
    }


    // 버튼 --------------------------------------------------------------------------

    // 특가
    public void ClickSpecialStore()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        // The store opens only once the tutorial has enabled its store button; otherwise a toast
        // explains it is still locked.
        if (Singleton<MgrTutorial>.Instance.bEnableButton_Store)
            LobbyController.instance.OpenStore(0, false);
        else
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("상점이 언락된 후에 이용할 수 있습니다"), false);
	}
    // 금고
    public void ClickSafeBox()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        // A group level below 5 shows a toast and stops before the lobby canvas is hidden.
        if (Singleton<World>.Instance.groupInfo.level < 5)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("생존자 집단 레벨이 7이상 되어야 금고를 열 수 있습니다."), false);
            return;
        }
        LobbyController.instance.canvasLobby.SetActive(false);
        panelStrongBox.SetActive(true);
    }
    // 선물함
    public void ClickGiftBox()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        LobbyController.instance.CheckWifi_GiftBox();
	}
    // 랭킹
    public void ClickRanking()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        Social.ShowLeaderboardUI();
    }
    // 미션
    public void ClickMission()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        panelMission.GetComponent<PanelMission>().OpenMissionPanel();
		// The mission panel is added to the popup list without clearing it, so it stacks on top of
		// any popup already registered.
		MgrPopupObject.Instance.objPopups.Add(panelMission);
    }
    // 뽑기
    public void ClickRoulette()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
		// Choosing a roulette by hand turns off the lobby's automatic spin popup. The free
		// roulette is shown while the SpinFree flag is false; once it is true, the special
		// roulette is shown while SpinSpecial is false; when both are true only a toast appears.
		if (LobbyController.instance != null) LobbyController.instance.bAutoPopupSpin = false;

		// 루목티 룰렛이 남아있다면 룰렛을 띄운다
		if (PlayerPrefs2.GetBool("SpinFree") == false)
        {
            LobbyController.instance.canvasLobby.SetActive(false);
            rouletteFree.SetActive(true);
        }
        // 루목티 룰렛을 플레이했다면 특별룰렛을 띄운다
        else if (PlayerPrefs2.GetBool("SpinSpecial") == false)
        {
            LobbyController.instance.canvasLobby.SetActive(false);
            roulette.SetActive(true);
        }
        else
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("돌릴 수 있는 룰렛이 없습니다."), false);
        }
    }
    // 커뮤니티
    public void ClickForum()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        Singleton<MgrNetwork>.Instance.playNanoo.OpenForum();
    }
    // 공지사항
    public void ClickNews()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        LobbyController.instance.CheckWifi_News();
    }
    // 세팅
    public void ClickSetting()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        // Hides the lobby's top, bottom and centre menus with the same 0.2 second tween used
        // elsewhere before the settings popup appears.
        LobbyController.instance.MenuOut(0.2f);
        popupSetting.SetActive(true);
        MgrPopupObject.Instance.objPopups.Add(popupSetting);
    }
}
