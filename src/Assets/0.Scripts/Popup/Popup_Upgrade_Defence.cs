/*
 * Shows how the overall defence rate from World splits among wall, fence and players, and what the
 * wall and fence shares would become one level higher. It also totals the players in
 * World.listPlayer. SetData does all the work on every enable, after which the popup registers
 * with MgrPopupObject.
 */
using UnityEngine;

using TMPro;

public class Popup_Upgrade_Defence : MonoBehaviour
{

    public TextMeshProUGUI textDefenceRate;
    public TextMeshProUGUI textDefenceRate_Wall;
    public TextMeshProUGUI textDefenceRate_Fence;
    public TextMeshProUGUI textDefenceRate_Player;

    public TextMeshProUGUI textDefenceRate_Wall_Current;
    public TextMeshProUGUI textDefenceRate_Wall_Next;
    public TextMeshProUGUI textDefenceRate_Fence_Current;
    public TextMeshProUGUI textDefenceRate_Fence_Next;

    public TextMeshProUGUI textPlayerCount;
    public TextMeshProUGUI textPlayerLevel;
    public TextMeshProUGUI textWeaponLevel;

    private void OnEnable()
    {
        SetData();
        MgrPopupObject.Instance.objPopups.Add(gameObject);
    }

    public void SetData()
    {
        // 현재 방어율
        float defenceRate = Singleton<World>.Instance.DefenceWallRate();

        // 각 단계별 방어율
        float defenceRate_Wall = 100 * (float)Singleton<World>.Instance.levelDefenceWall;
        // The weights are 100 per wall level and 10 per fence level, while the player part comes
        // straight from World.
        float defenceRate_Fence = 10 * (float)Singleton<World>.Instance.levelFence;
        float defenceRate_Player = Singleton<World>.Instance.DefenceWall_PlayerRate();

        float totalRate = defenceRate_Wall + defenceRate_Fence + defenceRate_Player;

        // Each share is the overall rate scaled by its weight over the total: wall 200, fence 50
        // and player 50 give 300, so a 30% rate splits into 20%, 5% and 5%.
        float _rate_Wall = defenceRate * defenceRate_Wall / totalRate;
        float _rate_Fence = defenceRate * defenceRate_Fence / totalRate;
        float _rate_Player = defenceRate * defenceRate_Player / totalRate;

        textDefenceRate.text = defenceRate.ToString("0.00") + "%";
        textDefenceRate_Wall.text = _rate_Wall.ToString("0.00") + "%";
        textDefenceRate_Fence.text = _rate_Fence.ToString("0.00") + "%";
        textDefenceRate_Player.text = _rate_Player.ToString("0.00") + "%";

        // 다음 방어율
        float defenceRate_Wall_Next = Singleton<World>.Instance.DefenceWallRate_NextLevelDefenceWall();
        // Next-level shares raise one weight at a time: fence and player keep their current
        // weights, and the overall rate comes from the matching World next-level method.
        float defenceRate_Wall_NextValue = 100 * (float)(Singleton<World>.Instance.levelDefenceWall + 1);
        float totalRate_Next = defenceRate_Wall_NextValue + defenceRate_Fence + defenceRate_Player;
        float _rate_Wall_Next = defenceRate_Wall_Next * defenceRate_Wall_NextValue / totalRate_Next;


        // The fence works the same way, with its weight at levelFence plus one while the wall and
        // player weights stay current.
        float defenceRate_Fence_Next = Singleton<World>.Instance.DefenceWallRate_NextLevelFence();
        float defenceRate_Fence_NextValue = 10 * (float)(Singleton<World>.Instance.levelFence + 1);
        float totalRate_Next2 = defenceRate_Wall + defenceRate_Fence_NextValue + defenceRate_Player;
        float _rate_Fence_Next = defenceRate_Fence_Next * defenceRate_Fence_NextValue / totalRate_Next2;

        textDefenceRate_Wall_Current.text = _rate_Wall.ToString("0.00") + "%";
        textDefenceRate_Wall_Next.text = _rate_Wall_Next.ToString("0.00") + "%";
        textDefenceRate_Fence_Current.text = _rate_Fence.ToString("0.00") + "%";
        textDefenceRate_Fence_Next.text = _rate_Fence_Next.ToString("0.00") + "%";

        // 방어 투입 정보
        int playerCount = 0;
        // Levels and weapon levels are summed over every listed player, and the count equals the
        // list length; an empty list shows zeros.
        int playerLevel = 0;
        int weaponLevel = 0;
        for (int i = 0; i < Singleton<World>.Instance.listPlayer.Count; i++)
        {
            PlayerInfo info = Singleton<World>.Instance.listPlayer[i];
            playerLevel += info.playerLevel;
            weaponLevel += info.playerWeaponLevel;
            playerCount ++; 
        }

        textPlayerCount.text = playerCount.ToString();
        textPlayerLevel.text = playerLevel.ToString();
        textWeaponLevel.text = weaponLevel.ToString();
    }
}
