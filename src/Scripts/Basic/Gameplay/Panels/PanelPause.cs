/*
 * Pause overlay for gameplay. On enable it hides the home button while the tutorial index is below
 * 21 and asks CtrGame to hide its UI. Resume restores time scale to 1, shows the game UI again and
 * hides this panel. Home restores time scale and then leaves for the lobby through CtrGame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.Events;
using UnityEngine.UI;
using I2.Loc;

public class PanelPause : MonoBehaviour
{
    public GameObject objHome;

    private void OnEnable()
    {
        if (Singleton<MgrTutorial>.Instance.indexTutorial < 21)
        {
            objHome.SetActive(false);
        }
        else
        {
            objHome.SetActive(true);
        }

        if (CtrGame.Instance != null)
        {
            CtrGame.Instance.DisableUI();
        }
    }

    public void ClickResume()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        Time.timeScale = 1;

        if (CtrGame.Instance != null)
        {
            CtrGame.Instance.ShowUI();
        }

        this.gameObject.SetActive(false);
    }

    public void ClickHome()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        Time.timeScale = 1;

        // Before tutorial step 21 home does nothing beyond the sound and time scale, matching the
        // hidden button.
        if (Singleton<MgrTutorial>.Instance.indexTutorial < 21)
        {
            return;
        }

        if (CtrGame.Instance != null)
        {
            CtrGame.Instance.ClickLobby();
        }
    }
}
