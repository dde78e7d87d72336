using UnityEngine;

// The arcade lobby's rank part: shows the season info and the ranking of PanelArcadeLobby_Left_Rank.
public class PanelArcadeLobby_Rank : MonoBehaviour
{
    public PanelArcadeLobby_Left_Rank leftRank;

    public void SetData()
    {
        leftRank.SetData_SeasonInfo();
        leftRank.SetData_Rank();
    }
}
