/*
 * Plays the victory intro once, on Start. After a 0.3 second delay the title slides to local x 0.
 * When that slide completes, every effect fires together: fxLiner snaps to y-scale 4 and shrinks
 * to 1.68, the title scales from 1.4 to 1, whitePanel flashes and fades, and backText grows to 5x
 * while fading out.
 */
using UnityEngine;
using DG.Tweening;
using TMPro;

public class PopupVictory : MonoBehaviour
{
    public TextMeshProUGUI textVictory;
    public GameObject stopEffectBoom;
    public UnityEngine.UI.Image whitePanel;
    public TextMeshProUGUI backText;
    public GameObject fxLiner;

    // Start is called before the first frame update
    void Start()
    {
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

        });
    }
}
