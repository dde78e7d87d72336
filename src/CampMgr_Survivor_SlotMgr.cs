/*
 * Builds and maintains the camp's survivor slot grid. Each instantiated prefab row carries two
 * slot components, and listPlayerItem holds the flat, ordered list of slots the player owns.
 * InitData, run from Start, creates rows from World's slot total and fills them from World's
 * player list; the Update, Check and Select methods later refresh those same slots in place. Each
 * slot has two separate markers: 'selected', which is pushed to World and the lobby, and 'check',
 * which decides what the detail panel shows. AddSlotItem extends the flat list by one slot and
 * prepares the next row or a lock.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class CampMgr_Survivor_SlotMgr : MonoBehaviour {

    public Transform contentPlayer;
    public GameObject objPrefabItem;
    public PopupAddSlot popupAddSlot;
   
    /// <summary>
    /// Index of the checked slot shown in the detail panel; it starts at 0 and changes only through
    /// CheckItem or the clamp in UpdatePlayerInfo.
    /// </summary>
    private int indexCheck;
    /// <summary>
    /// Row objects in creation order; slots[k] holds flat slots 2k and 2k+1.
    /// </summary>
    private List<CampMgr_Survivor_Slots> slots = new List<CampMgr_Survivor_Slots>();
    /// <summary>
    /// Flat slot list whose count is the number of usable slots; item i mirrors World.listPlayer[i]
    /// when that player exists.
    /// </summary>
    private List<CampMgr_Survivor_Slot> listPlayerItem = new List<CampMgr_Survivor_Slot>();
    private List<PlayerInfo> tempListPlayer = new List<PlayerInfo>();

    void Start() 
    {
        InitData();
    }

    /// <summary>
    /// Appends to slots and listPlayerItem without clearing them first.
    /// </summary>
    public void InitData() 
    {
        int indexPlayer = Singleton<World>.Instance.indexPlayer;
        for (int i = 0; i < Singleton<World>.Instance.totalCountPlayerSlot; i++) 
        {            
            // Maps the flat index to a row and a position, so i = 5 gives row 2, position 1. A new
            // row is instantiated whenever the position is 0, so the row exists before it is read
            // below.
            int indexSlots = i / 2;
            int indexItem = i % 2;
            
            if (indexItem == 0) {
                GameObject newItem = GameObject.Instantiate(objPrefabItem);
                newItem.transform.SetParent(contentPlayer);
                newItem.transform.localPosition = Vector3.zero;
                newItem.transform.localScale = Vector3.one;
                newItem.transform.eulerAngles = Vector3.zero;
                CampMgr_Survivor_Slots ctrSlots = newItem.GetComponent<CampMgr_Survivor_Slots>();
                ctrSlots.indexSlots = indexSlots;
                ctrSlots.InitData(this);
                
                slots.Add(ctrSlots);
            }

            CampMgr_Survivor_Slot slotItem = slots[indexSlots].slot[indexItem];
            // Slots beyond the player count get no player data here, but they are still added to
            // listPlayerItem.
            if (i < Singleton<World>.Instance.listPlayer.Count) 
            {            
                slotItem.SetPlayerData(Singleton<World>.Instance.listPlayer[i]);
                // The current leader is both selected and checked, and its data goes to the detail
                // panel.
                if (indexPlayer == i) {
                    slotItem.SetSelectedPlayer(true);
                    slotItem.SetCheck(true);
                    CampMgr_SurvivorMgr.Instance.playerDetail.SetPlayerData(Singleton<World>.Instance.listPlayer[i]);
                }
                else {
                    slotItem.SetSelectedPlayer(false);
                    slotItem.SetCheck(false);
                }
            }
            listPlayerItem.Add(slotItem);  
        }

        // With an even total every row is full, so one more row is created; a total of 4 fills
        // rows 0 and 1 and adds row 2 for AddSlotItem. With an odd total, the last row's second
        // slot stays outside listPlayerItem.
        if (Singleton<World>.Instance.totalCountPlayerSlot % 2 == 0) {
            GameObject newItem = GameObject.Instantiate(objPrefabItem);
            newItem.transform.SetParent(contentPlayer);
            newItem.transform.localPosition = Vector3.zero;
            newItem.transform.localScale = Vector3.one;
            newItem.transform.eulerAngles = Vector3.zero;
            CampMgr_Survivor_Slots ctrSlots = newItem.GetComponent<CampMgr_Survivor_Slots>();            
            ctrSlots.indexSlots = slots.Count;
            ctrSlots.InitData(this);
            slots.Add(ctrSlots);
        }
    }


	public void CheckPlayerUpgradeInfo() 
	{
        for (int i = 0; i < listPlayerItem.Count; i++) 
        {
            if (i < Singleton<World>.Instance.listPlayer.Count && Singleton<World>.Instance.listPlayer[i] != null) {
                listPlayerItem[i].CheckUpagradeInfo(
                    Singleton<World>.Instance.listPlayer[i]);
            }
        }
    }    

    public void UpdatePlayerInfo() 
    {
        int indexPlayer = Singleton<World>.Instance.indexPlayer;    
        // Clamps the check to the last player when the list has shrunk: with 4 players and
        // indexCheck 4, it becomes 3.
        if (indexCheck >= Singleton<World>.Instance.listPlayer.Count)
            indexCheck = Singleton<World>.Instance.listPlayer.Count - 1;

        for (int i = 0; i < listPlayerItem.Count; i++) 
        {
            if (i < Singleton<World>.Instance.listPlayer.Count)
            {
                listPlayerItem[i].SetPlayerData(
                    Singleton<World>.Instance.listPlayer[i]);

                //선택되있으면 선택으로
                if (indexPlayer == i)
                {
                    listPlayerItem[i].SetSelectedPlayer(true);
                }
                else
                {
                    listPlayerItem[i].SetSelectedPlayer(false);
                }

                //체크
                if (indexCheck == i) {
                    listPlayerItem[i].SetCheck(true);
                    CampMgr_SurvivorMgr.Instance.playerDetail.SetPlayerData(
                        Singleton<World>.Instance.listPlayer[indexCheck]);
                }
                else {
                    listPlayerItem[i].SetCheck(false);
                }
            }
            else
            {
                // Owned slots with no player behind them are switched to the Empty type.
                listPlayerItem[i].SetType(Survivor_Slot_Type.Empty);
            }  
        }
    }

    /// <summary>
    /// Refreshes only the slot at _index from World's player list; an index outside listPlayerItem
    /// changes nothing.
    /// </summary>
    public void UpdatePlayerInfo(int _index) 
    {
        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            if (_index == i)
            {
                listPlayerItem[i].SetPlayerData(
                    Singleton<World>.Instance.listPlayer[_index]);
                break;
            }
        }
    }

    /// <summary>
    /// Moves the check mark to one slot and shows that player in the detail panel; World's leader
    /// choice is left untouched.
    /// </summary>
    public void CheckItem(int _indexCheck)
    {
        indexCheck = _indexCheck;
        Singleton<SoundManager>.Instance.PlayEffect("survivor_btn_leader");
        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            if (indexCheck == i)
            {
                listPlayerItem[i].SetCheck(true);
                CampMgr_SurvivorMgr.Instance.playerDetail.SetPlayerData(
                        Singleton<World>.Instance.listPlayer[_indexCheck]);
            }
            else
            {
                listPlayerItem[i].SetCheck(false);
            }
        }
    }

    /// <summary>
    /// Marks one slot as selected, then stores that choice in World before the lobby group panel
    /// refreshes.
    /// </summary>
    public void SelectItem(int _indexSelected) 
    {
        Singleton<SoundManager>.Instance.PlayEffect("survivor_btn_leader");
        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            listPlayerItem[i].SetSelectedPlayer(_indexSelected == i ? true : false);
        }
        Singleton<World>.Instance.SetPlayerInfo(_indexSelected);
        LobbyController.instance.lobbyGroupInfo.SetData();
    }

    /// <summary>
    /// Takes the next unused slot in row order and adds it to listPlayerItem; with 4 owned slots it
    /// takes row 2, position 0, which is the row InitData added for an even total.
    /// </summary>
    public void AddSlotItem() 
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_option");
        
        int count = listPlayerItem.Count;
        int indexSlots = count / 2;
        int indexItem = count % 2;
        

        CampMgr_Survivor_Slot slotItem = slots[indexSlots].slot[indexItem];

        listPlayerItem.Add(slotItem);
        Debug.Log("AddSlotItem " + indexItem);

        // At a World total of 50 or more, nothing further is prepared. Otherwise, filling a row's
        // second slot (count 5 gives row 2, position 1) creates a new row, and filling a first
        // slot locks its neighbour in the same row.
        if (Singleton<World>.Instance.totalCountPlayerSlot < 50)
        {
            if (indexItem == 1)
            {
                GameObject newItem = GameObject.Instantiate(objPrefabItem);
                newItem.transform.SetParent(contentPlayer);
                newItem.transform.localPosition = Vector3.zero;
                newItem.transform.localScale = Vector3.one;
                newItem.transform.eulerAngles = Vector3.zero;
                CampMgr_Survivor_Slots ctrSlots = newItem.GetComponent<CampMgr_Survivor_Slots>();        
                ctrSlots.indexSlots = slots.Count;
                ctrSlots.InitData(this);
                
                slots.Add(ctrSlots);
            }
            else 
            {
                slotItem = slots[indexSlots].slot[indexItem + 1];
                slotItem.SetType(Survivor_Slot_Type.Lock);
            }
        }
    }
}
