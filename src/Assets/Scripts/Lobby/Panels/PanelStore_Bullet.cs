/*
 * Refreshes every bullet-store list item, then the store's resource header so that the counts
 * match.
 */
using UnityEngine;
using TMPro;

public class PanelStore_Bullet : MonoBehaviour
{
    public PanelStore panelStore;
    public ListItem_Item_Bullet[] items;

    public void SetData()
    {
        for (int k = 0; k < items.Length; k++)
        {
            items[k].SetData();
        }

        panelStore.UpdateResourceInfo();
    }
}
