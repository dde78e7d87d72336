/*
 * Fills one ranking row with rank, name, score and a player skin.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;

public class PanelArcadeLobby_Rank_ListItem : MonoBehaviour
{
    public TextMeshProUGUI textPlayerRank;
    public Text textPlayerName;
    public TextMeshProUGUI textPlayerScore;

    public CtrPlayerUI ctrPlayerUI;

    public GameObject[] objRanks;

    public bool bMyRank = false;

    public void SetItem(int _rank, string _name, int _score, int _playerID = -1, int _grade = 0)
    {
        // Ranks above 3 show the number; ranks 1 to 3 hide it and enable the matching badge, rank
        // 1 using objRanks[0], so objRanks needs three entries and rank must be at least 1.
        if (_rank > 3)
        {
            if (textPlayerRank != null)
            {
                textPlayerRank.gameObject.SetActive(true);
                textPlayerRank.text = _rank.ToString();
            }
        }
        else
        {
            if (bMyRank == true)
            {
                textPlayerRank.gameObject.SetActive(false);
                objRanks[_rank - 1].SetActive(true);
            }
            else
            {
                if (textPlayerRank != null)
                {
                    textPlayerRank.gameObject.SetActive(false);
                    objRanks[_rank - 1].SetActive(true);
                }
            }
        }

        textPlayerName.text = _name;
        // N0 adds group separators and no decimals.
        textPlayerScore.text = _score.ToString("N0");

        // A playerID of -1, the default, gets a random skin.
        if (_playerID != -1)
        {
            ctrPlayerUI.SetPlaySkin(_playerID);
        }
        else
        {
            ctrPlayerUI.SetPlaySkin_Random();
        }
    }
}
