// The lobby's "new" markers: each shows while there is something to take or do behind its button.
using UnityEngine;

public class MgrNewItems : MonoBehaviour
{
    /// <summary>
    /// Awake sets this and nothing clears it. If two of these exist, the one whose Awake runs last
    /// is the one others reach.
    /// </summary>
    public static MgrNewItems Instance;

    public GameObject objHidden;
    public GameObject objHidden_GiftBox;
    public GameObject objHidden_Spin;
    public GameObject objSearchPlayer;
    public GameObject objUpgradePlayer;
    public GameObject objUpgradeBuilding;
    public GameObject objUpgradeStoreItem;
    public GameObject objBookList;

    /// <summary>
    /// Only Check_HiddenMenu reads this. While it is true, objHidden stays off even when something
    /// inside is pending, so call Check_HiddenMenu again after changing it.
    /// </summary>
    public bool bIsOpenHiddenMenu;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Every marker is computed once here. Later changes to gifts, spins, items or levels need the
    /// matching Check_ call, because nothing here polls.
    /// </summary>
    void Start()
    {
        Check_SearchPlayer();
        Check_UpgradePlayer();
        Check_UpgradeBuilding();
        Check_UpgradeStoreItem();
        Check_BookList();
        Check_HiddenMenu();
    }

    public void Check_HiddenMenu()
    {
        // The two inner markers are refreshed first because their activeSelf values feed the
        // combined result below.
        Check_Hidden_GiftBox();
        Check_Hidden_Spin();

        MgrData data = Singleton<MgrData>.Instance;
        MgrMission mission = Singleton<MgrMission>.Instance;
        // A like state of 0 counts as pending. A mission counts only while it shows a notice and
        // is not complete.
        bool b = objHidden_GiftBox.activeSelf || objHidden_Spin.activeSelf
            || data.stateFacebookLike == 0 || data.stateTwitterLike == 0 || data.stateNanooLike == 0
            || mission.listMission.Exists(m => m.bShowNotice && !m.bComplete)
            || mission.listDailyMission.Exists(m => m.bShowNotice && !m.bComplete);
        objHidden.SetActive(b && !bIsOpenHiddenMenu);
    }

    public void Check_Hidden_GiftBox()
    {
        objHidden_GiftBox.SetActive(Singleton<MgrNetwork>.Instance.listGiftItem.Count > 0);
    }

    public void Check_Hidden_Spin()
    {
        // The spin marker shows unless both the "SpinFree" and "SpinSpecial" flags are set.
        objHidden_Spin.SetActive(!PlayerPrefs2.GetBool("SpinFree") || !PlayerPrefs2.GetBool("SpinSpecial"));
    }

    public void Check_SearchPlayer()
    {
        objSearchPlayer.SetActive(!PlayerPrefs2.GetBool("bPlayerSearch"));
    }

    public void Check_BookList()
    {
        objBookList.SetActive(Singleton<MgrData>.Instance.Check_BookListReward());
    }

    public void Check_UpgradePlayer()
    {
        objUpgradePlayer.SetActive(Singleton<World>.Instance.listPlayer.Exists(p => EnableUpgradePlayer(p)));
    }

    public bool EnableUpgradePlayer(PlayerInfo _info)
    {
        // Grade 4 and above can't be upgraded, so those players never light the marker.
        if (_info.playerGrade >= 4)
        {
            return false;
        }

        // The countBullet cost is 100 per tier, e.g. 300 for a tier-3 player, but it is 0 while
        // indexTutorial_Upgrade is 1.
        int cost = Singleton<MgrTutorial>.Instance.indexTutorial_Upgrade == 1 ? 0 : 100 * _info.playerTier;
        Google2u.promote_recipeRow r = Singleton<MgrData>.Instance.GetPlayerUpradeRecipe(_info.playerTier, _info.playerGrade, _info.playerWeaponType);
        if (r == null || Singleton<World>.Instance.countBullet < cost)
        {
            return false;
        }

        // The && chain stops at the first recipe slot the stock can't cover.
        return HasItem(r._recipe_1_item, r._recipe_1_count) && HasItem(r._recipe_2_item, r._recipe_2_count)
            && HasItem(r._recipe_3_item, r._recipe_3_count) && HasItem(r._recipe_4_item, r._recipe_4_count)
            && HasItem(r._recipe_5_item, r._recipe_5_count) && HasItem(r._recipe_6_item, r._recipe_6_count);
    }

