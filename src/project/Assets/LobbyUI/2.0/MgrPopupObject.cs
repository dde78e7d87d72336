/*
 * Handles the back key for the lobby and arcade scenes through a static Instance, and closes only
 * one thing per press. objPopups acts as a stack of opened popups that is read from the end. In
 * the lobby the checks run in priority order: tutorial hand, clone popup, map popup, topmost
 * active listed popup, map panel, and finally the quit prompt. In arcade mode the last step loads
 * the main lobby scene instead. ClickButtonCo debounces the key for half a second of real time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using I2.Loc;

public class MgrPopupObject : MonoBehaviour
{
    public List<GameObject> objPopups = new List<GameObject>();

    public GameObject objPopupClone;

    public GameObject objPopupMap;
    public GameObject objPopupArcade;
    public GameObject objQuit;

    public GameObject canvasLobby;
    public CtrMapPanel ctrMapPanel;

    [System.NonSerialized]
    public static MgrPopupObject Instance;

    public bool bArcadeLobby;
    public bool bClickButton;
    private void Awake()
    {
        Instance = this;

        // Drops any entries kept from the inspector, so the list starts empty and holds only
        // popups registered at runtime.
        objPopups.Clear();
    }

    private void Update()
    {
        // GetKey stays true while the key is held, so the debounce flag is what limits handling to
        // one pass per 0.5 seconds. Realtime waiting keeps this working when timeScale is zero.
        if (!bClickButton && Input.GetKey(KeyCode.Escape))
        {
            StartCoroutine(ClickButtonCo());

            if (!bArcadeLobby)
            {
                // While the tutorial hand is showing the press is ignored, though the debounce
                // still starts.
                if (Lobby_ResourceDataLink.Instance != null && Lobby_ResourceDataLink.Instance.tutotialHand.gameObject.activeSelf)
                {
                    return;
                }

                if (objPopupClone != null && objPopupClone.activeSelf)
                {
                    var objDestroy = objPopupClone.gameObject;
                    Destroy(objDestroy);
                    return;
                }
                if (objPopupMap != null && objPopupMap.activeSelf)
                {
                    // Only this reference is cleared and the map object stays active. The next
                    // press then falls through to the later checks.
                    objPopupMap = null;
                    return;
                }
                if (objPopups.Count != 0)
                {
                    // Walks from the newest entry and removes each one as it is visited. Inactive
                    // entries are dropped silently until an active one is closed.
                    for (int i = objPopups.Count - 1; i >= 0; i--)
                    {
                        GameObject objGo = objPopups[i];
                        objPopups.Remove(objGo);

                        if (objGo.activeSelf)
                        {
                            objGo.SetActive(false);
                            int num = 0;
                            for (int n = 0; n < objPopups.Count; n++)
                            {
                                if (objPopups[n].activeSelf)
                                    num++;
                            }
                            // When no listed popup is still active, the list is cleared and the
                            // lobby canvas is shown again. If the menu was out, it is brought back
                            // and the lobby info is refreshed.
                            if (num == 0)
                            {
                                objPopups.Clear();
                                canvasLobby.SetActive(true);
                                if (LobbyController.instance.bMenuOut)
                                {
                                    LobbyController.instance.MenuIn(0.2f);
                                    LobbyController.instance.lobbySurvivalInfo.SetData();
                                    LobbyController.instance.lobbyResourceInfo.SetData();
                                    LobbyController.instance.ctrMoveMap.MoveLeft();
                                }
                            }

                            return;
                        }

                    }
                }

                if (ctrMapPanel != null && ctrMapPanel.gameObject.activeSelf)
                {
                    ctrMapPanel.GoAgit();
                    return;
                }
                // Reached only when nothing above closed, so leftover inactive entries are cleared
                // before the quit prompt is toggled.
                objPopups.Clear();

                if (objQuit != null)
                {
                    objQuit.SetActive(!objQuit.activeSelf);
                }
            }
            else
            {
                if (objPopupArcade != null && objPopupArcade.activeSelf)
                {
                    objPopupArcade = null;
                    return;
                }
                if (objPopups.Count > 0)
                {
                    for (int i = objPopups.Count - 1; i >= 0; i--)
                    {
                        GameObject objGo = objPopups[i];
                        objPopups.Remove(objGo);

                        if (objGo.activeSelf)
                        {
                            objGo.SetActive(false);
                            return;
                        }

                    }
                }

                // Runs only when there is neither an arcade popup nor an active listed popup to
                // close.
                Singleton<World>.Instance.LoadScene("Lobby Main", true);
            }

            

        }
    }

    IEnumerator ClickButtonCo()
    {
        bClickButton = true;
        yield return new WaitForSecondsRealtime(0.5f);
        bClickButton = false;
    }
}
