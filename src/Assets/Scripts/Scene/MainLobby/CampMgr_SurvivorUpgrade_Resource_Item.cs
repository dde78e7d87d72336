/*
 * One ingredient slot on the upgrade screen. SetData shows the item icon and an owned/required
 * count, coloring the owned figure red when short. It records in bExistItem whether stock covers
 * the requirement. DeleteItem later subtracts the required count from the matching World counter.
 * GetItemCount and DeleteItem map the same item IDs to World fields, so adding an item ID needs a
 * branch in both.
 */
using TMPro;
using UnityEngine;

public class CampMgr_SurvivorUpgrade_Resource_Item : MonoBehaviour
{
    public TextMeshProUGUI textCount;
    public CtrUpgradeItemUI ctrItemUI;
    public GameObject objDisable;
    public GameObject objEnable;

    public bool bExistItem;

    /// <summary>
    /// Kept from the last SetData so DeleteItem knows what to remove and how much.
    /// </summary>
    int id;
    int count;

    public void SetData(int _item_id, int _item_count)
    {
        id = _item_id;
        count = _item_count;

        // -1 marks an unused slot: its content is hidden, and bExistItem is false.
        if (id == -1)
        {
            bExistItem = false;
            objDisable.SetActive(true);
            objEnable.SetActive(false);
            return;
        }

        ctrItemUI.SetItem(id);

        int exitsItemCount = GetItemCount(id);
        // do not exist item.
        if (exitsItemCount < _item_count)
        {
            textCount.text = "<color=red>" + exitsItemCount.ToString() + "</color>/" + count.ToString();
            bExistItem = false;
        }
        else
        {
            // When stock covers the need, the owned figure shown is capped at the requirement:
            // owning 8 of 5 shows 5/5.
            exitsItemCount = count;
            textCount.text = exitsItemCount.ToString() + "/" + count.ToString();
            // exist item.
            bExistItem = true;
        }

        objDisable.SetActive(false);
        objEnable.SetActive(true);
    }

    public void DeleteItem()
    {
        if (id == -1)
            return;

        // This uses the bExistItem flag from the last SetData instead of rereading stock.
        if (bExistItem)
        {
            if (id == 401)
                Singleton<World>.Instance.countUpgradeItem01 -= count;
            else if (id == 402)
                Singleton<World>.Instance.countUpgradeItem02 -= count;
            else if (id == 403)
                Singleton<World>.Instance.countUpgradeItem03 -= count;
            else if (id == 201)
                Singleton<World>.Instance.countArmor -= count;
            else if (id == 202)
                Singleton<World>.Instance.countBomb -= count;
            else if (id == 203)
                Singleton<World>.Instance.countKnife -= count;
            else if (id == 204)
                Singleton<World>.Instance.countCan -= count;
            else if (id == 205)
                Singleton<World>.Instance.countCompensator -= count;
            else if (id == 206)
                Singleton<World>.Instance.countMagazine -= count;
            else if (id == 207)
                Singleton<World>.Instance.countScope -= count;
            else if (id == 208)
                Singleton<World>.Instance.countGrip -= count;
        }
    }

    int GetItemCount(int _id)
    {
        // An ID outside this list yields 0, so such an item reads as short whenever its required
        // count is above 0.
        int count = 0;

        if (_id == 401)
            count = Singleton<World>.Instance.countUpgradeItem01;
        else if (_id == 402)
            count = Singleton<World>.Instance.countUpgradeItem02;
        else if (_id == 403)
            count = Singleton<World>.Instance.countUpgradeItem03;
        else if (_id == 201)
            count = Singleton<World>.Instance.countArmor;
        else if (_id == 202)
            count = Singleton<World>.Instance.countBomb;
        else if (_id == 203)
            count = Singleton<World>.Instance.countKnife;
        else if (_id == 204)
            count = Singleton<World>.Instance.countCan;
        else if (_id == 205)
            count = Singleton<World>.Instance.countCompensator;
        else if (_id == 206)
            count = Singleton<World>.Instance.countMagazine;
        else if (_id == 207)
            count = Singleton<World>.Instance.countScope;
        else if (_id == 208)
            count = Singleton<World>.Instance.countGrip;

        return count;
    }
}
