/*
 * Button handlers for tutorial popups. Each handler calls MgrTutorial.ClearStep and then destroys
 * the popup. The first handler shows the cross-promotion object when the service info's bCrossProm
 * flag is set, and runs the Wi-Fi/news check otherwise.
 */
using UnityEngine;
using I2.Loc;

public class Popup_Tutorial : MonoBehaviour
{
    public void ClickPopupTutorial()
    {
        if (Singleton<MgrNetwork>.Instance.serviceInfo.bCrossProm)
        {
            LobbyController.instance.objCross.SetActive(true);
        }
        else
        {
            LobbyController.instance.CheckWifi_News();
        }

        Singleton<MgrTutorial>.Instance.ClearStep();
        Destroy(gameObject);
    }

    /// <summary>
    /// Requests the native store review, then advances the tutorial.
    /// </summary>
    public void ClickPopupReviewOK()
    {
        NativeReviewRequest.RequestReview();
        Singleton<MgrTutorial>.Instance.ClearStep();
        // indexTutorial is read after ClearStep, so this tests the index ClearStep leaves behind.
        // When it is 31, the lobby is set up for step 32.
        if (Singleton<MgrTutorial>.Instance.indexTutorial == 31)
        {
            Lobby_ResourceDataLink.Instance.Action_Step32();
            Lobby_ResourceDataLink.Instance.SetData();
        }
        Destroy(gameObject);
    }

    /// <summary>
    /// Same as ClickPopupReviewOK except that no review is requested.
    /// </summary>
    public void ClickPopupReviewNo()
    {
        Singleton<MgrTutorial>.Instance.ClearStep();
        if (Singleton<MgrTutorial>.Instance.indexTutorial == 31)
        {
            Lobby_ResourceDataLink.Instance.Action_Step32();
            Lobby_ResourceDataLink.Instance.SetData();
        }
        Destroy(gameObject);
    }

}
