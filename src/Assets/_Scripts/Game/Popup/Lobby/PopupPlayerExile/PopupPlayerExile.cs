/*
 * Shows what removing one player from the world's player list will give back, and grants it when
 * the player confirms. On start it caches the popup's first child and computes the rewards:
 * experience for every level below the player's level, parts for every weapon level below the
 * weapon level, and three upgrade item counts read from a table row. Confirming removes the
 * player, refreshes any lobby views that exist, adds the rewards to the world, saves and destroys
 * the popup. indexPlayer must be set before Start runs.
 */
using UnityEngine;
using DG.Tweening;
using TMPro;

public class PopupPlayerExile : MonoBehaviour
{
    [System.NonSerialized]
    public int indexPlayer;

    [System.NonSerialized]
    public GameObject objPanelPlayerDetail;
    private GameObject objDefault;

    public TextMeshProUGUI textExp;
    public TextMeshProUGUI textParts;
    public TextMeshProUGUI textUpgradeItem01;
    public TextMeshProUGUI textUpgradeItem02;
    public TextMeshProUGUI textUpgradeItem03;

    private int exp = 0;
    private int parts = 0;

    private int countItem01 = 0;
    private int countItem02 = 0;
    private int countItem03 = 0;

    // Start is called before the first frame update
    void Start()
    {
        // Cached here because ClickExile hides this child before the popup is destroyed.
        objDefault = transform.GetChild(0).gameObject;

        SetData();
    }

    void SetData()
    {
        PlayerInfo playerInfo = Singleton<World>.Instance.listPlayer[indexPlayer];

        exp = 0;
        // Example: at level 3 this adds the costs for levels 1 and 2; at level 1 or below the loop
        // does not run and exp stays 0.
        for (int i = 1; i < playerInfo.playerLevel; i++)
        {
            exp += playerInfo.GetNeedLevepUpExp(i);
        }

        parts = 0;
        for (int i = 1; i < playerInfo.playerWeaponLevel; i++)
        {
            parts += playerInfo.GetNeedWeaponLevepUpExp(i);
        }

        textExp.text = "+" + exp.ToString();
        textParts.text = "+" + parts.ToString();

        // The row key joins the player's tier and grade.
        Google2u.delete_reward_tableRow row = Google2u.delete_reward_table.Instance.GetRow("Player_" + playerInfo.playerTier + "_" + playerInfo.playerGrade);
        countItem01 = row._count_upgrade01;
        countItem02 = row._count_upgrade02;
        countItem03 = row._count_upgrade03;
        // Negative counts are clamped to zero, so they never lower the world's item totals.
        if(countItem01 < 0)
            countItem01 = 0;
        if (countItem02 < 0)
            countItem02 = 0;
        if (countItem03 < 0)
            countItem03 = 0;

        textUpgradeItem01.text = "+" + countItem01.ToString();
        textUpgradeItem02.text = "+" + countItem02.ToString();
        textUpgradeItem03.text = "+" + countItem03.ToString();
    }

    public void ClickExile()
    {
        Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_delete");

        Debug.Log("ClickExile indexPlayer " + indexPlayer);
        Debug.Log("Player Count " + Singleton<World>.Instance.listPlayer.Count);

        // The rewards were computed in SetData, so removing the player first does not change them.
        Singleton<World>.Instance.RemovePlayerInfo(indexPlayer);

        Singleton<World>.Instance.groupInfo.AddCountExilePlayer();

        if (LobbyController.instance.ctrPlayer != null)
            LobbyController.instance.ctrPlayer.UpdatePlayerList();

        if(CampMgr_SurvivorMgr.Instance != null)
            CampMgr_SurvivorMgr.Instance.UpdatePlayerInfo();

        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradePlayer();
        }

        objDefault.SetActive(false);

        Singleton<World>.Instance.exp += exp;
        Singleton<World>.Instance.countParts += parts;

        Singleton<World>.Instance.countUpgradeItem01 += countItem01;
        Singleton<World>.Instance.countUpgradeItem02 += countItem02;
        Singleton<World>.Instance.countUpgradeItem03 += countItem03;

        // Saves after all five totals are added.
        Singleton<World>.Instance.SaveData();

        Destroy(this.gameObject);
    }

    public void ClickClose()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        Destroy(this.gameObject);
    }
}
