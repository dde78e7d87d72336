/*
 * Shows a stage-clear popup with the same intro animation as the plain victory popup, plus a
 * one-to-three star rating. SetData runs first in Start, so the stars and checkboxes are set
 * before objInfo appears at the end of the title slide.
 */
using UnityEngine;
using DG.Tweening;
using TMPro;

public class PopupVictoryStage : MonoBehaviour
{
    public TextMeshProUGUI textVictory;
    public GameObject stopEffectBoom;
    public UnityEngine.UI.Image whitePanel;
    public TextMeshProUGUI backText;
    public GameObject fxLiner;

    public GameObject objInfo;
    public GameObject[] objStars;
    public GameObject[] objCheckBoxs;

    public TextMeshProUGUI[] textInfos;


    // Start is called before the first frame update
    void Start()
    {
        SetData();

        textVictory.transform.DOLocalMoveX(0f, 0.2f).SetEase(Ease.OutExpo).SetDelay(0.3f).OnComplete(()=> 
        {
            fxLiner.transform.DOScaleY(4f, 0f);
            fxLiner.transform.DOScaleY(1.68f, 3f);

            Singleton<SoundManager>.Instance.PlayEffect("play_common_sfx_victory", 1f);
            textVictory.transform.DOScale(1.4f, 0f);
            textVictory.transform.DOScale(1f, 0.3f);
            stopEffectBoom.SetActive(true);

            whitePanel.DOFade(1f, 0f);
            whitePanel.DOFade(0f, 0.5f).SetEase(Ease.Linear);

            backText.DOFade(1f, 0f);
            backText.transform.DOScale(5f, 0.4f).SetEase(Ease.InCubic);
            backText.DOFade(0f, 0.4f).SetEase(Ease.OutFlash);

            objInfo.SetActive(true);
        });
    }

    void SetData()
    {
        // The first star and checkbox are always earned, so count starts at 1.
        int count = 1;

        objStars[0].SetActive(true);
        objCheckBoxs[0].SetActive(true);
        textInfos[0].color = Color.white;

        // The second condition is a total timer value of 150 or less.
        if (CtrGame.Instance.timer.GetTotalTime() <= 150f)
        {
            objCheckBoxs[1].SetActive(true);
            textInfos[1].color = Color.white;
            count += 1;
        }

        // The third condition is a stageMode_HeeadshotCount of at least 50.
        if (Singleton<MgrData>.Instance.stageMode_HeeadshotCount >= 50)
        {
            objCheckBoxs[2].SetActive(true);
            textInfos[2].color = Color.white;
            count += 1;
        }

        // Stars light in order up to count, whichever conditions were met. For example, only the
        // headshot condition met gives count 2, which lights stars 0 and 1 while ticking
        // checkboxes 0 and 2.
        for (int i = 0; i < 3; i++)
        {
            if (i < count)
            {
                objStars[i].SetActive(true);
            }
        }
    }
}
