/*
 * Grows the object to full scale on enable and resets it to zero on disable.
 */
using UnityEngine;
using DG.Tweening;

//팝업용 애니메이션
public class PopupAnim : MonoBehaviour
{
    void OnEnable()
    {
        transform.DOScale(1f, .15f).SetEase(Ease.OutFlash);
    }

    void OnDisable()
    {
        transform.DOScale(0f, .0f);
    }
}
