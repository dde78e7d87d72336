/*
 * Plays the end-of-reward transition. The gift or normal reward panel, whichever
 * PanelSearchVictory flags, fades, slides 100 right and is hidden. Meanwhile this canvas group
 * fades in and each object in myObject slides in from the left, 0.05 s apart.
 */
using System.Collections;
using UnityEngine;
using DG.Tweening;

public class ObjRewardInfoEnd : MonoBehaviour
{
    public CanvasGroup canvasGroupRewardNormal, canvasGroupRewardGift;
    public CanvasGroup myCanvasGroup;
    public GameObject[] myObject;

    public PanelSearchVictory _PanelSearchVictory;

    void Awake()
    {
        for (int i = 0; i < myObject.Length; i++)
        {
            // Each object jumps 700 left at once so that the relative +700 move in Start brings it
            // back to its placed position.
            myObject[i].transform.DOLocalMoveX(-700, 0).SetRelative();
        }
    }

    IEnumerator Start()
    {
        if (_PanelSearchVictory.isRewardInfoGift)
        {
            canvasGroupRewardGift.DOFade(0, 0.15f).SetEase(Ease.OutCubic);
            canvasGroupRewardGift.transform.DOLocalMoveX(100, 0.15f).SetEase(Ease.OutCubic).SetRelative().OnComplete(() =>
            {
                canvasGroupRewardGift.gameObject.SetActive(false);
            });
        }
        else
        {
            canvasGroupRewardNormal.DOFade(0, 0.15f).SetEase(Ease.OutCubic);
            canvasGroupRewardNormal.transform.DOLocalMoveX(100, 0.15f).SetEase(Ease.OutCubic).SetRelative().OnComplete(() =>
            {
                canvasGroupRewardNormal.gameObject.SetActive(false);
            });
        }

        myCanvasGroup.DOFade(1, 0.15f).SetEase(Ease.OutCubic);

        for (int i = 0; i < myObject.Length; i++)
        {
            myObject[i].transform.DOLocalMoveX(700, 0.15f).SetRelative().SetEase(Ease.OutCubic);
            yield return new WaitForSeconds(0.05f);
        }
    }
}
