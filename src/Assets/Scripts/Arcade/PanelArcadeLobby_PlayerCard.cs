/*
 * Shows the arcade lobby player card, limited to players whose weapon type matches the arcade's
 * and whose playerID is not -1. With no such player, a disabled placeholder is shown instead. If
 * the current player does not qualify, SetData switches World's current player to the strongest
 * qualifying one before showing it.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelArcadeLobby_PlayerInfo : MonoBehaviour
{
    public CtrPlayerCard playerCard;

    public GameObject objDisableCard;

    public GameObject objChangePlayer;

    public void SetData()
    {
        int _weaponType = World.Instance.arcadeInfo.weaponType;

        List<PlayerInfo> _listBestPlayer = new List<PlayerInfo>();

        for (int i = 0; i < World.Instance.listPlayer.Count; i++)
        {
            if (World.Instance.listPlayer[i].playerWeaponType == _weaponType)
            {
                PlayerInfo _curPlayer = World.Instance.listPlayer[i];

                if (_curPlayer.playerID != -1)
                {
                    _listBestPlayer.Add(_curPlayer);
                }

            }
        }

        if (_listBestPlayer.Count == 0)
        {
            playerCard.gameObject.SetActive(false);
            objDisableCard.SetActive(true);

            return;
        }

        objDisableCard.SetActive(false);
        playerCard.gameObject.SetActive(true);

        if (World.Instance.currentPlayerInfo.playerWeaponType == _weaponType)
        {
            playerCard.SetPlayerData(World.Instance.currentPlayerInfo);
        }
        else
        {
            // Picks the highest GetPlayerDamage, keeping the first on ties; if no damage exceeds
            // 0, index 0 is used.
            float _damageGrade = 0;
            int _indexBestPlayer = 0;

            for (int i = 0; i < _listBestPlayer.Count; i++)
            {
                float _damageCurGrade = _listBestPlayer[i].GetPlayerDamage();

                if (_damageCurGrade > _damageGrade)
                {
                    _damageGrade = _damageCurGrade;
                    _indexBestPlayer = _listBestPlayer[i].index;
                }
            }

            World.Instance.SetPlayerInfo(_indexBestPlayer);

            playerCard.SetPlayerData(World.Instance.currentPlayerInfo);
        }
    }

    public void ClickChangePlayer()
    {
        // The change panel refreshes this card through SetData when it closes.
        objChangePlayer.SetActive(true);
    }
}
