/*
 * Builds the dispatch preparation screen for one DispatchItemInfo and turns the player's picks
 * into a started dispatch. SetData fills tfContents with one selectable card for each occupied
 * slot in World.Instance.listPlayer and sets up the weapon requirement slots. Each card click
 * calls back into UpdatePlayerWeaponCount, which recounts selected players by weapon type,
 * refreshes the slots and shows the dispatch button only when all four are satisfied. The preview
 * text and the values SetDispatchInfo stores both use the same tier-based reduction. SetData must
 * run before any click, since every later step reads dispatchItemInfo and balanceValue.
 */
using UnityEngine;
using TMPro;
using System.Collections.Generic;
using COM.RENVILOR.Media.Common;

public class CtrDispatchReady : MonoBehaviour {
    public CtrDispatch ctrDispatch;

    public Transform tfContents;
    public GameObject prefabPlayer;

    public GameObject objDispatchButton;

    public TextMeshProUGUI textRateFail;
    public TextMeshProUGUI textDispatchTime;
    /// <summary>
    /// Indexed 0 to 3 by player weapon type; UpdatePlayerWeaponCount counts the active entries and
    /// needs exactly four of them.
    /// </summary>
    public WeaponItem_DispatchReady[] weaponInfos;

    [System.NonSerialized]
    public int indexDispatchItemInfo;

    /// <summary>
    /// Set by SetWeaponInfo to whether the dispatch needs any player of that weapon type.
    /// </summary>
    [System.NonSerialized]
    public bool bWeapon01;
    [System.NonSerialized]
    public bool bWeapon02;
    [System.NonSerialized]
    public bool bWeapon03;
    [System.NonSerialized]
    public bool bWeapon04;

    /// <summary>
    /// Number of currently selected players per weapon type, recomputed from zero on every
    /// selection change.
    /// </summary>
    [System.NonSerialized]
    public int countWeapon01;
    [System.NonSerialized]
    public int countWeapon02;
    [System.NonSerialized]
    public int countWeapon03;
    [System.NonSerialized]
    public int countWeapon04;

    DispatchItemInfo dispatchItemInfo;

    List<PanelDispatch_Ready_PlayerItem> listPlayerItem = new List<PanelDispatch_Ready_PlayerItem>();

    /// <summary>
    /// Multiplier for dispatch time and infection rate: a difficulty step plus the map's
    /// whole-number bonus. It starts at 1 and keeps its value between SetData calls.
    /// </summary>
    float balanceValue = 1;

    public void SetData(DispatchItemInfo _info) {

        dispatchItemInfo = _info;

        SetBalanceValue();

        ClearPlayerList();
        SetWeaponInfo();

        int _leaderIndex = World.Instance.indexPlayer;

        for (int i = 0; i < World.Instance.listPlayer.Count; i++) {
            var info = World.Instance.listPlayer[i];

            // A playerID of -1 marks an empty slot, which gets no card.
            if (info.playerID != -1) {

                GameObject oPlayer = Instantiate(prefabPlayer) as GameObject;
                int playerIndex = i;

                oPlayer.transform.SetParent(tfContents);
                oPlayer.transform.localScale = Vector3.one;

                PanelDispatch_Ready_PlayerItem _item = oPlayer.GetComponent<PanelDispatch_Ready_PlayerItem>();
                _item.ctrDispatchReady = this;
                // The slot index lets the card compare itself with World.Instance.indexPlayer to
                // mark the leader.
                _item.indexSlot = playerIndex;
                _item.SetPlayerData(info);

                listPlayerItem.Add(_item);
            }
        }

        // Stays hidden until UpdatePlayerWeaponCount finds every weapon slot satisfied.
        objDispatchButton.SetActive(false);

        weaponInfos[0].InitData(dispatchItemInfo.countWeapon01);
        weaponInfos[1].InitData(dispatchItemInfo.countWeapon02);
        weaponInfos[2].InitData(dispatchItemInfo.countWeapon03);
        weaponInfos[3].InitData(dispatchItemInfo.countWeapon04);

        // Pushes the initial zero counts into the slots and sets the button state.
        UpdatePlayerWeaponCount();

        // With no player selected yet, this produces the same text UpdatePlayerWeaponCount just
        // wrote. Example: timeDispatch 100 and balanceValue 1.2 give 120, shown as 02:00:00; the
        // last field is always 00.
        float __timeDispatch = dispatchItemInfo.timeDispatch * balanceValue;
        int _temp = (int)__timeDispatch;
        int _minute = (int)_temp / 60;
        int _seconds = (int)_temp % 60;
        int _miliseconds = 0;

        // rateInfection is scaled by 0.01 for display, so 500 with balanceValue 1.1 shows 5.50%.
        float __timeRate = dispatchItemInfo.rateInfection * balanceValue * 0.01f;
        textRateFail.text = __timeRate.ToString("0.00") + "%";
        textDispatchTime.text = _minute.ToString("00") + ":" + _seconds.ToString("00") + ":" + _miliseconds.ToString("00");

    }

