/*
 * Button handlers: one forwards player search to LobbyController, the other calls CheckNewDay and
 * then reloads "Lobby Main".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BtnSearchPlayer : MonoBehaviour
{
    public void ClickPlayerSearch()
    {
        LobbyController.instance.ClickPlayerSearch();
    }

    public void ClickNewDay()
    {
        Singleton<MgrTime>.Instance.CheckNewDay();
        Singleton<World>.Instance.LoadScene("Lobby Main", true);
    }

}
