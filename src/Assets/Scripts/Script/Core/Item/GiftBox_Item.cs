/*
 * Fills one gift-box row from a GiftBoxData and starts the claim when its reward button is
 * pressed. SetData first maps the item code to a GiftItem_Type through SetType. The integer value
 * of that type then picks the sprite from spriteItems and builds the localization term, and the
 * remaining expiry is shown as days or as hours and minutes. ClickReward uses the shared
 * bProcessUseItem flag on MgrNetwork.popup_GiftBox so only one claim runs at a time. For survivor
 * rewards it also checks for a free survivor slot, and then it calls LobbyController.CheckWifi
 * with this row's GameObject. CheckWifi_Success records this row's index on the popup before
 * asking MgrNetwork to use the gift.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using TMPro;

public class GiftBox_Item : MonoBehaviour
{
    /// <summary>
    /// Written only by SetType. Its integer value indexes spriteItems and is appended to the title
    /// term. A code that SetType does not recognise leaves the previous value in place.
    /// </summary>
    public GiftItem_Type type;
    public TextMeshProUGUI textTitle;
    public TextMeshProUGUI textMessage;
    public LocalizationParamsManager paramMgr_count;
    public LocalizationParamsManager paramMgr_day;
    public LocalizationParamsManager paramMgr_hour;
    public GameObject objLeft_Day;
    public GameObject objLeft_Time;
    public Image img_Item;
    public GameObject obj_Player;
    public CtrPlayerUI ctrPlayerUI;
    public Sprite[] spriteItems;
    public Button btnReward;
    /// <summary>
    /// Kept so that ClickReward can read item_code and CheckWifi_Success can send uid after SetData
    /// has run.
    /// </summary>
    [System.NonSerialized] public GiftBoxData data;
    /// <summary>
    /// The position of this gift in MgrNetwork.listGiftItem, set by Popup_GiftBox.SetData.
    /// Popup_GiftBox.DestroyGiftItem matches rows by this value, so it must be unique per popup.
    /// </summary>
    [System.NonSerialized] public int indexItem;

    public void SetData(GiftBoxData _data)
    {
        data = _data;
        // SetType has to run before type is read on the next line, otherwise the sprite and term
        // would come from the previous gift.
        SetType(_data.item_code);

        int index = (int)type;
        // The event survivor reward uses a fixed title term instead of the numbered
        // "GiftBox_Item_" term, but it still uses the sprite picked by its type.
        if (data.item_code == "SURVIVOR_EVENT_SS")
        {
            textTitle.GetComponent<Localize>().SetTerm("사전예약보상 Zeta");
            img_Item.sprite = spriteItems[index];
        }
        else if(data.item_code == "SURVIVOR_ID")
        {
            // For a specific survivor, item_count is used as the row index into the character
            // table and as the skin id, not as a quantity. The row shows the character preview
            // instead of the item sprite.
            Google2u.characterRow item = Google2u.character.Instance.Rows[_data.item_count];
            textTitle.text = item._name;
            img_Item.gameObject.SetActive(false);
            obj_Player.SetActive(true);
            ctrPlayerUI.SetPlaySkin(_data.item_count);
        }
        else
        {
            // The term is built from the enum's integer value: a type whose value is 3 gives
            // "GiftBox_Item_3".
            textTitle.GetComponent<Localize>().SetTerm("GiftBox_Item_" + index);
            img_Item.sprite = spriteItems[index];
        }
        
        // The count parameter is set for every code, including SURVIVOR_ID, where item_count holds
        // a character index.
        paramMgr_count.SetParameterValue("count", _data.item_count.ToString());

        // A null message or the literal text "null" hides the message. An empty string leaves the
        // text object exactly as the prefab set it. Any other value is treated as a localization
        // key.
        if(_data.message != null)
        {
            if (_data.message == "null")
            {
                textMessage.gameObject.SetActive(false);
            }
            else if(_data.message != string.Empty)
            {
                textMessage.text = ScriptLocalization.Get(_data.message);
            }
        }
        else
        {
            textMessage.gameObject.SetActive(false);
        }

        // Uses integer division, so values are truncated. For example, 200000 s gives 200000 /
        // 86400 = 2, so "2" days is shown. For 5400 s the day count is 0, so it shows hour 5400 /
        // 3600 = 1 and minutes (5400 % 3600) / 60 = 30. Anything under 60 s shows 0 hours 0
        // minutes.
        int expire_sec = _data.expire_sec;
        int leftedDay = expire_sec / (24 * 3600);
        if (leftedDay != 0)
        {
            objLeft_Day.SetActive(true);
            objLeft_Time.SetActive(false);
            paramMgr_day.SetParameterValue("day", leftedDay.ToString());
        }
        else
        {
            int leftedHour = expire_sec / 3600;
            int leftedMinutes = expire_sec % 3600;
            leftedMinutes = (leftedMinutes / 60);
            objLeft_Day.SetActive(false);
            objLeft_Time.SetActive(true);
            paramMgr_hour.SetParameterValue("hour", leftedHour.ToString());
            paramMgr_hour.SetParameterValue("min", leftedMinutes.ToString());
        }
    }

    /// <summary>
    /// The flag lives on the popup, not on the row, so while one claim is in progress every row's
    /// click returns at once. All reward buttons are disabled before any check runs.
    /// </summary>
    public void ClickReward()
    {
        if (Singleton<MgrNetwork>.Instance.popup_GiftBox.bProcessUseItem)
            return;

        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        Singleton<MgrNetwork>.Instance.popup_GiftBox.bProcessUseItem = true;
        Singleton<MgrNetwork>.Instance.popup_GiftBox.EnableRewardButton(false);

        // Only these survivor codes need a free survivor slot, measured as listPlayer.Count
        // against totalCountPlayerSlot. Every other code goes straight to the connectivity check.
        if (data.item_code == "SURVIVOR_RANDOM_SS" || data.item_code == "SURVIVOR_RANDOM_S" || data.item_code == "SURVIVOR_RANDOM_A"
            || data.item_code == "SURVIVOR_RANDOM_B" || data.item_code == "SURVIVOR_RANDOM_C"
            || data.item_code == "SURVIVOR_EVENT_SS" || data.item_code == "SURVIVOR_ID")
        {
            if(Singleton<World>.Instance.listPlayer.Count < Singleton<World>.Instance.totalCountPlayerSlot)
            {
                LobbyController.instance.CheckWifi(gameObject);
            }
            else
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("생존자 슬롯이 부족합니다."), false);

                // On a full roster the claim never starts, so the buttons and the flag are
                // restored here; otherwise every row would stay locked.
                Singleton<MgrNetwork>.Instance.popup_GiftBox.EnableRewardButton(true);
                Singleton<MgrNetwork>.Instance.popup_GiftBox.bProcessUseItem = false;
            }

            // Returning here keeps a survivor reward from reaching the CheckWifi call below a
            // second time.
            return;
        }
        LobbyController.instance.CheckWifi(gameObject);
    }

    public void CheckWifi_Success()
    {
        // The index is stored before the network call so the popup can later remove the matching
        // row with DestroyGiftItem.
        Singleton<MgrNetwork>.Instance.popup_GiftBox.indexSendItem = indexItem;
        Singleton<MgrNetwork>.Instance.UseGiftItem(data.uid, gameObject);
    }

    public void CheckWifi_Fail()
    {
    }

    /// <summary>
    /// Uses exact, case-sensitive string comparison. SURVIVOR_EVENT_SS and SURVIVOR_RANDOM_SS both
    /// map to player_SS_37, so they share a sprite index. Unknown codes leave type unchanged.
    /// </summary>
    void SetType(string _item_code)
    {
        if(_item_code == "S_BULLET")
        {
            type = GiftItem_Type.Bullet_0;
        }
        else if (_item_code == "BOTTLE_CAPS")
        {
            type = GiftItem_Type.Cap_1;
        }
        else if (_item_code == "VACCINE")
        {
            type = GiftItem_Type.Serum_2;
        }
        else if (_item_code == "FOOD") 
        {
            type = GiftItem_Type.Food_3;
        }
        else if (_item_code == "WATER") 
        {
            type = GiftItem_Type.Water_4;
        }
        else if (_item_code == "MATERIALS") 
        {
            type = GiftItem_Type.Wood_5;
        }
        else if (_item_code == "PARTS") 
        {
            type = GiftItem_Type.Parts_6;
        }
        else if (_item_code == "BARBED_WIRE") 
        {
            type = GiftItem_Type.Fence_7;
        }
        else if (_item_code == "EXP") 
        {
            type = GiftItem_Type.Exp_8;
        }
        else if (_item_code == "COMBAT_GEAR") 
        {
            type = GiftItem_Type.Armor_9;
        }
        else if (_item_code == "GRENADE") 
        {
            type = GiftItem_Type.Bomb_10;
        }
        else if (_item_code == "KNIFE") 
        {
            type = GiftItem_Type.Knife_11;
        }
        else if (_item_code == "STIMULANT") 
        {
            type = GiftItem_Type.Can_12;
        }
        else if (_item_code == "MUZZLE_BRAKE") 
        {
            type = GiftItem_Type.Compensator_13;
        }
        else if (_item_code == "CUSTOM_GRIP") 
        {
            type = GiftItem_Type.Grip_14;
        }
        else if (_item_code == "LARGE_MAGAZINE") 
        {
            type = GiftItem_Type.Mag_15;
        }
        else if (_item_code == "LASER_SCOPE") 
        {
            type = GiftItem_Type.Scope_16;
        }
        else if (_item_code == "UPGRADE_SEARCH_FOOD") 
        {
            type = GiftItem_Type.Food_Search_Upgrade_17;
        }
        else if (_item_code == "UPGRADE_SEARCH_WATER") 
        {
            type = GiftItem_Type.Water_Search_Upgrade_18;
        }
        else if (_item_code == "UPGRADE_SEARCH_MATERIALS") 
        {
            type = GiftItem_Type.Wood_Search_Upgrade_19;
        }
        else if (_item_code == "UPGRADE_SEARCH_PARTS") 
        {
            type = GiftItem_Type.Parts_Search_Upgrade_20;
        }
        else if (_item_code == "UPGRADE_COMBAT_SKILL") 
        {
            type = GiftItem_Type.BattleBook_Upgrade_21;
        }
        else if (_item_code == "UPGRADE_FIELD_MANUAL") 
        {
            type = GiftItem_Type.Armor_Upgrade_22;
        }
        else if (_item_code == "UPGRADE_GRENADE") 
        {
            type = GiftItem_Type.Bomb_Upgrade_23;
        }
        else if (_item_code == "UPGRADE_KNIFE") 
        {
            type = GiftItem_Type.Knife_Upgrade_24;
        }
        else if (_item_code == "UPGRADE_STIMULANT") 
        {
            type = GiftItem_Type.Can_Upgrade_25;
        }
        else if (_item_code == "UPGRADE_MUZZLE_BRAKE") 
        {
            type = GiftItem_Type.Compensator_Upgrade_26;
        }
        else if (_item_code == "UPGRADE_CUSTOM_GRIP") 
        {
            type = GiftItem_Type.Grip_Upgrade_27;
        }
        else if (_item_code == "UPGRADE_LARGE_MAGAZINE") 
        {
            type = GiftItem_Type.Mag_Upgrade_28;
        }
        else if (_item_code == "UPGRADE_EFFECTIVE_COMBAT") 
        {
            type = GiftItem_Type.BestWeapon_Upgrade_29;
        }
        else if (_item_code == "UPGRADE_MEMORY") 
        {
            type = GiftItem_Type.Brain_Upgrade_30;
        }
        else if (_item_code == "UPGRADE_CAR") 
        {
            type = GiftItem_Type.Car_Upgrade_31;
        }
        else if (_item_code == "EXP_X2") 
        {
            type = GiftItem_Type.Exp_2X_32;
        }
        else if (_item_code == "EXP_X3") 
        {
            type = GiftItem_Type.Exp_3X_33;
        }
        else if (_item_code == "EXP_X5") 
        {
            type = GiftItem_Type.Exp_5X_34;
        }
        else if (_item_code == "FOOD_MAX") 
        {
            type = GiftItem_Type.Food_Max_35;
        }
        else if (_item_code == "WATER_MAX") 
        {
            type = GiftItem_Type.Water_Max_36;
        }
        else if (_item_code == "SURVIVOR_EVENT_SS") 
        {
            type = GiftItem_Type.player_SS_37;
        }
        else if (_item_code == "SURVIVOR_RANDOM_SS") 
        {
            type = GiftItem_Type.player_SS_37;
        }
        else if (_item_code == "SURVIVOR_RANDOM_S") 
        {
            type = GiftItem_Type.player_S_38;
        }
        else if (_item_code == "SURVIVOR_RANDOM_A") 
        {
            type = GiftItem_Type.player_A_39;
        }
        else if (_item_code == "SURVIVOR_RANDOM_B") 
        {
            type = GiftItem_Type.player_B_40;
        }
        else if (_item_code == "SURVIVOR_RANDOM_C") 
        {
            type = GiftItem_Type.player_C_41;
        }
        else if (_item_code == "SURVIVOR_ID")
        {
            type = GiftItem_Type.player_ID_42;
        }
        else if (_item_code == "SURVIVOR_RANDOM_ALL") 
        {
            type = GiftItem_Type.player_All_43;
        }
        else if (_item_code == "1_SURVIVAL_GUIDE") 
        {
            type = GiftItem_Type.UpgradeItem_01_44;
        }
        else if (_item_code == "2_SURVIVAL_GUIDE") 
        {
            type = GiftItem_Type.UpgradeItem_02_45;
        }
        else if (_item_code == "3_SURVIVAL_GUIDE") 
        {
            type = GiftItem_Type.UpgradeItem_03_46;
        }
        else if (_item_code == "NORMAL_SPIN") 
        {
            type = GiftItem_Type.Spin_Free_47;
        }
        else if (_item_code == "PREMIUM_SPIN") 
        {
            type = GiftItem_Type.Spin_Special_48;
        }
    }
}
