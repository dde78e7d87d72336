/*
 * One selectable entry in a player-change list: SetPlayerData fills the card and marks the player
 * as infected or dispatched, and ClickPlayerItem forwards indexPlayer to
 * panelPlayerChange.SelectItem unless the entry is checked, infected or dispatched.
 */
using UnityEngine;

public class PanelPlayerChange_Item : MonoBehaviour
{
    public int indexPlayer = 0;
    public PanelPlayerChange panelPlayerChange;
    public CtrPlayerCard playerCard;
    public GameObject objSelected;
    public GameObject objDispatch;
    public GameObject[] objInfections;
    private bool bCheck = false;
    private bool bInfection = false;
    private bool bDispatch = false;

    [System.NonSerialized]
    public int weaponType = 0;

    public CanvasGroup canvasGroup;

    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        playerCard.SetPlayerData(_playerInfo);

        weaponType = _playerInfo.playerWeaponType;

		// Only a stateSerum of exactly 1 counts as infected; every infection marker follows the
		// same flag.
		if (_playerInfo.stateSerum == 1)
		{
             bInfection = true;
        }
        else
		{
             bInfection = false;
        }

        for (int i = 0; i < objInfections.Length; i++)
        {
            objInfections[i].SetActive(bInfection);
        }

		if (_playerInfo.stateDispatch == 1)
		{
             bDispatch = true;
        }
        else
		{
             bDispatch = false;
        }

        // Dispatched entries are dimmed to 40% opacity as well as marked.
        if (bDispatch)
        {
            objDispatch.SetActive(true);
            canvasGroup.alpha = 0.4f;
        }
        else
        {
            objDispatch.SetActive(false);
            canvasGroup.alpha = 1f;
        }
    }

    public void ClickSelect()
    {
        // Turns the marker on without setting bCheck, so clicks stay allowed; SetCheck updates
        // both.
        objSelected.SetActive(true);
    }

    public void ClickPlayerItem()
    {
        // The sound plays even when the click is then ignored.
        SoundManager.Instance.PlayEffect("btn_researcher");
        if (bCheck)
        {
            return;
        }
        if (bInfection)
        {
            return;
        }
        if (bDispatch)
        {
            return;
        }
        panelPlayerChange.SelectItem(indexPlayer);
        Debug.Log("ClickPlayerItem");
    }

    public void SetCheck(bool _bCheck)
    {
        bCheck = _bCheck;
        if (_bCheck)
        {
            objSelected.SetActive(true);
        }
        else
        {
            objSelected.SetActive(false);
        }
    }
}
