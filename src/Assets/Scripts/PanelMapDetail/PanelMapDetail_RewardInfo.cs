/*
 * Fills the reward row of the map detail panel from a map ID. Every slot is first set to empty,
 * then a fixed table in code assigns reward IDs to the leading slots. A map with fewer rewards
 * therefore shows no leftovers from an earlier map, and an unlisted map ID leaves the whole row
 * empty.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PanelMapDetail_RewardInfo : MonoBehaviour
{
    public PanelMapDetail_RewardItemSlot[] rewardItems;

    public void SetData(int _mapID)
    {
        Debug.Log("_mapID " + _mapID);
        // The clearing pass has to come first. Without it, showing a two-reward map after a
        // four-reward map would leave slots 2 and 3 showing the old rewards.
        for (int i = 0; i < rewardItems.Length; i++)
        {
            rewardItems[i].SetItem(-1);
        }

        // Each branch fills slots from index 0 upward; for example, map 204 puts rewards 3, 5, 7
        // and 8 into slots 0 to 3.
        if (_mapID == 101)
        {
            rewardItems[0].SetItem(2);
        }
        else if (_mapID == 102)
        {
            rewardItems[0].SetItem(1);
        }
        else if (_mapID == 103)
        {
            rewardItems[0].SetItem(3);
        }
        else if (_mapID == 104)
        {
            rewardItems[0].SetItem(4);
            rewardItems[1].SetItem(5);
        }
        else if (_mapID == 201)
        {
            rewardItems[0].SetItem(6);
        }
        else if (_mapID == 202)
        {
            rewardItems[0].SetItem(1);
            rewardItems[1].SetItem(2);
        }
        else if (_mapID == 203)
        {
            rewardItems[0].SetItem(3);
            rewardItems[1].SetItem(4);
            rewardItems[2].SetItem(5);
        }
        else if (_mapID == 204)
        {
            rewardItems[0].SetItem(3);
            rewardItems[1].SetItem(5);
            rewardItems[2].SetItem(7);
            rewardItems[3].SetItem(8);
        }
        else if (_mapID == 205)
        {
            rewardItems[0].SetItem(1);
            rewardItems[1].SetItem(2);
            rewardItems[2].SetItem(3);
        }
        else if (_mapID == 206)
        {
            rewardItems[0].SetItem(0);
            rewardItems[1].SetItem(3);
        }
        else if (_mapID == 301)
        {
            rewardItems[0].SetItem(1);
            rewardItems[1].SetItem(2);
        }
        else if (_mapID == 302)
        {
            rewardItems[0].SetItem(0);
            rewardItems[1].SetItem(1);
            rewardItems[2].SetItem(2);
        }
        else if (_mapID == 303)
        {
            rewardItems[0].SetItem(3);
            rewardItems[1].SetItem(4);
        }
        else if (_mapID == 304)
        {
            rewardItems[0].SetItem(3);
            rewardItems[1].SetItem(5);
            rewardItems[2].SetItem(7);
        }
        else if (_mapID == 305)
        {
            rewardItems[0].SetItem(0);
            rewardItems[1].SetItem(1);
            rewardItems[2].SetItem(2);
            rewardItems[3].SetItem(3);
            rewardItems[4].SetItem(5);
        }
        else if (_mapID == 306)
        {
            // Map 306 fills six slots, so rewardItems needs at least six entries. All of its IDs
            // are 8 or above, which the slot draws at reduced scale.
            rewardItems[0].SetItem(9);
            rewardItems[1].SetItem(10);
            rewardItems[2].SetItem(12);
            rewardItems[3].SetItem(13);
            rewardItems[4].SetItem(14);
            rewardItems[5].SetItem(15);
        }
    }
}
