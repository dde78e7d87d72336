/*
 * Records which weapon the player picks from a snapping scroll list. On confirm it maps the weapon
 * to a character code, stores the choice on World and opens the find-player panel with a
 * one-player roster.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class PanelSelectWeapon : MonoBehaviour
{
    public PanelSelectWeapon_ScrollRectSnap scrollRect;
    public PanelFindPlayer panelFindPlayer;
    private int indexWeapon = 0;
    void Start()
    {
        SelectItem(indexWeapon);
    }
    public void SelectItem(int _index)
    {
        // Kept here so ClickSelect uses the item that was last snapped to or chosen.
        indexWeapon = _index;
        scrollRect.SelectItem(indexWeapon);
    }
    public void ClickSelect()
    {
        Debug.Log("ClickSelect indexWeapon " + indexWeapon);
        List<int> arrTemp = new List<int>();
        int listPlayerCount = 1;
        int charaCode = 0;

        // Maps weapon index 0–3 to a character code; any other index leaves charaCode at 0, the
        // same code as index 2.
        if (indexWeapon == 0)
            charaCode = 36;
        else if (indexWeapon == 1)
            charaCode = 2;
        else if (indexWeapon == 2)
            charaCode = 0;
        else if (indexWeapon == 3)
            charaCode = 11;
        
        Singleton<World>.Instance.indexFavoriteWeapon = indexWeapon;

        panelFindPlayer.gameObject.SetActive(true);
        panelFindPlayer.SetPlayData(charaCode, 0, listPlayerCount);
        Singleton<World>.Instance.AddNewPlayer(charaCode, listPlayerCount);
    }
    public void ClickPlayerOK()
    {
        Singleton<World>.Instance.LoadScene("Lobby Main");
    }
}
