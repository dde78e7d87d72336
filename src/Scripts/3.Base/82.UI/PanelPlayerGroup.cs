/*
 * Runs the group info screen and its slide-over rename popup, with isNameChangeOn recording which
 * of the two views is showing. The change button slides panels left to reveal the popup.
 * ClosePanel slides back when the popup is showing; from the info view it hides this object and
 * reactivates the lobby canvas. Both the back button and PanelChangeGroupName call ClosePanel, so
 * a finished rename returns to the info view instead of leaving the screen. The panel also opens
 * index-chosen help popups and copies the network UUID.
 */
using UnityEngine;

using UnityEngine.UI;
using DG.Tweening;
using TMPro;

public class PanelPlayerGroup : MonoBehaviour
{
    public PanelPlayerGroup_GroupInfo   groupInfo;
    public TextMeshProUGUI              barTitle;
    public GameObject                   panels;
    public GameObject                   chageNamePopup;
    public GameObject                   groupPanel;
    /// <summary>
    /// True while the rename popup is the shown view; ClosePanel reads it to choose between sliding
    /// back and leaving the screen.
    /// </summary>
    private bool                        isNameChangeOn = false;
    public Button                       btnChange;
    public Button                       btnBack;
    public TextMeshProUGUI              textId;

    public Image                        helpPopupDim;
    public GameObject                   helpPopups;
    public TextMeshProUGUI              helpPopupTitle;
    public TextMeshProUGUI              helpPopupInfo;

    private void Awake()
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

    void Start()
    {
        // Set once in Start, so the ID text is not rebuilt on later enables.
        textId.text = "<color=#97a8b4>ID</color>  " + Singleton<MgrNetwork>.Instance.UUID;
    }

    /// <summary>
    /// Resets position, state, title and visibility on every enable, so the screen reopens on the
    /// info view even if it was left mid-rename.
    /// </summary>
    private void OnEnable()
    {
        groupInfo.SetData();
        panels.transform.DOLocalMoveX(0, 0.2f).SetEase(Ease.InOutCubic);
        isNameChangeOn = false;
        barTitle.text = I2.Loc.ScriptLocalization.Get("생존자 집단 정보");

        groupPanel.SetActive(true);
        chageNamePopup.SetActive(false);
    }

    void ChangeGroupName()
    {
        // Presses made while the popup is already showing do nothing.
        if (!isNameChangeOn)
        {
            isNameChangeOn = true;
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_option");

            // Stops tweens still running on the popup transform and title, such as a title fade
            // from a quick back-and-forth, before new ones start.
            chageNamePopup.transform.DOKill();
            barTitle.DOKill();

            // The popup is turned on before the 0.2 s slide so it is visible as panels move; the
            // group panel is hidden only once the slide completes.
            chageNamePopup.SetActive(true);
            panels.transform.DOLocalMoveX(-1334, 0.2f).SetEase(Ease.InOutCubic)
            .OnComplete(() => {
                groupPanel.SetActive(false);
            });

            // The title fades out over 0.1 s, swaps its text at zero alpha, then fades back in
            // over 0.1 s.
            barTitle.DOFade(0.0f, 0.1f).OnComplete(()=>{
                barTitle.text = I2.Loc.ScriptLocalization.Get("생존자 집단명 변경");
                barTitle.DOFade(1.0f, 0.1f);
            });
        }
    }
    
    public void ClosePanel()
    {
        if (isNameChangeOn)
        {
            isNameChangeOn = false;
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");

            chageNamePopup.transform.DOKill();
            barTitle.DOKill();

            // Mirror of the opening order: the group panel is shown before sliding back and the
            // popup is hidden on completion.
            groupPanel.SetActive(true);
            panels.transform.DOLocalMoveX(0, 0.2f).SetEase(Ease.InOutCubic)
            .OnComplete(() => {
                chageNamePopup.SetActive(false);
            });

            barTitle.DOFade(0.0f, 0.1f).OnComplete(()=>{
                barTitle.text = I2.Loc.ScriptLocalization.Get("생존자 집단 정보");
                barTitle.DOFade(1.0f, 0.1f);
            });
        }
        else
        {
            // Already on the info view, so back leaves the screen and returns to the lobby canvas.
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
            LobbyController.instance.canvasLobby.SetActive(true);
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Index 0 to 5 picks the title and body keys; any other value keeps the previous texts and
    /// plays no sound, but the popup still opens.
    /// </summary>
    public void ClickHelpPopup(int count)
    {
        switch (count)
        {
            case 0:
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
                helpPopupTitle.text = I2.Loc.ScriptLocalization.Get("캠프 레벨");
                helpPopupInfo.text = I2.Loc.ScriptLocalization.Get("캠프 레벨 도움말");
                break;
            }

            case 1:
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
                helpPopupTitle.text = I2.Loc.ScriptLocalization.Get("획득 경험치 보너스");
                helpPopupInfo.text = I2.Loc.ScriptLocalization.Get("경험치 획득량 보너스 도움말");
                break;
            }

            case 2:
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
                helpPopupTitle.text = I2.Loc.ScriptLocalization.Get("식량 획득량 보너스");
                helpPopupInfo.text = I2.Loc.ScriptLocalization.Get("식량 획득량 보너스 도움말");
                break;
            }

            case 3:
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
                helpPopupTitle.text = I2.Loc.ScriptLocalization.Get("식수 획득량 보너스");
                helpPopupInfo.text = I2.Loc.ScriptLocalization.Get("식수 획득량 보너스 도움말");
                break;
            }

            case 4:
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
                helpPopupTitle.text = I2.Loc.ScriptLocalization.Get("자재 획득량 보너스");
                helpPopupInfo.text = I2.Loc.ScriptLocalization.Get("자재 획득량 보너스 도움말");
                break;
            }

            case 5:
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
                helpPopupTitle.text = I2.Loc.ScriptLocalization.Get("파츠 획득량 보너스");
                helpPopupInfo.text = I2.Loc.ScriptLocalization.Get("파츠 획득량 보너스 도움말");
                break;
            }
        }

        // The dim is shown, then faded in and the popup scaled up over 0.15 s, and the dim object
        // is added to MgrPopupObject.objPopups.
        helpPopupDim.gameObject.SetActive(true);
        helpPopupDim.DOFade(1.0f,0.15f).SetEase(Ease.OutFlash);
        helpPopups.transform.DOScale(1.0f,0.15f).SetEase(Ease.OutFlash);
        MgrPopupObject.Instance.objPopups.Add(helpPopupDim.gameObject);
    }

    public void CloseHelpPopup()
    {
        helpPopupDim.gameObject.SetActive(true);
        // Zero-duration tweens set alpha and scale back to 0, so the next open grows from nothing.
        helpPopupDim.DOFade(0.0f,0f);
        helpPopups.transform.DOScale(0.0f,0f);
        helpPopupDim.gameObject.SetActive(false);
    }

    public void ClickCopyID()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
        UniClipboard.SetText(Singleton<MgrNetwork>.Instance.UUID);
        Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("아이디를 복사하였습니다."));
    }
}
