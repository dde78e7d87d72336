/*
 * Switches the arcade lobby between two views: a home view with the left and right panels on
 * screen, and a ranking view showing either the season list or the world list. Each ranking button
 * fades in a localized title, slides the panels out through SetPanelIn(false) and registers this
 * object as MgrPopupObject.Instance.objPopupArcade. ClickBack and the Escape key reverse this
 * through SetPanelIn(true).
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;

public class CtrArcadeLobbyUI : MonoBehaviour {

    public RectTransform leftpanelRect;
    public RectTransform rightpanelRect;
    public Image fadeImage;

    public GameObject rankingList;
    public GameObject worldrankingList;
   

    public RectTransform buttonWorldScore;
    public GameObject buttonHome;
    public GameObject buttonBack;

    public TextMeshProUGUI textTitle;

    bool bClickButton;

    private void SetPanelIn (bool value)
    {
        if(value == true)
        {
            Debug.Log("Arcade Home In");
            buttonHome.gameObject.SetActive(true);
            buttonBack.gameObject.SetActive(false);

            buttonWorldScore.DOAnchorPosX(667f, 0.25f).SetEase(Ease.OutFlash);

            leftpanelRect.gameObject.SetActive(true);
            rightpanelRect.gameObject.SetActive(true);

            leftpanelRect.DOAnchorPosX(-667f, 0.25f).SetEase(Ease.OutFlash);
            rightpanelRect.DOAnchorPosX(667f, 0.25f).SetEase(Ease.OutFlash);

            fadeImage.DOKill();
            fadeImage.gameObject.SetActive(true);
            // The ranking lists are deactivated only once the fade image is fully opaque, so they
            // vanish behind it rather than during the slide.
            fadeImage.DOFade(1f, 0.15f).SetEase(Ease.OutFlash).OnComplete(() =>
            {
                rankingList.SetActive(false);
                worldrankingList.SetActive(false);
            });
        }
        else
        {
            Debug.Log("Arcade Home Out");
            buttonHome.gameObject.SetActive(false);
            buttonBack.gameObject.SetActive(true);

            buttonWorldScore.DOAnchorPosX(1500f, 0.15f).SetEase(Ease.InOutFlash);

            leftpanelRect.DOAnchorPosX(-1438f, 0.15f).SetEase(Ease.InOutFlash);
            // The panels are deactivated only after the slide-out finishes, so they stay visible
            // while moving off screen.
            rightpanelRect.DOAnchorPosX(1260, 0.15f).SetEase(Ease.InOutFlash).OnComplete(() =>
            {
                leftpanelRect.gameObject.SetActive(false);
                rightpanelRect.gameObject.SetActive(false);
            });

            fadeImage.DOKill();

            fadeImage.DOFade(0f, 0.25f).SetEase(Ease.OutFlash).SetDelay(0.1f).OnComplete(() =>
                {
                    fadeImage.gameObject.SetActive(false);
                });
        }

    }

    private void ChangeTitleText (string title)
    {
        // DOKill stops a fade still in progress without completing it, so an older OnComplete
        // cannot overwrite the text with a previous title after this one is set.
        textTitle.DOKill();

        textTitle.DOFade(0f, 0.15f).SetEase(Ease.OutCubic).OnComplete(()=>{
            textTitle.text = I2.Loc.ScriptLocalization.Get(title);
            textTitle.DOFade(1f, 0.2f).SetEase(Ease.OutCubic);
        });
    }

    public void ClickAllRanking()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");
        ChangeTitleText("현재 시즌 랭킹");
        SetPanelIn(false);
        rankingList.SetActive(true);

        MgrPopupObject.Instance.objPopupArcade = gameObject;

        // Clears the Escape lockout so the back key works at once on the newly opened list.
        bClickButton = false;
    }
		
    public void ClickWorldScore()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");
        ChangeTitleText("세계 신기록");
        SetPanelIn(false);
        worldrankingList.SetActive(true);

        MgrPopupObject.Instance.objPopupArcade = gameObject;

        bClickButton = false;
    }

    public void ClickStart()
    {
    }

    public void ClickChangeCharacter()
    {
    }

    public void ClickHome()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");
        // The saved player index defaults to 0 when nothing has been stored, and it is applied to
        // World before the lobby scene loads.
        int _indexPlayerSave = PlayerPrefs.GetInt("indexPlayerSave", 0);
        World.Instance.SetPlayerInfo(_indexPlayerSave);
        World.Instance.LoadScene("Lobby Main", true);
    }

    public void ClickBack()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");
        SetPanelIn(true);
        ChangeTitleText("아케이드 : 헤드샷");
    }

    void Update()
    {
        if (bClickButton == false)
        {
            // GetKey is true on every frame the key is held. ClickButtonCo's half-second realtime
            // lockout, which timeScale does not affect, therefore limits a held Escape to one
            // ClickBack per half second.
            if (Input.GetKey(KeyCode.Escape))
            {
                StartCoroutine(ClickButtonCo());   
                ClickBack();
            }
        }
    }

    private System.Collections.IEnumerator ClickButtonCo()
    {
        bClickButton = true;
        yield return new WaitForSecondsRealtime(0.5f);
        bClickButton = false;
    }
}
