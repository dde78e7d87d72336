/*
 * Animates a help icon one of two ways: with isOnlyScale it pulses endlessly between scale 1 and
 * 1.05; otherwise a coroutine repeats a pop-in, hold and fade cycle, which Unity stops on disable
 * and OnEnable restarts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class MapIconHelp : MonoBehaviour
{
    private CanvasGroup canvasGroup;

    public bool isOnlyScale = false;

    void Awake()
    {
        if (isOnlyScale) return;

        canvasGroup = GetComponent<CanvasGroup>();
        transform.DOScale(0, 0);
    }

    private void OnEnable()
    {
        if (isOnlyScale)
        {
            // Killing earlier tweens keeps a second yoyo loop from stacking on each re-enable.
            transform.DOKill();
            this.transform.DOScale(1, 0);
            this.transform.DOScale(1.05f, 0.3f).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.Linear);
            return;
        }
        StartCoroutine(Loop());
    }

    IEnumerator Loop()
    {
        while (true)
        {
            transform.DOScale(1, 0.15f).SetEase(Ease.OutBack);
            yield return new WaitForSeconds(0.8f);
            canvasGroup.DOFade(0, 0.3f);
            yield return new WaitForSeconds(0.6f);
            // Scale 0 and alpha 1 are restored instantly so the next pass pops in visible; one
            // cycle lasts about 1.4 s.
            transform.DOScale(0, 0f);
            canvasGroup.DOFade(1, 0f);
        }
    }
}
