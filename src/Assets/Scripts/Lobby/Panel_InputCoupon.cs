/*
 * Pops up a coupon entry box: it grows in with its dim backdrop on enable, lets the player submit
 * the typed code to the network manager's coupon check, and snaps back to hidden on close.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;

public class Panel_InputCoupon : MonoBehaviour 
{
    public GameObject popup;

    public Image imageDim;

    public TMP_InputField inputField;
    public Button buttonDone;

    #region UNITY_CALLBACK

    void Awake()
    {
        this.buttonDone.onClick.AddListener(() =>
            {
                ClickDone();
            }
        );

        // Done stays disabled until OnValueChanged sees text, and the popup starts at zero alpha
        // and scale so OnEnable animates it from nothing.
        this.buttonDone.interactable = false;

        this.imageDim.DOFade(0f, 0f);
        this.popup.transform.DOScale(0f, 0f);
    }
    void OnEnable()
    {
        this.imageDim.DOFade(1f, 0.15f).SetEase(Ease.OutFlash);
        this.popup.transform.DOScale(1f, 0.15f).SetEase(Ease.OutFlash);

        this.inputField.text = string.Empty;

        MgrPopupObject.Instance.objPopups.Add(this.gameObject);
    }
    #endregion

    public void ClickDone()
    {
        SoundManager.Instance.PlayEffect("common_btn_action");

        Debug.Log("ClickDone");

        // An empty field sends nothing and leaves the text as it is.
        if (string.IsNullOrEmpty(this.inputField.text))
        {
            return;
        }

        MgrNetwork.Instance.playNanoo.CouponCheck(this.inputField.text);

        this.inputField.text = string.Empty;
    }

    public void OnValueChanged()
    {
        if (string.IsNullOrEmpty(this.inputField.text))
        {
            this.buttonDone.interactable = false;
        }
        else
        {
            this.buttonDone.interactable = true;
        }
    }

    public void ClickClose()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        // This zero-duration reset puts the popup back in the pose that OnEnable grows it from.
        this.imageDim.DOFade(0f, 0f);
        this.popup.transform.DOScale(0f, 0f);

        this.gameObject.SetActive(false);
    }
}