    /// <summary>
    /// Maps difficulty 1 to 7 onto 1.0 to 1.6 in steps of 0.1. Other levels leave balanceValue as
    /// it was before the map bonus is added.
    /// </summary>
    private void SetBalanceValue() {
        if (dispatchItemInfo.levelDifficulty == 1) {
            balanceValue = +1.0f;
        } else if (dispatchItemInfo.levelDifficulty == 2) {
            balanceValue = +1.1f;
        } else if (dispatchItemInfo.levelDifficulty == 3) {
            balanceValue = +1.2f;
        } else if (dispatchItemInfo.levelDifficulty == 4) {
            balanceValue = +1.3f;
        } else if (dispatchItemInfo.levelDifficulty == 5) {
            balanceValue = +1.4f;
        } else if (dispatchItemInfo.levelDifficulty == 6) {
            balanceValue = +1.5f;
        } else if (dispatchItemInfo.levelDifficulty == 7) {
            balanceValue = +1.6f;
        }

        // The map table row is chosen by indexMap. Its integer bonus adds whole units, so a bonus
        // of 1 turns 1.2 into 2.2.
        int addvalue = Google2u.dispatch_map_table.Instance.Rows[dispatchItemInfo.indexMap]._difficult_add;
        balanceValue += addvalue;
    }

    /// <summary>
    /// Called by each card's ClickCheck and once by SetData.
    /// </summary>
    public void UpdatePlayerWeaponCount() {
        countWeapon01 = 0;
        countWeapon02 = 0;
        countWeapon03 = 0;
        countWeapon04 = 0;

        int _temp = 0;

        for (int i = 0; i < listPlayerItem.Count; i++) {
            PanelDispatch_Ready_PlayerItem _p = listPlayerItem[i];
            // Only selected cards count. Weapon types outside 0 to 3 raise no counter, but their
            // tier still adds to the total.
            if (_p.bCheckPlayer) {
                if (_p.playerInfo.playerWeaponType == 0) {
                    countWeapon01++;
                } else if (_p.playerInfo.playerWeaponType == 1) {
                    countWeapon02++;
                } else if (_p.playerInfo.playerWeaponType == 2) {
                    countWeapon03++;
                } else if (_p.playerInfo.playerWeaponType == 3) {
                    countWeapon04++;
                }

                _temp += _p.playerInfo.playerTier;
            }
        }

        
        weaponInfos[0].UpdateCountInfo(countWeapon01);
        weaponInfos[1].UpdateCountInfo(countWeapon02);
        weaponInfos[2].UpdateCountInfo(countWeapon03);
        weaponInfos[3].UpdateCountInfo(countWeapon04);

        int activeCount = 0;
        for(int i=0;i< weaponInfos.Length;i++) {
            if (weaponInfos[i].bActive) {
                activeCount++;
            }
        }

        // An activeCount of 4 means every slot either needs nobody or has enough selected players.
        if(activeCount == 4) {
            objDispatchButton.SetActive(true);
        } else {
            objDispatchButton.SetActive(false);
        }

        // Each tier point cuts the multiplier by 0.5%. Tiers summing to 10 give balanceValue times
        // 0.95, so 1.2 becomes 1.14 and a timeDispatch of 100 shows 114, that is 01:54:00.
        float __tempvalue = balanceValue * (1 - (float)(_temp * 0.005f));
        float __timeDispatch = dispatchItemInfo.timeDispatch * __tempvalue;
        int _temp2 = (int)__timeDispatch;
        int _minute = (int)_temp2 / 60;
        int _seconds = (int)_temp2 % 60;
        int _miliseconds = 0;

        float __timeRate = dispatchItemInfo.rateInfection * 0.01f * __tempvalue;
        textRateFail.text = __timeRate.ToString("0.00") + "%";
        textDispatchTime.text = _minute.ToString("00") + ":" + _seconds.ToString("00") + ":" + _miliseconds.ToString("00");

    }

