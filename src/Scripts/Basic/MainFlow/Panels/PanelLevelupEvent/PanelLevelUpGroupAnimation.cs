/*
 * Plays a level-up celebration panel. Awake snaps every element to a hidden starting state and
 * wires the done button. Start runs the entry sequence and closes the tutorial toast at two
 * tutorial steps, and the done button runs the exit sequence. The exit ends, once the dim has
 * faded out, by reopening lobby panels, reporting a Google Play Games level achievement when
 * logged in, refreshing lobby resources and destroying the panel. Ordering is driven by chained
 * DOTween completion callbacks rather than by frames.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using TMPro;
using DG.Tweening;
using GooglePlayGames;

public class PanelLevelUpGroupAnimation : MonoBehaviour
{
    public GameObject textLevelup;
    public GameObject textLevel;
    public GameObject groupMiddle;
    public CanvasGroup bottomText;
    public GameObject buttonDoneObject;
    public Image blackdim;
    public Image bluedim;
    public Button buttonDone;

    void Awake()
    {
        // The button only starts the exit sequence; destruction happens at the end of that chain.
        buttonDone.onClick.AddListener(() => OutAnimation());

        // Zero-duration tweens apply their end values at once, so elements start offscreen right
        // at x 1500, faded out or scaled to zero before they are first seen.
        bluedim.DOFade(0, 0);
        textLevelup.transform.DOLocalMoveX(1500, 0, false);
        textLevel.transform.DOLocalMoveX(1500, 0, false);
        groupMiddle.transform.DOLocalMoveX(1500, 0, false);
        bottomText.DOFade(0, 0);
        buttonDoneObject.transform.DOScale(0, 0);
        blackdim.DOFade(0, 0);
    }

    void Start()
    {
        InAnimation();

        // Tutorial steps 6 and 16 both hide the tutorial toast; every other step leaves it alone.
        if (Singleton<MgrTutorial>.Instance.indexTutorial == 6)
            Singleton<GameManager>.Instance.DisableToastTutorial();
        else if (Singleton<MgrTutorial>.Instance.indexTutorial == 16)
            Singleton<GameManager>.Instance.DisableToastTutorial();
    }

    private void InAnimation()
    {
        // Content only starts moving once the black dim reaches 0.8 alpha after 0.5 s, and all the
        // entrance tweens are started together inside that callback.
        blackdim.DOFade(0.8f, 0.5f).SetEase(Ease.Linear).OnComplete(
        () =>
        {
            // When the title lands, the blue dim is set to full alpha and then faded to zero over
            // one second as a flash.
            textLevelup.transform.DOLocalMoveX(0, 0.15f, false).SetEase(Ease.OutCubic).OnComplete(() =>
            {
                bluedim.DOFade(1, 0);
                bluedim.DOFade(0, 1);
            });
            // Delays stagger the entrances from the moment the dim completes: level text at 0.1 s,
            // middle group at 0.5 s, bottom text fade at 1 s, done button at 1.05 s with an
            // OutBack overshoot. Each slide lasts 0.15 s, so the middle group settles at 0.65 s.
            textLevel.transform.DOLocalMoveX(0, 0.15f, false).SetDelay(0.1f).SetEase(Ease.OutCubic);
            groupMiddle.transform.DOLocalMoveX(0, 0.15f, false).SetDelay(0.5f).SetEase(Ease.OutCubic);
            bottomText.DOFade(1, 0.15f).SetDelay(1f).SetEase(Ease.OutCubic);
            buttonDoneObject.transform.DOScale(1, 0.2f).SetDelay(1.05f).SetEase(Ease.OutBack);
        });
    }

    /// <summary>
    /// Mirrors the entrance by sliding the elements out to the left at x -1500, each starting 0.05
    /// s after the previous one.
    /// </summary>
    public void OutAnimation()
    {
        textLevelup.transform.DOLocalMoveX(-1500, 0.15f, false).SetDelay(0).SetEase(Ease.OutCubic);
        textLevel.transform.DOLocalMoveX(-1500, 0.15f, false).SetDelay(0.05f).SetEase(Ease.OutCubic);
        groupMiddle.transform.DOLocalMoveX(-1500, 0.15f, false).SetDelay(0.1f).SetEase(Ease.OutCubic);
        // Unlike its entrance fade, the bottom text leaves by moving its transform.
        bottomText.transform.DOLocalMoveX(-1500, 0.15f, false).SetDelay(0.15f);
        // Only the done button's 0.1 s shrink is chained. Its completion starts the 0.1 s dim
        // fade, so the final callback runs about 0.2 s after the exit begins.
        buttonDoneObject.transform.DOScale(0, 0.1f).SetEase(Ease.OutCubic).OnComplete(
        () =>
        {
            blackdim.DOFade(0, 0.1f).SetDelay(0).SetEase(Ease.Linear).OnComplete(
            () =>
            {
                // The lobby follow-up runs only at the end of the fade chain and relies on
                // LobbyController.instance being present.
                LobbyController.instance.panelDayWarning.SetActive(true);
                LobbyController.instance.CheckTutorialIndex();

                // Achievements are reported only when the network manager flags a successful
                // login.
                if (Singleton<MgrNetwork>.Instance.loginSuccessful)
                {
                    // Levels 2 through 20 each map to their own achievement, then only multiples
                    // of ten up to 100. Any other level, such as 25 or 101, reports nothing. Each
                    // call passes progress 100 and no completion callback.
                    switch (Singleton<World>.Instance.groupInfo.level)
                    {
                        case 2:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_2", 100.0f, null);
                            break;
                        case 3:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_3", 100.0f, null);
                            break;
                        case 4:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_4", 100.0f, null);
                            break;
                        case 5:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_5", 100.0f, null);
                            break;
                        case 6:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_6", 100.0f, null);
                            break;
                        case 7:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_7", 100.0f, null);
                            break;
                        case 8:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_8", 100.0f, null);
                            break;
                        case 9:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_9", 100.0f, null);
                            break;
                        case 10:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_10", 100.0f, null);
                            break;
                        case 11:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_11", 100.0f, null);
                            break;
                        case 12:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_12", 100.0f, null);
                            break;
                        case 13:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_13", 100.0f, null);
                            break;
                        case 14:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_14", 100.0f, null);
                            break;
                        case 15:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_15", 100.0f, null);
                            break;
                        case 16:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_16", 100.0f, null);
                            break;
                        case 17:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_17", 100.0f, null);
                            break;
                        case 18:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_18", 100.0f, null);
                            break;
                        case 19:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_19", 100.0f, null);
                            break;
                        case 20:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_20", 100.0f, null);
                            break;
                        case 30:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_30", 100.0f, null);
                            break;
                        case 40:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_40", 100.0f, null);
                            break;
                        case 50:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_50", 100.0f, null);
                            break;
                        case 60:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_60", 100.0f, null);
                            break;
                        case 70:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_70", 100.0f, null);
                            break;
                        case 80:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_80", 100.0f, null);
                            break;
                        case 90:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_90", 100.0f, null);
                            break;
                        case 100:
                            PlayGamesPlatform.Instance.ReportProgress("ACHIEVEMENT_ID_LEVEL_100", 100.0f, null);
                            break;
                    }
                }

                // Lobby resource info is refreshed before the panel destroys itself, which closes
                // the sequence.
                LobbyController.instance.lobbyResourceInfo.SetData();
                Destroy(this.gameObject);
            });
        });
    }
}
