/*
 * Slides a map detail panel in and out with DOTween. Awake parks the background, top bar and
 * content off screen. Each enable plays the entrance, and each disable snaps everything back so
 * the next enable can replay it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PanelMapDetailAnimation : MonoBehaviour
{
    private bool isFirstLoad;
    private float topBarHiddenY;

    public Image background;
    public GameObject topBar;
    public GameObject content;

    private void Awake()
    {
        background.DOFade(0f, 0f);
        // Recorded before the bar is shifted up 100 units, so this is the absolute parked height
        // that OnDisable restores.
        topBarHiddenY = topBar.transform.localPosition.y + 100f;
        topBar.transform.DOLocalMoveY(100f, 0f).SetRelative();
        content.transform.DOLocalMoveX(1500f, 0f);
    }

    private void OnEnable()
    {
        InAnimation();
    }
   
    private void OnDisable()
    {
        background.DOFade(0f, 0f);
        topBar.transform.DOKill();
        // The absolute target means a killed relative tween cannot leave the bar away from its
        // parked height.
        topBar.transform.DOLocalMoveY(topBarHiddenY, 0f);
        content.transform.DOLocalMoveX(1500f, 0f);

    }
    public void InAnimation()
    {
        background.DOFade(1f, 0.15f);
        topBar.transform.DOLocalMoveY(-100f, 0.15f).SetRelative().SetEase(Ease.OutCubic).SetDelay(0.05f);
        content.transform.DOLocalMoveX(0f, 0.15f).SetEase(Ease.OutCubic).SetDelay(0.1f);

    }
    public void OutAnimation()
    {
        content.transform.DOKill();
        content.transform.DOLocalMoveX(-1500f, 0.15f).SetEase(Ease.OutCubic);
        topBar.transform.DOKill();
        topBar.transform.DOLocalMoveY(100f, 0.15f).SetRelative().SetEase(Ease.OutCubic);
    }
}
