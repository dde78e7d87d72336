/*
 * Builds the item list an upgrade needs and checks it against stock. SetPlayerData looks up the
 * recipe row for the survivor's tier, grade and weapon type and fills the item slots in order. It
 * sets bEnableUpgrade only when every recipe entry is covered. DeleteItems later asks each slot to
 * remove its items from World.
 */
using System.Collections.Generic;
using UnityEngine;

public class CampMgr_SurvivorUpgrade_Resource : MonoBehaviour
{
    // Panel Info Icons
    public CampMgr_SurvivorUpgrade_Resource_Item[] items;

    // To be able to upgrade
    public bool bEnableUpgrade;

    PlayerInfo playerInfo;

    /// <summary>
    /// These are parallel lists: the ID at each position goes with the count at the same position.
    /// </summary>
    List<int> listRecipeItemID = new List<int>();
    List<int> listRecipeItemCount = new List<int>();

    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        int pID = _playerInfo.playerID; 
        int pGrade = _playerInfo.playerGrade;

        // The lists are rebuilt before the slot loop so that it reads the current recipe.
        GetRecipeData(_playerInfo.playerTier, _playerInfo.playerGrade, _playerInfo.playerWeaponType);

        bEnableUpgrade = false;

        int ctrExistItem = 0;
        for (int i = 0; i < items.Length; i++)
        {
            // Slots beyond the recipe's entries get ID -1 and show as disabled. If the recipe has
            // more entries than there are slots, the extras are never counted, so the check below
            // fails.
            if (i < listRecipeItemID.Count)
            {
                items[i].SetData(listRecipeItemID[i], listRecipeItemCount[i]);
                if (items[i].bExistItem)
                {
                    ctrExistItem++;
                }
            }
            else
            {
                items[i].SetData(-1, 0);
            }
        }

        // An empty recipe (no row, or every entry -1) gives 0 == 0, so the upgrade counts as
        // possible with no items.
        if (ctrExistItem == (listRecipeItemID.Count))
        {
            bEnableUpgrade = true;
        }
    }

    void GetRecipeData(int _tier, int _grade, int _weaponType)
    {
        listRecipeItemID.Clear();
        listRecipeItemCount.Clear();

        Google2u.promote_recipeRow info = Singleton<MgrData>.Instance.GetPlayerUpradeRecipe(_tier, _grade, _weaponType);

        // With no matching row, both lists stay empty.
        if (info == null)
            return;

        // -1 marks an unused entry. Used entries are appended in order, so a gap in the row leaves
        // no gap in the lists.
        if (info._recipe_1_item != -1)
        {
            listRecipeItemID.Add(info._recipe_1_item);
            listRecipeItemCount.Add(info._recipe_1_count);
        }

        if (info._recipe_2_item != -1)
        {
            listRecipeItemID.Add(info._recipe_2_item);
            listRecipeItemCount.Add(info._recipe_2_count);
        }

        if (info._recipe_3_item != -1)
        {
            listRecipeItemID.Add(info._recipe_3_item);
            listRecipeItemCount.Add(info._recipe_3_count);
        }

        if (info._recipe_4_item != -1)
        {
            listRecipeItemID.Add(info._recipe_4_item);
            listRecipeItemCount.Add(info._recipe_4_count);
        }

        if (info._recipe_5_item != -1)
        {
            listRecipeItemID.Add(info._recipe_5_item);
            listRecipeItemCount.Add(info._recipe_5_count);
        }

        if (info._recipe_6_item != -1)
        {
            listRecipeItemID.Add(info._recipe_6_item);
            listRecipeItemCount.Add(info._recipe_6_count);
        }
    }

    public void DeleteItems()
    {
        // Each slot removes items only if it was set with a real ID and had enough stock at its
        // last SetData.
        for (int i = 0; i < items.Length; i++)
        {
            items[i].DeleteItem();
        }
    }
}
