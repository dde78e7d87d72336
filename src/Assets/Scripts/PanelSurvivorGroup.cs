/*
 * Switches a survivor group panel between an info view and a name-change view using DOTween. The
 * change button slides the panels container left, reveals the name-change popup and swaps the
 * title. The back button slides back if the name-change view is open, and otherwise asks
 * LobbyController to close the whole panel. isNameChangeOn records the current view, so each
 * transition runs only from the opposite state.
 */
using DG.Tweening;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PanelSurvivorGroup : MonoBehaviour
{
    public TextMeshProUGUI barTitle;
    public GameObject panels;
    public GameObject chageNamePopup;
    public GameObject groupPanel;
    public Button btnChange;
    public Button btnBack;

    /// <summary>
    /// True while the name-change view is showing; it decides whether the back button returns to
    /// the info view or closes the panel.
    /// </summary>
    bool isNameChangeOn = false;

    void Awake()
    {
        btnBack.onClick.AddListener(() =>
        {
            ClosePanel();
        });

        btnChange.onClick.AddListener(() =>
        {
            ChangeGroupName();
        });
    }

    void ChangeGroupName()
    {
        if (isNameChangeOn == false)
        {
            isNameChangeOn = true;

            // Killing the pending title fade stops its completion callback from writing the
            // previous title over the new one when the views are toggled quickly.
            chageNamePopup.transform.DOKill();
            barTitle.DOKill();

            chageNamePopup.SetActive(true);

            // Slides the container 1334 units left and hides the group panel only after the slide,
            // so it stays visible while it moves out.
            panels.transform.DOLocalMoveX(-1334, 0.2f).SetEase(Ease.InOutCubic).OnComplete(() =>
            {
                groupPanel.SetActive(false);
            });

            // Fades the title out over 0.1 s, swaps its text while it is invisible, and fades it
            // back in.
            barTitle.DOFade(0, 0.1f).OnComplete(() =>
            {
                barTitle.text = "생존자 집단명 변경";
                barTitle.DOFade(1, 0.1f);
            });
        }
    }

    void ClosePanel()
    {
        if (isNameChangeOn == true)
        {
            isNameChangeOn = false;

            chageNamePopup.transform.DOKill();
            barTitle.DOKill();

            groupPanel.SetActive(true);

            // Reverses the slide; the popup is hidden only once the container is back at x = 0.
            panels.transform.DOLocalMoveX(0, 0.2f).SetEase(Ease.InOutCubic).OnComplete(() =>
            {
                chageNamePopup.SetActive(false);
            });

            barTitle.DOFade(0, 0.1f).OnComplete(() =>
            {
                barTitle.text = "생존자 집단 정보";
                barTitle.DOFade(1, 0.1f);
            });
        }
        else
        {
            LobbyController.instance.ClosePanel(this.gameObject);
        }
    }



}
