/*
 * One slot in the survivor list, shown in one of three looks. Active shows a survivor card with
 * infection, dispatch and upgrade markers. Empty shows an open slot. Lock shows either the next
 * purchasable slot or nothing. Clicks on an active slot go to the slot manager's CheckItem.
 * Clicking the purchasable slot checks the slot cap, the food and water inventory levels and the
 * bottle-cap funds before opening the manager's add-slot popup. AddSlot raises World's slot total
 * and turns this slot Empty.
 */
using DG.Tweening;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CampMgr_Survivor_Slot : MonoBehaviour
{
    public CampMgr_Survivor_SlotMgr slotMgr;

    public Survivor_Slot_Type type;
    public CtrPlayerCard ctrPlayerCard;

    public GameObject objActive;
    public GameObject objEmpty;
    public GameObject objLock;

    public GameObject objFrameSelect;
    public GameObject objFrameInfection;
    public GameObject objIconInfection;

    public GameObject objIconDispatch;
    public GameObject objIconSelected;

    public GameObject objRedDot_Upgrade;

    /// <summary>
    /// Position in the list. It is compared with World.totalCountPlayerSlot to decide the locked
    /// look, and with the inventory levels as the level this slot requires.
    /// </summary>
    public int indexSlot;

    bool bCheck;
    [System.NonSerialized]
    public bool bLock;

    public TextMeshProUGUI textSlotCost;
    [System.NonSerialized]
    public int priceSlot = 5;

    public LocalizationParamsManager paramFoodInvenLevel;
    public LocalizationParamsManager paramWaterInvenLevel;

    public void InitData()
    {
        SetType(type);
    }

    public void SetType(Survivor_Slot_Type _type)
    {
        type = _type;

        if (type == Survivor_Slot_Type.Active)
        {
            objActive.SetActive(true);
            objEmpty.SetActive(false);
            objLock.SetActive(false);
        }
        else if (type == Survivor_Slot_Type.Empty)
        {
            objActive.SetActive(false);
            objEmpty.SetActive(true);
            objLock.SetActive(false);
        }
        else if (type == Survivor_Slot_Type.Lock)
        {
            // When the index is already within the owned slot count, SetLock calls SetType(Empty),
            // so type ends as Empty rather than Lock.
            SetLock();
        }
    }

    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        // Empty slot
        if (_playerInfo.playerID == -1)
        {
            SetType(Survivor_Slot_Type.Empty);
            return;
        }
        SetType(Survivor_Slot_Type.Active);

        ctrPlayerCard.SetPlayerData(_playerInfo);

        // Infection
        if (_playerInfo.stateSerum == (int)PlayerState.Serum)
        {
            objFrameInfection.SetActive(true);
            objIconInfection.SetActive(true);
        }
        else
        {
            objFrameInfection.SetActive(false);
            objIconInfection.SetActive(false);
        }

        // Dispatch
        if (_playerInfo.stateDispatch == (int)PlayerState.Dispatch)
        {
            objIconDispatch.SetActive(true);
        }
        else
        {
            objIconDispatch.SetActive(false);
        }

        // CheckUpagradeInfo below updates the same red dot without redrawing the card.
        bool b = MgrNewItems.Instance.EnableUpgradePlayer(_playerInfo);
        objRedDot_Upgrade.SetActive(b);
    }

    public void CheckUpagradeInfo(PlayerInfo _playerInfo)
    {
        bool b = MgrNewItems.Instance.EnableUpgradePlayer(_playerInfo);
        objRedDot_Upgrade.SetActive(b);
    }

    public void ClickCheck()
    {
        // Clicks on empty or locked slots do nothing.
        if (type == Survivor_Slot_Type.Active)
        {
            slotMgr.CheckItem(indexSlot);
        }
    }

    public void SetCheck(bool _bCheck)
    {
        bCheck = _bCheck;
        objFrameSelect.SetActive(_bCheck);
    }

    public void SetSelectedPlayer(bool _bSelected)
    {
        objIconSelected.SetActive(_bSelected);
    }

    public void ClickAddSlot()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        // if slot count is 50 or more
        if (Singleton<World>.Instance.totalCountPlayerSlot >= 50)
        {
            return;
        }

        // The slot index is the level each inventory must reach. For example, buying index 6 needs
        // both levelFoodInven and levelWaterInven at 6 or above.
        int _checklevel = indexSlot;
        Debug.Log("_checklevel " + _checklevel);
        Debug.Log("World.Instance.levelFoodInven " + Singleton<World>.Instance.levelFoodInven);
        Debug.Log("World.Instance.levelWaterInven " + Singleton<World>.Instance.levelWaterInven);

        // Checked first so that when both levels are short, the combined message shows instead of
        // the food-only one.
        if(Singleton<World>.Instance.levelFoodInven < _checklevel && Singleton<World>.Instance.levelWaterInven < _checklevel)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("Error_AddSlot_01"));
            return;
        }
        if (Singleton<World>.Instance.levelFoodInven < _checklevel)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("Error_AddSlot_02"));
            return;
        }
        if (Singleton<World>.Instance.levelWaterInven < _checklevel)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("Error_AddSlot_03"));
            return;
        }


        // Caps are only compared here, not spent; the popup receives this slot.
        if(Singleton<World>.Instance.countCap >= priceSlot)
        {
            slotMgr.popupAddSlot.SetData(this);
        }
        else
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.BottomWarringToast(ScriptLocalization.Get("병뚜껑이 부족합니다."));
        }
    }

    public void AddSlot()
    {
        // AddSlot neither spends caps nor rechecks requirements. It raises the owned count, makes
        // this slot Empty and has the manager add a slot item.
        Singleton<World>.Instance.totalCountPlayerSlot++;
        SetType(Survivor_Slot_Type.Empty);
        slotMgr.AddSlotItem();

        Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("생존자 슬롯이 추가되었습니다."));
        LobbyController.instance.mgrCamp._CtrCampTopbar.UpdateSurvivorInfo();
    }

    public void SetLock()
    {
        Debug.Log("SetLock indexSlot " + indexSlot);
        Debug.Log("totalCountPlayerSlot " + Singleton<World>.Instance.totalCountPlayerSlot);

        // Set for every slot that goes through SetLock, including ones that end up Empty.
        bLock = true;
        // Indexes 50 and above are hidden entirely, matching the 50-slot limit in ClickAddSlot.
        if (indexSlot >= 50)
        {
            objActive.SetActive(false);
            objEmpty.SetActive(false);
            objLock.SetActive(false);
            return;
        }

        // A slot below the owned count is already bought, so it shows as Empty.
        if (indexSlot < Singleton<World>.Instance.totalCountPlayerSlot)
        {
            SetType(Survivor_Slot_Type.Empty);
        }
        else if (indexSlot == Singleton<World>.Instance.totalCountPlayerSlot)
        {
            // The price rises by 5 per slot past index 4 and is capped at 50. Index 6 costs 10,
            // and index 14 and later cost 50.
            priceSlot = 5 * (indexSlot - 4);
            if (priceSlot > 50)
            {
                priceSlot = 50;
            }               

            paramFoodInvenLevel.SetParameterValue("level", (indexSlot + 1).ToString());
            paramWaterInvenLevel.SetParameterValue("level", (indexSlot + 1).ToString());
            textSlotCost.text = priceSlot.ToString("N0");
            objActive.SetActive(false);
            objEmpty.SetActive(false);
            objLock.SetActive(true);
        }
        else
        {
            // Slots past the next purchasable one are hidden, so only the slot at index
            // totalCountPlayerSlot shows the lock.
            objActive.SetActive(false);
            objEmpty.SetActive(false);
            objLock.SetActive(false);
        }
    }
}
