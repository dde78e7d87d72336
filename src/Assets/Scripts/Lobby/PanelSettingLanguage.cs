/*
 * Shows a language picker over the settings screen and applies the chosen language. OpenAnim fades
 * in the content, slides the buttons in from x 1600 one by one and, when the content fade ends,
 * hides the lobby canvas and settings panel. OnEnable marks the button at
 * _panelSetting.indexLanguage as active. ClcikLanguage maps a button index to a language name,
 * switches the localization if that language exists, and moves the active sprite. ClickClose
 * reapplies the last picked name and reloads the lobby scene.
 */
using System.Collections;

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using I2.Loc;

public class PanelSettingLanguage : MonoBehaviour
{
    public RectTransform topBar;
    public GameObject[] buttonlists;
    public Image[] buttons;
    public Image background;

    public PanelSetting _panelSetting;

    public CanvasGroup groupAlpha;

    public Sprite spriteLanguageActive;
    public Sprite spriteLanguageDeactive;

    Coroutine openAnimco;

    string language;

    #region UNITY_CALLBACKS

    public void Awake()
    {
        for (int i = 0; i < buttonlists.Length; i++)
        {
            buttonlists[i].transform.DOLocalMoveX(1600f, 0f);
        }
    }

    void OnEnable()
    {
        this.openAnimco = StartCoroutine(this.OpenAnim());

        // Only the button whose index equals indexLanguage gets the active sprite; if the index is
        // outside the array, all of them show as inactive.
        for (int i = 0; i < this.buttons.Length; i++)
        {
            if (i == _panelSetting.indexLanguage)
            {
                this.buttons[i].sprite = this.spriteLanguageActive;
            }
            else
            {
                this.buttons[i].sprite = this.spriteLanguageDeactive;
            }
        }
    }

    /// <summary>
    /// Kills running tweens before snapping back to the hidden pose, so a half-finished opening
    /// can't override the reset.
    /// </summary>
    void OnDisable()
    {
        if (this.openAnimco != null)
        {
            StopCoroutine(this.openAnimco);
        }

        this.background.DOKill();
        this.background.DOFade(0f, 0f);

        for (int i = 0; i < buttonlists.Length; i++)
        {
            this.buttonlists[i].transform.DOKill();
            this.buttonlists[i].transform.DOLocalMoveX(1600f, 0f);
        }

        this.topBar.DOKill();
        this.topBar.DOAnchorPosY(52.6f, 0f, false);

        this.groupAlpha.DOKill();
        this.groupAlpha.DOFade(0f, 0f);
    }
    #endregion

    IEnumerator OpenAnim()
    {
        this.groupAlpha.DOFade(1f, 0.2f).SetEase(Ease.OutQuad).SetDelay(0.1f).OnComplete(() =>
            {
                LobbyController.instance.canvasLobby.SetActive(false);

                _panelSetting.PopupPanelOut();
                _panelSetting.objSetting.SetActive(false);
            }
        ).SetDelay(0.1f);

        this.background.DOFade(1f, 0.2f).SetEase(Ease.OutCubic);
        this.topBar.DOAnchorPosY(-52.6f, 0.2f, false).SetEase(Ease.InOutQuad);

        yield return new WaitForSeconds(0.1f);

        // Buttons start 0.05 s apart after the first 0.1 s wait: with three buttons they start at
        // 0.1, 0.15 and 0.2 s.
        for (int i = 0; i < this.buttonlists.Length; i++)
        {
            this.buttonlists[i].transform.DOLocalMoveX(0f, 0.2f).SetEase(Ease.OutQuad);
            
            yield return new WaitForSeconds(0.05f);
        }
    }

    #region CLICK_EVENT

    /// <summary>
    /// count is the button index, 0 to 9; any other value leaves language as it was. The sprite
    /// change below also indexes buttons with count, so count has to be within the buttons array.
    /// </summary>
    public void ClcikLanguage(int count)
    {
        switch (count)
        {
            case 0:
                language = "Korean";
                break;

            case 1:
                language = "English";
                break;

            case 2:
                language = "Chinese";
                break;

            case 3:
                language = "Taiwan";
                break;

            case 4:
                language = "Japanese";
                break;

            case 5:
                language = "Spanish";
                break;

            case 6:
                language = "Portuguese";
                break;

            case 7:
                language = "German";
                break;

            case 8:
                language = "French";
                break;

            case 9:
                language = "Russian";
                break;
        }

        // Sprites change only when the localization accepts the name; every button is reset first
        // so exactly one shows as active.
        if (LocalizationManager.HasLanguage(language))
        {
            LocalizationManager.CurrentLanguage = language;

            for (int i = 0; i < this.buttons.Length; i++)
            {
                this.buttons[i].sprite = this.spriteLanguageDeactive;
            }

            this.buttons[count].sprite = this.spriteLanguageActive;
        }
    }

    public void ClickClose()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        // language stays null until a button is picked, and in that case the current localization
        // is left alone.
        if (!string.IsNullOrEmpty(this.language))
        {
            LocalizationManager.CurrentLanguage = this.language;
        }
        
        _panelSetting.SetLanguageData();

        World.Instance.LoadScene("Lobby Main", true);
    }
    #endregion
}
