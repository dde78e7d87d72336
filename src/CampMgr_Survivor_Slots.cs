/*
 * Holds one row of survivor slots, wiring each slot to the manager and giving it the flat index
 * row times slot count plus position.
 */
using System;
using UnityEngine;

public class CampMgr_Survivor_Slots : MonoBehaviour 
{
    [NonSerialized]
    public int indexSlots;

    public CampMgr_Survivor_Slot[] slot;

    public void InitData(CampMgr_Survivor_SlotMgr _mgr) 
    {
        int length = slot.Length;

        for (int i = 0; i < length; i++) 
        {
            slot[i].slotMgr = _mgr;
            slot[i].indexSlot = (indexSlots * length) + i;
            slot[i].InitData();
        }
    }
}
