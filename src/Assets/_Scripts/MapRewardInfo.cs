/*
 * Shows which rewards a map can yield: every slot is reset to its default sprite, then a
 * hard-coded table keyed by map ID fills the leading slots with sprite indexes for
 * MapRewardInfo_Item.
 */
using UnityEngine;

public class MapRewardInfo : MonoBehaviour
{
    public MapRewardInfo_Item[] rewardItems;

    public void SetData(int _mapID)
    {
        Debug.Log("_mapID " + _mapID);

        for (int i = 0; i < this.rewardItems.Length; i++)
        {
            // Clearing first keeps icons from the previous map out of slots the new map does not
            // use.
            this.rewardItems[i].SetItem(-1);
        }

        // IDs with no branch leave every slot at the default. Map 104, for example, sets slot 0 to
        // sprite 4 and slot 1 to sprite 5 and leaves the rest default.
        if (_mapID == 101)
        {
            this.rewardItems[0].SetItem(2);
        }
        else if (_mapID == 102)
        {
            this.rewardItems[0].SetItem(1);
        }
        else if (_mapID == 103)
        {
            this.rewardItems[0].SetItem(3);
        }
        else if (_mapID == 104)
        {
            this.rewardItems[0].SetItem(4);
            this.rewardItems[1].SetItem(5);
        }
        else if (_mapID == 201)
        {
            this.rewardItems[0].SetItem(3);
            this.rewardItems[1].SetItem(6);
        }
        else if (_mapID == 202)
        {
            this.rewardItems[0].SetItem(1);
            this.rewardItems[1].SetItem(2);            
        }
        else if (_mapID == 203)
        {
            // Filling five slots needs rewardItems to hold at least five entries; maps 301 and 306
            // need six.
            this.rewardItems[0].SetItem(1);
            this.rewardItems[1].SetItem(2);
            this.rewardItems[2].SetItem(3);
            this.rewardItems[3].SetItem(4);
            this.rewardItems[4].SetItem(5);
        }
        else if (_mapID == 204)
        {
            this.rewardItems[0].SetItem(3);
            this.rewardItems[1].SetItem(5);
            this.rewardItems[2].SetItem(7);
            this.rewardItems[3].SetItem(8);
        }
        else if (_mapID == 205)
        {
            this.rewardItems[0].SetItem(1);
            this.rewardItems[1].SetItem(2);
            this.rewardItems[2].SetItem(10);            
        }
        else if (_mapID == 206)
        {
            this.rewardItems[0].SetItem(1);
            this.rewardItems[1].SetItem(2);
            this.rewardItems[2].SetItem(3);
            this.rewardItems[3].SetItem(5);           
        }
        else if (_mapID == 301)
        {
            this.rewardItems[0].SetItem(1);
            this.rewardItems[1].SetItem(2);
            this.rewardItems[2].SetItem(3);
            this.rewardItems[3].SetItem(4);
            this.rewardItems[4].SetItem(5);
            this.rewardItems[5].SetItem(13);
        }
        else if (_mapID == 302)
        {
            // Index 0 is a real sprite here; only -1 means empty.
            this.rewardItems[0].SetItem(0);
            this.rewardItems[1].SetItem(1);
            this.rewardItems[2].SetItem(2);
        }
        else if (_mapID == 303)
        {
            this.rewardItems[0].SetItem(3);
            this.rewardItems[1].SetItem(4);
        }
        else if (_mapID == 304)
        {
            this.rewardItems[0].SetItem(3);
            this.rewardItems[1].SetItem(5);
            this.rewardItems[2].SetItem(7);
            this.rewardItems[3].SetItem(11);
        }
        else if (_mapID == 305)
        {
            this.rewardItems[0].SetItem(0);
            this.rewardItems[1].SetItem(1);
            this.rewardItems[2].SetItem(2);
            this.rewardItems[3].SetItem(3);
            this.rewardItems[4].SetItem(5);
        }
        else if (_mapID == 306)
        {
            // Each slot indexes its own spriteItems, so these slots must hold sprites up to
            // indexes 9 through 15 respectively.
            this.rewardItems[0].SetItem(9);
            this.rewardItems[1].SetItem(10);
            this.rewardItems[2].SetItem(12);
            this.rewardItems[3].SetItem(13);
            this.rewardItems[4].SetItem(14);
            this.rewardItems[5].SetItem(15);
        }


    }
}
