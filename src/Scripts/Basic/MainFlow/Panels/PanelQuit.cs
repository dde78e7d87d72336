/*
 * Quit confirmation popup: both buttons play the close sound and hide the panel, and only quit
 * then exits the application.
 */
using UnityEngine;

public class PanelQuit : MonoBehaviour
{
    public void ClickQuit()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        this.gameObject.SetActive(false);
        Application.Quit();
    }

    public void ClickCancel()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        this.gameObject.SetActive(false);
    }
}
