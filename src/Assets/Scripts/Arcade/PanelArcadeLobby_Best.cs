using UnityEngine;

// The arcade best-score panel, opened over the arcade lobby; closing it shows the panel it came from again.
public class PanelArcadeLobby_Best : MonoBehaviour
{
    public GameObject objPrevPanel;

    public void ClickClose()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        if (objPrevPanel != null)
        {
            objPrevPanel.SetActive(true);
        }

        Destroy(gameObject);
    }
}
