/*
 * Shows the price of one survivor slot and, on confirm, pays for it in caps. SetData must run
 * first: it stores the slot, shows its price and registers the popup, and ClickAddSlot then
 * charges that slot's price.
 */
using UnityEngine;
using TMPro;

public class PopupAddSlot : MonoBehaviour
{
    public TextMeshProUGUI textCost;

    public bool bBulletMode;

    public int cost;

    public CampMgr_Survivor_Slot slot;

    public void SetData(CampMgr_Survivor_Slot _slot)
    {
        this.gameObject.SetActive(true);

        slot = null;

        slot = _slot;

        textCost.text = slot.priceSlot.ToString();

        MgrPopupObject.Instance.objPopups.Add(this.gameObject);
    }

    public void ClickClose()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");
        this.gameObject.SetActive(false);
    }
    public void ClickAddSlot()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");
        // When caps fall short nothing is charged or added, yet the popup still closes.
        if (Singleton<World>.Instance.countCap >= slot.priceSlot)
        {
            Singleton<World>.Instance.countCap -= slot.priceSlot;

            slot.AddSlot();
        }

        this.gameObject.SetActive(false);
    }
}
