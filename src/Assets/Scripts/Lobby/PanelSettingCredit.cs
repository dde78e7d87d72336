/*
 * Slides a credits panel in over the settings screen and back out. OnEnable starts OpenAnim, which
 * fades in the background and content groups, lowers the top bar and slides each button in from x
 * 1334. Once the background is opaque, it hides the settings panel and the lobby canvas.
 * ClickClose brings those back and deactivates this object, and OnDisable then snaps every element
 * to its hidden pose so the next enable replays from the same start.
 */
using System.Collections;

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PanelSettingCredit : MonoBehaviour
{
    public RectTransform topBar;
    public GameObject[] buttonlists;

    public Image background;

    public PanelSetting _panelSetting;

    public CanvasGroup[] groupAlpha;

    Coroutine openAnimco;

    #region UNITY_CALLBACKS
    /// <summary>
    /// A duration of 0 places every button off to the right at once, the pose that OpenAnim slides
    /// them in from.
    /// </summary>
    void Awake()
    {
        for (int i = 0; i < buttonlists.Length; i++)
        {
            buttonlists[i].transform.DOLocalMoveX(1334f, 0f);
        }
    }

    void OnEnable()
    {
        openAnimco = StartCoroutine(OpenAnim());

        MgrPopupObject.Instance.objPopups.Add(this.gameObject);
    }

    void OnDisable()
    {
        if (openAnimco != null)
        {
            StopCoroutine(openAnimco);
        }

        // Each DOKill stops a tween still running from OpenAnim, so it can't overwrite the
        // zero-duration reset that follows.
        background.DOKill();
        background.DOFade(0f, 0f);

        for (int i = 0; i < buttonlists.Length; i++)
        {
            buttonlists[i].transform.DOKill();
            buttonlists[i].transform.DOLocalMoveX(1334f, 0f);
        }

        this.topBar.DOKill();
        this.topBar.DOAnchorPosY(52.6f, 0f, false);

        for (int i = 0; i < this.groupAlpha.Length; i++)
        {
            this.groupAlpha[i].DOKill();
            this.groupAlpha[i].DOFade(0f, 0f);
        }
    }
    #endregion

    IEnumerator OpenAnim()
    {
        for (int i = 0; i < this.groupAlpha.Length; i++)
        {
            this.groupAlpha[i].DOFade(1f, 0.2f).SetDelay(0.2f).SetEase(Ease.OutQuad);
        }

        // The lobby and settings views are hidden only when this 0.2 s fade ends, once the
        // background covers them.
        background.DOFade(1f, 0.2f).SetEase(Ease.OutCubic).OnComplete(() =>
            {
                _panelSetting.objSetting.SetActive(false);
                _panelSetting.PopupPanelOut();

                LobbyController.instance.canvasLobby.SetActive(false);
            }
        );

        this.topBar.DOAnchorPosY(-52.6f, 0.2f, false).SetEase(Ease.InOutQuad);

        yield return new WaitForSeconds(0.1f);

        for (int i = 0; i < buttonlists.Length; i++)
        {
            buttonlists[i].transform.DOLocalMoveX(0f, 0.2f).SetEase(Ease.OutQuad);

            yield return new WaitForSeconds(0.05f);
        }
    }

    #region CLICK_EVENT

    public void ClickClose()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        _panelSetting.SetLanguageData();

        _panelSetting.objSetting.SetActive(true);
        LobbyController.instance.canvasLobby.SetActive(true);

        _panelSetting.PopupPanelIn();

        this.gameObject.SetActive(false);
    }
    #endregion
}
