/*
 * Animates a help popup in and out. Awake snaps the popup to zero scale and the dim to
 * transparent; Start tweens both in over 0.2 seconds and registers the object with MgrPopupObject;
 * ClickClose tears it down.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class PanelHelp : MonoBehaviour
{
    public GameObject popup;
    public Image backDim;

    void Awake()
    {
        popup.transform.DOScale(0f, 0f);
        backDim.DOFade(0f, 0f);
    }

    void Start()
    {
        popup.transform.DOScale(1f, 0.2f).SetEase(Ease.OutCubic);
        backDim.DOFade(0.8f, 0.2f).SetEase(Ease.OutCubic);

        MgrPopupObject.Instance.objPopupClone = gameObject;
    }

    public void ClickClose()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        // Running tweens are killed before Destroy so that none keep driving the destroyed
        // objects.
        backDim.DOKill();
        backDim.DOFade(0f, 0.15f).SetEase(Ease.OutFlash);
        popup.transform.DOKill();
        popup.transform.DOScale(0f, 0f);
        Destroy(gameObject);
    }
}
