/*
 * Closes its own panel by passing its GameObject to LobbyController.instance.ClosePanel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelSurvivor : MonoBehaviour
{
    public void ClosePanel()
    {
        LobbyController.instance.ClosePanel(this.gameObject);
    }
}