    /// <summary>
    /// Destroy takes effect at the end of the frame, so the list is cleared here to keep the old
    /// cards out of later counts.
    /// </summary>
    private void ClearPlayerList() {
        for (int i = 0; i < listPlayerItem.Count; i++) {
            GameObject _oDestroyItem = listPlayerItem[i].gameObject;
            Destroy(_oDestroyItem);
        }

        listPlayerItem.Clear();
    }

    /// <summary>
    /// Resets the selection counts and records which weapon types the dispatch requires at all.
    /// </summary>
    private void SetWeaponInfo() {
        countWeapon01 = 0;
        countWeapon02 = 0;
        countWeapon03 = 0;
        countWeapon04 = 0;

        if (dispatchItemInfo.countWeapon01 != 0) {
            bWeapon01 = true;
        } else {
            bWeapon01 = false;
        }

        if (dispatchItemInfo.countWeapon02 != 0) {
            bWeapon02 = true;
        } else {
            bWeapon02 = false;
        }

        if (dispatchItemInfo.countWeapon03 != 0) {
            bWeapon03 = true;
        } else {
            bWeapon03 = false;
        }

        if (dispatchItemInfo.countWeapon04 != 0) {
            bWeapon04 = true;
        } else {
            bWeapon04 = false;
        }
    }

