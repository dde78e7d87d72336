/*
 * Shows one weapon type's requirement on the dispatch preparation screen and reports through
 * bActive whether it is met. InitData sets the required number and UpdateCountInfo the selected
 * number. Both redraw through SetData, which shows exactly one of the empty, default and complete
 * views.
 */
using UnityEngine;
using TMPro;

public class WeaponItem_DispatchReady : MonoBehaviour {

    public GameObject objEmpty;
    public GameObject objDefault;
    public GameObject objComplete;


    public int countNeedPlayer;

    public int countCurrentPlayer;

    public TextMeshProUGUI textCount_CurrentPlayer_Empty;

    public TextMeshProUGUI textCount_NeedPlayer;
    public TextMeshProUGUI textCount_CurrentPlayer;

    public TextMeshProUGUI textCount_NeedPlayer_Complete;
    public TextMeshProUGUI textCount_CurrentPlayer_Complete;

    [System.NonSerialized]
    public bool bActive = false;

    public void InitData(int _totalcount) {
        countNeedPlayer = _totalcount;

        SetData();
    }

    public void SetData() {
        // A slot that needs no players always counts as met, and its empty view still shows how
        // many of that type are selected.
        bActive = false;

        if (countNeedPlayer == 0) {
            objEmpty.SetActive(true);
            objDefault.SetActive(false);
            objComplete.SetActive(false);

            textCount_CurrentPlayer_Empty.text = countCurrentPlayer.ToString();
            bActive = true;
        } else {
            // Selecting more than required still counts as met: 3 selected against 2 needed shows
            // the complete view.
            if (countCurrentPlayer >= countNeedPlayer) {
                objEmpty.SetActive(false);
                objDefault.SetActive(false);
                objComplete.SetActive(true);

                textCount_NeedPlayer_Complete.text = countNeedPlayer.ToString();
                textCount_CurrentPlayer_Complete.text = countCurrentPlayer.ToString();
                bActive = true;
            } else {
                objEmpty.SetActive(false);
                objDefault.SetActive(true);
                objComplete.SetActive(false);

                textCount_NeedPlayer.text = countNeedPlayer.ToString();
                textCount_CurrentPlayer.text = countCurrentPlayer.ToString();
                bActive = false;
            }
        }
    }

    public void UpdateCountInfo(int _count) {
        countCurrentPlayer = _count;

        SetData();
    }
}