    bool HasItem(int _id, int _count)
    {
        // An id of -1 marks an empty recipe slot that needs nothing.
        if (_id == -1)
        {
            return true;
        }

        World w = Singleton<World>.Instance;
        // The ids and counts arrays are parallel, so the position of _id in ids picks the stock at
        // the same position in counts. For example, 203 sits at index 5 and is checked against
        // countKnife, so reorder both arrays together or neither.
        int[] ids = { 401, 402, 403, 201, 202, 203, 204, 205, 206, 207, 208 };
        int[] counts = { w.countUpgradeItem01, w.countUpgradeItem02, w.countUpgradeItem03, w.countArmor, w.countBomb, w.countKnife,
            w.countCan, w.countCompensator, w.countMagazine, w.countScope, w.countGrip };
        int index = System.Array.IndexOf(ids, _id);
        // An id not in the list counts as 0 owned, so it passes only when _count is 0 or less.
        return (index == -1 ? 0 : counts[index]) >= _count;
    }

    public void Check_UpgradeBuilding()
    {
        World w = Singleton<World>.Instance;
        MgrData d = Singleton<MgrData>.Instance;
        MgrTime t = Singleton<MgrTime>.Instance;

        // These arrays are parallel, with one index per building. Index 2, for example, is the
        // well in busy, levels, maxLevels, prices and counts.
        bool[] busy = { t.bBuilding01, t.bBuilding02, t.bBuilding03, t.bBuilding04, t.bBuilding05, t.bBuilding06 };
        int[] levels = { w.levelWaterInven, w.levelFoodInven, w.levelWell, w.levelFarm, w.levelDefenceWall, w.levelFence };
        int[] maxLevels = { 99, 99, 60, 60, 49, 30 };
        int[] prices = { d.GetPrice_WaterInven(), d.GetPrice_FoodInven(), d.GetPrice_Well(), d.GetPrice_Farm(), d.GetPrice_DefenceWall(), d.GetPrice_Fence() };
        // The first five buildings are paid in countWood and the last one in countFence.
        int[] counts = { w.countWood, w.countWood, w.countWood, w.countWood, w.countWood, w.countFence };

        bool b = false;
        for (int i = 0; i < busy.Length; i++)
        {
            // A building qualifies when MgrTime doesn't mark it busy, it is below its cap, and its
            // price is affordable. The well at level 60 never qualifies, because its cap is 60.
            if (!busy[i] && levels[i] < maxLevels[i] && counts[i] >= prices[i])
            {
                // The loop doesn't break early, but a single qualifying building is enough to show
                // the marker.
                b = true;
            }
        }
        objUpgradeBuilding.SetActive(b);
    }

    public void Check_UpgradeStoreItem()
    {
        World w = Singleton<World>.Instance;
        MgrData d = Singleton<MgrData>.Instance;

        // The last entry is countBattleBook rather than a level. It is capped at 200 and priced by
        // GetPrice_BattleBook like the others.
        int[] levels = { w.levelArmor, w.levelBomb, w.levelKnife, w.levelCan, w.levelCompensator, w.levelGrip, w.levelMagazine,
            w.levelBestWeapon, w.levelBrain, w.levelCar, w.levelFindFood, w.levelFindWater, w.levelFindWood, w.levelFindParts, w.countBattleBook };
        int[] maxLevels = { 1, 10, 3, 10, 10, 10, 10, 8, 10, 3, 10, 10, 10, 10, 200 };
        int[] prices = { d.price_Armor, d.price_Bomb, d.price_Knife, d.price_Can, d.price_Com, d.price_Grip, d.price_Mag,
            d.price_BestWeapon, d.price_Brain, d.price_Car, d.GetPrice_FindFood(), d.GetPrice_FindWater(), d.GetPrice_FindWood(), d.GetPrice_FindParts(), d.GetPrice_BattleBook() };

        bool b = false;
        for (int i = 0; i < levels.Length; i++)
        {
            // Every store item is paid from the same countCap stock.
            if (levels[i] < maxLevels[i] && w.countCap >= prices[i])
            {
                b = true;
            }
        }
        objUpgradeStoreItem.SetActive(b);
    }
}
