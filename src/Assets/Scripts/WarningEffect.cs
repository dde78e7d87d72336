/*
 * Pulses two red circle images while the component is enabled. Each circle grows to double scale
 * and fades out over 1 s, restarting without end, and the second starts 0.5 s later so the pulses
 * alternate. OnDisable kills these tweens and restores scale and alpha, so the next enable starts
 * from the same state.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class WarningEffect : MonoBehaviour
{
    public Image redCircle_01;
    public Image redCircle_02;

    void OnEnable()
    {
        StartAnim();
    }

    void OnDisable()
    {
        Reset(redCircle_01);
        Reset(redCircle_02);
    }

    void StartAnim()
    {
        redCircle_01.transform.DOScale(Vector3.one * 2f, 1f).SetLoops(-1, LoopType.Restart);
        redCircle_01.DOFade(0, 1f).SetLoops(-1, LoopType.Restart).SetEase(Ease.InCubic);

        redCircle_02.transform.DOScale(Vector3.one * 2f, 1f).SetLoops(-1, LoopType.Restart).SetDelay(0.5f);
        redCircle_02.DOFade(0, 1f).SetLoops(-1, LoopType.Restart).SetDelay(0.5f).SetEase(Ease.InCubic);
    }

    /// <summary>
    /// Kills both the image's fade tween and its transform's scale tween before resetting. Without
    /// this, looping tweens would keep running and overwrite the reset values.
    /// </summary>
    void Reset(Image image)
    {
        image.DOKill();
        image.transform.DOKill();
        image.transform.DOScale(Vector3.one, 0);
        image.DOFade(1, 0);
    }
}
