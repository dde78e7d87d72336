/*
 * Shows a panel of survivors that can be bought, backed by World.listSearchPlayer, so the offer
 * list outlives the panel. Start calls SetData, which links each slot item back to this panel and
 * hides every slot. It then either restores the saved entries or rolls a fresh list through
 * ChangePlayerList. A roll fills every slot but the last with cap-priced picks of tier 1 to 5, and
 * the last slot with a bullet-priced pick of tier 3 to 5. A reroll costs 100 bullets; without them
 * the store opens and this panel is destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

public class PanelPlayerSearch : MonoBehaviour
{
    /// <summary>
    /// Slot items in display order; slot i shows listSearchPlayer[i], and ChangePlayerList puts the
    /// bullet-priced offer in the last slot.
    /// </summary>
    public PanelPlayerSearch_Item[] searchPlayers;

    public TextMeshProUGUI textCapCount;
    public TextMeshProUGUI textBulletCount;
    // Use this for initialization
    void Start()
    {
        SetData();
    }

    public void SetData()
    {
        UpdateResourceInfo();

        // Every slot gets its back-reference first, because a purchase reads
        // panelPlayerSearch.searchPlayers to renumber its siblings.
        for (int i = 0; i < searchPlayers.Length; i++)
        {
            searchPlayers[i].panelPlayerSearch = this;
            searchPlayers[i].gameObject.SetActive(false);
        }

        int count = Singleton<World>.Instance.listSearchPlayer.Count;
        if (count == 0)
        {
            ChangePlayerList();
        }
        else
        {
            // Restores saved entries into slots 0 to count-1, so count must not exceed
            // searchPlayers.Length. Slots past count stay hidden, which is how bought offers stay
            // gone after a reopen.
            for (int i = 0; i < count; i++)
            {
                searchPlayers[i].indexItem = i;
                searchPlayers[i].gameObject.SetActive(true);

                PlayerInfo tPlayer = Singleton<World>.Instance.listSearchPlayer[i];
                // Bullet mode comes from the saved entry, not the slot position, because removals
                // move the bullet entry to a lower index. It is also set before SetPlayerData,
                // which prices by it.
                if (tPlayer.stateBulletMode == 1)
                {
                    searchPlayers[i].bBulletMode = true;
                }
                else
                {
                    searchPlayers[i].bBulletMode = false;
                }
                searchPlayers[i].SetPlayerData(tPlayer.playerID, tPlayer.playerGrade, tPlayer.playerTier);
            }
        }
    }

    public void UpdateResourceInfo()
    {
        // N0 gives group separators and no decimals, e.g. 12345 becomes "12,345" in an English
        // culture.
        textBulletCount.text = Singleton<World>.Instance.countBullet.ToString("N0");
        textCapCount.text = Singleton<World>.Instance.countCap.ToString("N0");
    }
        
    public void ChangePlayerList()
    {
        // Drops the old offer before the new one is recorded through AddNewSearchPlayer, one call
        // per slot in slot order.
        Singleton<World>.Instance.listSearchPlayer.Clear();

        int iMaxCount = Google2u.character.Instance.Rows.Count;
        for (int i = 0; i < searchPlayers.Length - 1; i++)
        {
            //티어추첨
            int tier = 1;
            // Weighted draw: 1 to 7000 gives tier 1, 7001 to 9000 tier 2, 9001 to 9600 tier 3,
            // 9601 to 9900 tier 4, and anything higher tier 5. For example, a roll of 9250 gives
            // tier 3.
            int randTier = Random.Range(1, 10000);
            if (randTier >= 1 && randTier <= 7000)
            {
                tier = 1;
            }
            else if (randTier >= 7001 && randTier <= 9000)
            {
                tier = 2;
            }
            else if (randTier >= 9001 && randTier <= 9600)
            {
                tier = 3;
            }
            else if (randTier >= 9601 && randTier <= 9900)
            {
                tier = 4;
            }
            else if (randTier >= 9901 && randTier <= 10000)
            {
                tier = 5;
            }


            // Candidates are rows of the drawn tier with _get_type 0. At least one must exist, or
            // the indexing below throws on an empty list.
            List<int> listID = new List<int>();
            for (int j = 0; j < iMaxCount; j++)
            {
                Google2u.characterRow ROW = Google2u.character.Instance.Rows[j];
                if (tier == ROW._tier && ROW._get_type == 0)
                {
                    listID.Add(ROW._id);
                }
            }

            // Holds the chosen row's _id, which SetPlayerData then uses directly as a row index.
            int randIndex = listID[Random.Range(0, listID.Count)];
            searchPlayers[i].gameObject.SetActive(true);
            searchPlayers[i].bBulletMode = false;
            searchPlayers[i].indexItem = i;
            searchPlayers[i].SetPlayerData(randIndex, 0, tier);
            // Rolled entries always get grade 0, and the last argument is 0 here but 1 for the
            // bullet slot below.
            Singleton<World>.Instance.AddNewSearchPlayer(randIndex, tier, 0, 0);
        }

        //티어추첨
        int tTier = 3;
        // The bullet slot never gets tier 1 or 2: 1 to 8000 gives tier 3, 8001 to 9500 tier 4, and
        // higher gives tier 5. For example, 8600 gives tier 4.
        int tRandTier = Random.Range(1, 10000);
        if (tRandTier >= 1 && tRandTier <= 8000)
        {
            tTier = 3;
        }
        else if (tRandTier >= 8001 && tRandTier <= 9500)
        {
            tTier = 4;
        }
        else if (tRandTier >= 9501 && tRandTier <= 10000)
        {
            tTier = 5;
        }

        List<int> tListID = new List<int>();
        for (int j = 0; j < iMaxCount; j++)
        {
            Google2u.characterRow ROW = Google2u.character.Instance.Rows[j];
            if (tTier == ROW._tier && ROW._get_type == 0)
            {
                tListID.Add(ROW._id);
            }
        }
        int tRandIndex = tListID[Random.Range(0, tListID.Count)];
        int tIndex = searchPlayers.Length - 1;
        searchPlayers[tIndex].gameObject.SetActive(true);
        searchPlayers[tIndex].bBulletMode = true;
        searchPlayers[tIndex].indexItem = tIndex;
        searchPlayers[tIndex].SetPlayerData(tRandIndex, 0, tTier);
        Singleton<World>.Instance.AddNewSearchPlayer(tRandIndex, tTier, 0, 1);

        StartCoroutine(RenewItemCo());
    }

    IEnumerator RenewItemCo()
    {
        // Every slot goes off, then back on after 0.1 s of scaled time, so the new list blinks.
        // With a time scale of 0 the slots stay hidden.
        for (int i = 0; i < searchPlayers.Length; i++)
        {
            searchPlayers[i].gameObject.SetActive(false);
        }
        yield return new WaitForSeconds(.1f);
        for (int i = 0; i < searchPlayers.Length; i++)
        {
            searchPlayers[i].gameObject.SetActive(true);
        }
    }

    public void ClickChangeList()
    {
        // The 100 bullets are deducted before the reroll runs.
        if (Singleton<World>.Instance.countBullet >= 100)
        {
            Singleton<World>.Instance.countBullet -= 100;
            ChangePlayerList();
        }
        else
        {
            LobbyController.instance.ClosePanelUpdateData();
            LobbyController.instance.OpenStore(3, false);
            Destroy(gameObject);
        }
    }

    public void ClickBulletStore()
    {
        LobbyController.instance.ClosePanelUpdateData();
        LobbyController.instance.OpenStore(3, false);
        Destroy(gameObject);
    }

    public void ClosePanel()
    {
        LobbyController.instance.OpenSurvivor();
        Destroy(gameObject);
    }
}
