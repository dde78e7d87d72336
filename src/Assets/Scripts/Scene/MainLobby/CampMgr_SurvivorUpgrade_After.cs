/*
 * Shows a survivor as it would look after upgrading: its card, the star info for grade plus one,
 * and the star icons.
 */
using UnityEngine;

public class CampMgr_SurvivorUpgrade_After : MonoBehaviour
{
    public CtrPlayerCard playerCard;
    public CtrPlayerCard_Info_Upgrade playerCardInfo;

    public GameObject[] objStars;

    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        int grade = _playerInfo.playerGrade + 1;

        playerCard.SetPlayerData(_playerInfo);
        playerCardInfo.SetAfterStarData(grade);

        for (int i = 0; i < objStars.Length; i++)
        {
            // With playerGrade 2, grade is 3 here, so stars 0 to 3 show (four icons).
            if (i < grade + 1)
            {
                objStars[i].SetActive(true);
            }
            else
            {
                objStars[i].SetActive(false);
            }
        }
    }
}
