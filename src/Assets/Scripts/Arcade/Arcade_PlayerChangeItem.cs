/*
 * One character card in the arcade character-change panel: a click forwards indexPlayer to
 * panelPlayerChange.SelectItem unless SetCheck has marked the card checked, and objSelected
 * mirrors that checked flag.
 */
using UnityEngine;
using DG.Tweening;

public class Arcade_PlayerChangeItem : MonoBehaviour
{
    public int indexPlayer;

    public PanelPlayerChange_Arcade panelPlayerChange;
    public CtrPlayerCard playerCard;

    public GameObject objSelected;

    bool bCheck;

    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        playerCard.SetPlayerData(_playerInfo);
    }

    public void ClickSelect()
    {
		objSelected.SetActive(true);
    }
	
	public void ClickPlayerItem()
	{
		SoundManager.Instance.PlayEffect ("btn_researcher");
		
		// A checked card still plays the click sound but does not reselect itself.
		if(bCheck){
		return;
			}
		
		panelPlayerChange.SelectItem (indexPlayer);
		Debug.Log ("ClickPlayerItem");
	}

    public void SetCheck (bool _bCheck)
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