    /// <summary>
    /// Commits the selection: marks the dispatch active, stores the selected players and their
    /// dispatch state, applies the tier reduction to time and rate, and saves both MgrData and
    /// World.
    /// </summary>
    private void SetDispatchInfo() {
        dispatchItemInfo.state = DispatchItemState.active;
        System.DateTime __startTime = System.DateTime.Now.AddMinutes(dispatchItemInfo.timeDispatch);
        dispatchItemInfo.strStartTime = __startTime.ToBinary().ToString();

        int _temp = 0;

        dispatchItemInfo.listPlayer.Clear();

        // Collects the uniqueIDs and the tier total of the selected cards, in card order.
        List<int> _playerID = new List<int>();
        for (int i = 0; i < listPlayerItem.Count; i++) {
            PanelDispatch_Ready_PlayerItem _item = listPlayerItem[i];

            if (_item.bCheckPlayer) {
                _playerID.Add(listPlayerItem[i].playerInfo.uniqueID);
                _temp += _item.playerInfo.playerTier;
            }
        }

        List<PlayerInfo> tier5s = new List<PlayerInfo>();
        List<PlayerInfo> tier4s = new List<PlayerInfo>();
        List<PlayerInfo> tier3s = new List<PlayerInfo>();
        List<PlayerInfo> tier2s = new List<PlayerInfo>();
        List<PlayerInfo> tier1s = new List<PlayerInfo>();

        // Players not found by uniqueID, or with a tier outside 1 to 5, are left out of the stored
        // list and keep their dispatch state.
        for (int i = 0; i < _playerID.Count; i++) {
            int _uniqeID = _playerID[i];
            PlayerInfo _pInfo = World.Instance.GetPlayerInfoByUniqueID(_uniqeID);
            if (_pInfo != null) {
                if (_pInfo.playerTier == 5) {
                    tier5s.Add(_pInfo);
                } else if (_pInfo.playerTier == 4) {
                    tier4s.Add(_pInfo);
                } else if (_pInfo.playerTier == 3) {
                    tier3s.Add(_pInfo);
                } else if (_pInfo.playerTier == 2) {
                    tier2s.Add(_pInfo);
                } else if (_pInfo.playerTier == 1) {
                    tier1s.Add(_pInfo);
                }
            }
        }

        // Within a tier, a lower playerGrade comes first; the loops below then append tier 5 down
        // to tier 1.
        tier5s.Sort((x, y) => x.playerGrade.CompareTo(y.playerGrade));
        tier4s.Sort((x, y) => x.playerGrade.CompareTo(y.playerGrade));
        tier3s.Sort((x, y) => x.playerGrade.CompareTo(y.playerGrade));
        tier2s.Sort((x, y) => x.playerGrade.CompareTo(y.playerGrade));
        tier1s.Sort((x, y) => x.playerGrade.CompareTo(y.playerGrade));

        for (int j = 0; j < tier5s.Count; j++) {
            dispatchItemInfo.listPlayer.Add(tier5s[j].uniqueID);
            // stateDispatch 1 makes the card show as dispatched and unselectable the next time
            // SetData runs.
            World.Instance.listPlayer[tier5s[j].index].stateDispatch = 1;
        }

        for (int j = 0; j < tier4s.Count; j++) {
            dispatchItemInfo.listPlayer.Add(tier4s[j].uniqueID);
            World.Instance.listPlayer[tier4s[j].index].stateDispatch = 1;
        }

        for (int j = 0; j < tier3s.Count; j++) {
            dispatchItemInfo.listPlayer.Add(tier3s[j].uniqueID);
            World.Instance.listPlayer[tier3s[j].index].stateDispatch = 1;
        }

        for (int j = 0; j < tier2s.Count; j++) {
            dispatchItemInfo.listPlayer.Add(tier2s[j].uniqueID);
            World.Instance.listPlayer[tier2s[j].index].stateDispatch = 1;
        }

        for (int j = 0; j < tier1s.Count; j++) {
            dispatchItemInfo.listPlayer.Add(tier1s[j].uniqueID);
            World.Instance.listPlayer[tier1s[j].index].stateDispatch = 1;
        }


        // Keeps the unscaled duration before timeDispatch is overwritten with the scaled,
        // truncated value.
        dispatchItemInfo.originTimeDispatch = dispatchItemInfo.timeDispatch;

        float __tempvalue = balanceValue * (1 - (float)(_temp * 0.005f));
        float __timeDispatch = dispatchItemInfo.timeDispatch * __tempvalue;
        int __timeDispatch_Int = (int)__timeDispatch;
        dispatchItemInfo.timeDispatch = __timeDispatch_Int;

        // The stored time is Now plus the scaled minutes, serialized with DateTime.ToBinary as a
        // decimal string. It replaces the value written at the top of this method.
        System.DateTime _startTime = System.DateTime.Now.AddMinutes(dispatchItemInfo.timeDispatch);
        dispatchItemInfo.strStartTime = _startTime.ToBinary().ToString();

        Debug.Log("timeDispatch " + dispatchItemInfo.timeDispatch);
        Debug.Log("strStartTime " + dispatchItemInfo.strStartTime);


        // Unlike the preview, the stored rate has no 0.01 factor and is truncated to an int.
        float __timeRate = dispatchItemInfo.rateInfection * __tempvalue;
        int __timeRate_Int = (int)__timeRate;
        dispatchItemInfo.rateInfection = __timeRate_Int;


        // Writes the entry back by indexItem before saving, so the saved list holds the updated
        // entry.
        MgrData.Instance.listDispatchItem[dispatchItemInfo.indexItem] = dispatchItemInfo;
        MgrData.Instance.SaveData_Dispatch();
        World.Instance.SaveData();
    }

    public void ClickDispatch() {
        SoundManager.Instance.PlayEffect("common_btn_in");

        // State is saved before ClickBackDispatch leaves the screen.
        SetDispatchInfo();
        ctrDispatch.ClickBackDispatch();
    }
}
