/*
 * Fills a survivor detail panel from one PlayerInfo and runs the flow for buying that survivor
 * with caps or bullets. SetData is the entry point for a buyable survivor: it writes each weapon
 * stat against the min–max range from the weapon table, lists the skills, and stores the cost,
 * currency mode and search-list index. The buy handlers later read that stored state.
 * SetPlayerInfo fills the same text but hides the currency icons and leaves the purchase state
 * untouched. Buying takes two steps: ClickBuyPlayer checks slots and balance and opens the confirm
 * popup, then ClickBuyPopup spends the currency and moves the survivor from the search list into
 * the World player list.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;


/// <summary>
/// As a MonoBehaviour, its public fields are serialized by Unity and are expected to be assigned in
/// the Inspector; none of them are looked up in code.
/// </summary>
public class PanelSearch_PlayerInfo : MonoBehaviour
{
    /// <summary>
    /// Owning search panel; the buy path clears its isSearchClick flag and asks it to refresh its
    /// search indexes and resource display.
    /// </summary>
    public PanelSearch panelSearch;

    public TextMeshProUGUI text_headshotDamage;              // 투지
    public TextMeshProUGUI text_penetrationRate;             // 관통
    public TextMeshProUGUI text_attackDelay;                 // RPS
    public TextMeshProUGUI text_burstNum;                    // 연사
    public TextMeshProUGUI text_magazine;                    // 장탄
    public TextMeshProUGUI text_reload;                      // 장전
    public TextMeshProUGUI text_moveSpeed;                   // 이동속도

    /// <summary>
    /// Receives the value text for whichever spread stat applies: moaClick for weapon type 1 and
    /// moaPress for all other types.
    /// </summary>
    public TextMeshProUGUI text_moaClick;                    // 산탄범위
    /// <summary>
    /// Label paired with text_moaClick; its localization term is switched on every fill so the
    /// label matches the stat shown.
    /// </summary>
    public TextMeshProUGUI text_Display_moa;                 // 산탄범위

    /// <summary>
    /// Parallel to text_Skills: slot k of both arrays belongs to the same skill row, and the parent
    /// object of text_Skills[k] is the row that gets shown or hidden.
    /// </summary>
    public TextMeshProUGUI[] text_SkillTargets;
    public TextMeshProUGUI[] text_Skills;

    public CtrPlayerCard ctrPlayerCard;

    public GameObject objButtonCompare;
    /// <summary>
    /// Currency icons beside text_Cost; SetData shows exactly one of them based on bBulletMode, and
    /// SetPlayerInfo hides both.
    /// </summary>
    public GameObject objCap;
    public GameObject objBullet;
    public TextMeshProUGUI text_Cost;

    /// <summary>
    /// Compare panel that ClickCompare activates while hiding this panel.
    /// </summary>
    public GameObject objPanelCompare;

    /// <summary>
    /// Selects the currency for the purchase: true means World.countBullet, false means
    /// World.countCap.
    /// </summary>
    bool bBulletMode;
    /// <summary>
    /// Price in the chosen currency; 10 is only the starting value, and SetData always overwrites
    /// it.
    /// </summary>
    int cost = 10;
    /// <summary>
    /// Position of this survivor in World.listSearchPlayer; ClickBuyPopup removes the entry at this
    /// index after a successful purchase.
    /// </summary>
    int indexSearch;

    /// <summary>
    /// Survivor being displayed; kept so AddPlayerToList can copy every stat into the World roster
    /// at purchase time.
    /// </summary>
    PlayerInfo playerInfo;


    // 구매 팝업 //////////////////////////////////////////////////
    public GameObject objPopup;
    /// <summary>
    /// Confirm-popup copies of the cost text and currency icons; they are kept in step with
    /// text_Cost, objCap and objBullet in both fill methods.
    /// </summary>
    public TextMeshProUGUI text_cost_popup;
    public GameObject objCap_Popup;
    public GameObject objBullet_Popup;
    /// <summary>
    /// Popup for adding player slots, opened by ShowPopupAddSlot.
    /// </summary>
    public PopupMoreSlot_PlayerAdd Popup_AddSlot;
    ///////////////////////////////////////////////////////////////

    // Skill
    int skillID;
    /// <summary>
    /// Scratch values for the skill currently being formatted: SetSkillItem writes them after
    /// scaling and reads them back right away, so they hold only the last skill's numbers.
    /// </summary>
    float value01;
    float value02;
    float value03;
    /// <summary>
    /// Flags written by CheckPercentage for the current skill ID; true means the matching value is
    /// a fraction that SetSkillItem multiplies by 100 before display.
    /// </summary>
    bool bPercentage01;
    bool bPercentage02;
    bool bPercentage03;

    /// <summary>
    /// Fills every stat and skill row for a buyable survivor, then stores the price, currency mode
    /// and search-list index the buy handlers depend on. _indexSearch must still be a valid index
    /// into World.listSearchPlayer when the purchase is confirmed.
    /// </summary>
    public void SetData(PlayerInfo _info, int _cost, bool _bulletmode, int _indexSearch)
    {
        playerInfo = _info;
        // The player card gets the same PlayerInfo before any stat text is built.
        ctrPlayerCard.SetPlayerData(playerInfo);

        // The character table row is taken by indexing Rows with playerID directly, and the weapon
        // row is looked up by the key "Weapon_" followed by the weapon ID. playerID must therefore
        // be a valid row index.
        int weaponID = Google2u.character.Instance.Rows[playerInfo.playerID]._weapon_id;
        Google2u.weaponRow weaponRow = Google2u.weapon.Instance.GetRow("Weapon_" + weaponID);

        // Each stat block resets these two locals and builds one rich-text string: an optional
        // highlight color tag around the survivor's value, followed by a muted-color "[min-max]"
        // range from the weapon row.
        string strValue = string.Empty;
        bool bHightliht = false;

        // headshotDamage
        float maxValue = weaponRow._min_headshot_dmg + (weaponRow._max_headshot_dmg - weaponRow._min_headshot_dmg) * 0.8f;

        // For higher-is-better stats the threshold sits 80% of the way from min to max, so only
        // the top fifth of the range is highlighted. Example: min 1.5, max 2.0 gives 1.5 + 0.5 ×
        // 0.8 = 1.9, so a value of 1.9 or more gets the color.
        if (playerInfo.headshotDamage >= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        // Shown as a percentage by multiplying by 100 with default float formatting, so the
        // decimal count is not fixed as it is for the stats below.
        strValue += ((float)playerInfo.headshotDamage * 100).ToString() + "%";

        if (bHightliht)
            strValue += "</color>";

        // The range is always appended, highlighted or not, and uses the same ×100 scaling as the
        // value so the two can be compared.
        strValue += " <color=#4b5963>[";
        strValue += ((float)weaponRow._min_headshot_dmg * 100).ToString();
        strValue += "-";
        strValue += ((float)weaponRow._max_headshot_dmg * 100).ToString();
        strValue += "]</color>";

        text_headshotDamage.text = strValue;

        // penetrationRate
        strValue = string.Empty;
        bHightliht = false;

        // Same top-20% rule as headshot damage, applied to the raw penetration numbers before they
        // are scaled for display.
        maxValue = weaponRow._min_penetration_rate + (weaponRow._max_penetration_rate - weaponRow._min_penetration_rate) * 0.8f;

        if (playerInfo.penetrationRate >= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        // Raw penetration is shown at one tenth as a percent. Example: min 100, max 300 gives a
        // threshold of 260; a raw 250 shows "25%" without the color and the range "[10-30]".
        strValue += ((float)playerInfo.penetrationRate * 0.1f).ToString() + "%";

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        strValue += ((float)weaponRow._min_penetration_rate * 0.1f).ToString();
        strValue += "-";
        strValue += ((float)weaponRow._max_penetration_rate * 0.1f).ToString();
        strValue += "]</color>";

        text_penetrationRate.text = strValue;

        // attackDelay
        strValue = string.Empty;
        bHightliht = false;

        // Attack delay is lower-is-better, so the threshold is measured down from max. Example:
        // min 0.1, max 0.5 gives 0.5 − 0.4 × 0.8 = 0.18, and a delay of 0.15 is highlighted.
        maxValue = weaponRow._max_attack_delay - (weaponRow._max_attack_delay - weaponRow._min_attack_delay) * 0.8f;

        if (playerInfo.attackDelay <= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        // The delay is displayed as shots per second (1 / delay, two decimals). The delay of 0.15
        // from the example shows "6.67/s".
        strValue += (((float)1 / (float)playerInfo.attackDelay).ToString("0.00")) + "/s";

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        // The bounds swap here: the largest delay gives the smallest rate. Min 0.1 and max 0.5
        // therefore print as "[2.00-10.00]".
        strValue += (((float)1 / (float)weaponRow._max_attack_delay).ToString("0.00"));
        strValue += "-";
        strValue += (((float)1 / (float)weaponRow._min_attack_delay).ToString("0.00"));
        strValue += "]</color>";

        text_attackDelay.text = strValue;


        // burstNum
        strValue = string.Empty;
        bHightliht = false;

        // Uses the top-20% rule in float because the burst counts are integers. Example: min 1,
        // max 6 gives 1 + 5 × 0.8 = 5.
        maxValue = (float)weaponRow._min_burst_num + (float)(weaponRow._max_burst_num - weaponRow._min_burst_num) * 0.8f;

        // The count is compared and highlighted only when the weapon's burst mode is 1; any other
        // mode prints the plain count.
        if (weaponRow._burst_mode == 1)
        {
            if (playerInfo.burstNum >= maxValue)
                bHightliht = true;

            if (bHightliht)
                strValue += "<color=#01BB43>";

            strValue += playerInfo.burstNum.ToString();

            if (bHightliht)
                strValue += "</color>";
        }
        else
        {
            // Any other burst mode prints the plain count; the range is still appended after this
            // branch.
            strValue += playerInfo.burstNum.ToString();
        }

        strValue += " <color=#4b5963>[";
        strValue += weaponRow._min_burst_num.ToString();
        strValue += "-";
        strValue += weaponRow._max_burst_num.ToString();
        strValue += "]</color>";

        text_burstNum.text = strValue;


        // magazine
        strValue = string.Empty;
        bHightliht = false;

        // Magazine uses the top-20% rule. Example: min 20, max 30 gives a threshold of 28, so 28,
        // 29 and 30 are colored.
        maxValue = (float)weaponRow._min_magazine + (float)(weaponRow._max_magazine - weaponRow._min_magazine) * 0.8f;

        if (playerInfo.magazine >= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        strValue += playerInfo.magazine.ToString();

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        strValue += weaponRow._min_magazine.ToString();
        strValue += "-";
        strValue += weaponRow._max_magazine.ToString();
        strValue += "]</color>";

        text_magazine.text = strValue;


        // reload
        strValue = string.Empty;
        bHightliht = false;

        // Reload time is lower-is-better. Example: min 1.5, max 3.0 gives 3.0 − 1.5 × 0.8 = 1.8,
        // so a reload of 1.7 is highlighted.
        maxValue = weaponRow._max_reload - (weaponRow._max_reload - weaponRow._min_reload) * 0.8f;

        if (playerInfo.reload <= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        // The value and both bounds use two decimals. Only the value and the max bound get an "s"
        // suffix, so a reload of 1.7 reads "1.70s [1.50-3.00s]".
        strValue += (playerInfo.reload).ToString("0.00") + "s";

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        strValue += weaponRow._min_reload.ToString("0.00");
        strValue += "-";
        strValue += weaponRow._max_reload.ToString("0.00") + "s";
        strValue += "]</color>";

        text_reload.text = strValue;


        // moveSpeed
        strValue = string.Empty;
        bHightliht = false;

        // Move speed uses the top-20% rule. Example: min 4, max 6 gives a threshold of 5.6.
        maxValue = (float)weaponRow._min_move_speed + (float)(weaponRow._max_move_speed - weaponRow._min_move_speed) * 0.8f;

        if (playerInfo.moveSpeed >= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        strValue += (playerInfo.moveSpeed).ToString("0.00");

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        strValue += ((float)weaponRow._min_move_speed).ToString("0.00");
        strValue += "-";
        strValue += ((float)weaponRow._max_move_speed).ToString("0.00");
        strValue += "]</color>";

        text_moveSpeed.text = strValue;


        // moaClick
        strValue = string.Empty;
        bHightliht = false;

        // Weapon type 1 shows the click spread stat; every other type shows the press stat. Both
        // write into the same text field and swap the label term to match.
        if (playerInfo.playerWeaponType == 1)   // shotgun
        {
            // The label's term is set again on every fill because this panel can be refilled with
            // a survivor of another weapon type.
            text_Display_moa.GetComponent<I2.Loc.Localize>().SetTerm("산탄범위");

            // The click spread is treated as higher-is-better and highlighted in the top 20% of
            // its range, with three decimals.
            maxValue = weaponRow._min_moa_click + (weaponRow._max_moa_click - weaponRow._min_moa_click) * 0.8f;

            if (playerInfo.moaClick >= maxValue)
                bHightliht = true;

            if (bHightliht)
                strValue += "<color=#01BB43>";

            strValue += playerInfo.moaClick.ToString("0.000");

            if (bHightliht)
                strValue += "</color>";

            strValue += " <color=#4b5963>[";
            strValue += weaponRow._min_moa_click.ToString("0.000");
            strValue += "-";
            strValue += weaponRow._max_moa_click.ToString("0.000");
            strValue += "]</color>";

            text_moaClick.text = strValue;
        }
        else
        {
            text_Display_moa.GetComponent<I2.Loc.Localize>().SetTerm("반동");

            // The press value is lower-is-better, so highlighting uses the threshold measured down
            // from max, the same way as attack delay and reload.
            maxValue = weaponRow._max_moa_press - (weaponRow._max_moa_press - weaponRow._min_moa_press) * 0.8f;

            if (playerInfo.moaPress <= maxValue)
                bHightliht = true;

            if (bHightliht)
                strValue += "<color=#01BB43>";

            strValue += playerInfo.moaPress.ToString("0.000");

            if (bHightliht)
                strValue += "</color>";

            strValue += " <color=#4b5963>[";
            strValue += weaponRow._min_moa_press.ToString("0.000");
            strValue += "-";
            strValue += weaponRow._max_moa_press.ToString("0.000");
            strValue += "]</color>";

            text_moaClick.text = strValue;
        }

        // All skill rows are hidden first, so rows left over from a previous fill with more skills
        // do not stay visible.
        for (int i = 0; i < text_Skills.Length; i++)
        {
            text_Skills[i].transform.parent.gameObject.SetActive(false);
        }

        // skillIndex counts only the skills that are shown, so qualifying skills fill rows 0, 1,
        // 2… with no gaps, whatever their position in listSkills. The row arrays need at least as
        // many entries as there are qualifying skills.
        int skillIndex = 0;
        for (int i = 0; i < playerInfo.listSkills.Count; i++)
        {
            PlayerSkillInfo skillInfo = playerInfo.listSkills[i];

            // Only skills whose unlockLevel is -1 are listed; all other entries in listSkills are
            // skipped and take no row.
            if (skillInfo.unlockLevel == -1)
            {
                text_Skills[skillIndex].transform.parent.gameObject.SetActive(true);

                // Passes the row's target and description texts along with the three raw skill
                // values; SetSkillItem does the percentage scaling and fills the localization
                // parameters.
                SetSkillItem(skillInfo.skillID, skillInfo.targetType, text_SkillTargets[skillIndex], text_Skills[skillIndex], skillInfo.value_01, skillInfo.value_02, skillInfo.value_03);

                skillIndex++;
            }

        }

        // Cost and currency mode are stored here, after the stat text is built, and are read later
        // by ClickBuyPlayer and ClickBuyPopup.
        cost = _cost;

        bBulletMode = _bulletmode;

        // Exactly one currency icon is visible, matching bBulletMode; the cost is printed as a
        // plain integer.
        objCap.SetActive(!bBulletMode);
        objBullet.SetActive(bBulletMode);
        text_Cost.text = cost.ToString();

        // 구매 팝업/////////////////////
        objCap_Popup.SetActive(!bBulletMode);
        // The confirm popup mirrors the panel's icon and cost so both show the same price.
        objBullet_Popup.SetActive(bBulletMode);
        text_cost_popup.text = cost.ToString();
        ///////////////////////////////
        indexSearch = _indexSearch;
        // Adds this panel's object to the popup manager's list on every call; repeated fills add
        // it again.
        MgrPopupObject.Instance.objPopups.Add(this.gameObject);
    }

    /// <summary>
    /// View-only fill: the stat and skill text is built exactly as in SetData, but both currency
    /// icon pairs are hidden and cost, bBulletMode and indexSearch keep whatever values they held
    /// before.
    /// </summary>
    public void SetPlayerInfo(PlayerInfo _info)
    {
        playerInfo = _info;
        ctrPlayerCard.SetPlayerData(playerInfo);

        // Same weapon lookup as SetData, so the same playerID precondition applies.
        int weaponID = Google2u.character.Instance.Rows[playerInfo.playerID]._weapon_id;
        Google2u.weaponRow weaponRow = Google2u.weapon.Instance.GetRow("Weapon_" + weaponID);

        string strValue = string.Empty;
        bool bHightliht = false;

        // headshotDamage
        float maxValue = weaponRow._min_headshot_dmg + (weaponRow._max_headshot_dmg - weaponRow._min_headshot_dmg) * 0.8f;

        // Headshot block, same rule as SetData: highlighted when at or above 80% of the way from
        // min to max, shown ×100 as a percent.
        if (playerInfo.headshotDamage >= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        strValue += ((float)playerInfo.headshotDamage * 100).ToString() + "%";

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        strValue += ((float)weaponRow._min_headshot_dmg * 100).ToString();
        strValue += "-";
        strValue += ((float)weaponRow._max_headshot_dmg * 100).ToString();
        strValue += "]</color>";

        text_headshotDamage.text = strValue;

        // penetrationRate
        strValue = string.Empty;
        bHightliht = false;

        maxValue = weaponRow._min_penetration_rate + (weaponRow._max_penetration_rate - weaponRow._min_penetration_rate) * 0.8f;

        // Penetration block, same rule as SetData: compared on the raw value, displayed at one
        // tenth as a percent.
        if (playerInfo.penetrationRate >= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        strValue += ((float)playerInfo.penetrationRate * 0.1f).ToString() + "%";

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        strValue += ((float)weaponRow._min_penetration_rate * 0.1f).ToString();
        strValue += "-";
        strValue += ((float)weaponRow._max_penetration_rate * 0.1f).ToString();
        strValue += "]</color>";

        text_penetrationRate.text = strValue;

        // attackDelay
        strValue = string.Empty;
        bHightliht = false;

        maxValue = weaponRow._max_attack_delay - (weaponRow._max_attack_delay - weaponRow._min_attack_delay) * 0.8f;

        // Attack delay is lower-is-better here too, and both the value and the range are shown
        // inverted as rates.
        if (playerInfo.attackDelay <= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        strValue += (((float)1 / (float)playerInfo.attackDelay).ToString("0.00")) + "/s";

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        strValue += (((float)1 / (float)weaponRow._max_attack_delay).ToString("0.00"));
        strValue += "-";
        strValue += (((float)1 / (float)weaponRow._min_attack_delay).ToString("0.00"));
        strValue += "]</color>";

        text_attackDelay.text = strValue;


        // burstNum
        strValue = string.Empty;
        bHightliht = false;

        maxValue = (float)weaponRow._min_burst_num + (float)(weaponRow._max_burst_num - weaponRow._min_burst_num) * 0.8f;

        // Highlighting is again limited to burst mode 1.
        if (weaponRow._burst_mode == 1)
        {
            if (playerInfo.burstNum >= maxValue)
                bHightliht = true;

            if (bHightliht)
                strValue += "<color=#01BB43>";

            strValue += playerInfo.burstNum.ToString();

            if (bHightliht)
                strValue += "</color>";
        }
        else
        {
            strValue += playerInfo.burstNum.ToString();
        }

        strValue += " <color=#4b5963>[";
        strValue += weaponRow._min_burst_num.ToString();
        strValue += "-";
        strValue += weaponRow._max_burst_num.ToString();
        strValue += "]</color>";

        text_burstNum.text = strValue;


        // magazine
        strValue = string.Empty;
        bHightliht = false;

        maxValue = (float)weaponRow._min_magazine + (float)(weaponRow._max_magazine - weaponRow._min_magazine) * 0.8f;

        if (playerInfo.magazine >= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        strValue += playerInfo.magazine.ToString();

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        strValue += weaponRow._min_magazine.ToString();
        strValue += "-";
        strValue += weaponRow._max_magazine.ToString();
        strValue += "]</color>";

        text_magazine.text = strValue;


        // reload
        strValue = string.Empty;
        bHightliht = false;

        maxValue = weaponRow._max_reload - (weaponRow._max_reload - weaponRow._min_reload) * 0.8f;

        // Reload is lower-is-better, as in SetData.
        if (playerInfo.reload <= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        strValue += (playerInfo.reload).ToString("0.00") + "s";

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        strValue += weaponRow._min_reload.ToString("0.00");
        strValue += "-";
        strValue += weaponRow._max_reload.ToString("0.00") + "s";
        strValue += "]</color>";

        text_reload.text = strValue;


        // moveSpeed
        strValue = string.Empty;
        bHightliht = false;

        maxValue = (float)weaponRow._min_move_speed + (float)(weaponRow._max_move_speed - weaponRow._min_move_speed) * 0.8f;

        if (playerInfo.moveSpeed >= maxValue)
            bHightliht = true;

        if (bHightliht)
            strValue += "<color=#01BB43>";

        strValue += (playerInfo.moveSpeed).ToString("0.00");

        if (bHightliht)
            strValue += "</color>";

        strValue += " <color=#4b5963>[";
        strValue += ((float)weaponRow._min_move_speed).ToString("0.00");
        strValue += "-";
        strValue += ((float)weaponRow._max_move_speed).ToString("0.00");
        strValue += "]</color>";

        text_moveSpeed.text = strValue;


        // moaClick
        strValue = string.Empty;
        bHightliht = false;

        // Spread label and stat are chosen by weapon type in the same way as in SetData.
        if (playerInfo.playerWeaponType == 1)   // shotgun
        {
            text_Display_moa.GetComponent<I2.Loc.Localize>().SetTerm("산탄범위");

            maxValue = weaponRow._min_moa_click + (weaponRow._max_moa_click - weaponRow._min_moa_click) * 0.8f;

            if (playerInfo.moaClick >= maxValue)
                bHightliht = true;

            if (bHightliht)
                strValue += "<color=#01BB43>";

            strValue += playerInfo.moaClick.ToString("0.000");

            if (bHightliht)
                strValue += "</color>";

            strValue += " <color=#4b5963>[";
            strValue += weaponRow._min_moa_click.ToString("0.000");
            strValue += "-";
            strValue += weaponRow._max_moa_click.ToString("0.000");
            strValue += "]</color>";

            text_moaClick.text = strValue;
        }
        else
        {
            text_Display_moa.GetComponent<I2.Loc.Localize>().SetTerm("반동");

            maxValue = weaponRow._max_moa_press - (weaponRow._max_moa_press - weaponRow._min_moa_press) * 0.8f;

            if (playerInfo.moaPress <= maxValue)
                bHightliht = true;

            if (bHightliht)
                strValue += "<color=#01BB43>";

            strValue += playerInfo.moaPress.ToString("0.000");

            if (bHightliht)
                strValue += "</color>";

            strValue += " <color=#4b5963>[";
            strValue += weaponRow._min_moa_press.ToString("0.000");
            strValue += "-";
            strValue += weaponRow._max_moa_press.ToString("0.000");
            strValue += "]</color>";

            text_moaClick.text = strValue;
        }

        // Rows are hidden before they are repopulated, exactly as SetData does it.
        for (int i = 0; i < text_Skills.Length; i++)
        {
            text_Skills[i].transform.parent.gameObject.SetActive(false);
        }

        int skillIndex = 0;
        for (int i = 0; i < playerInfo.listSkills.Count; i++)
        {
            PlayerSkillInfo skillInfo = playerInfo.listSkills[i];

            // Only skills with unlockLevel -1 are shown, packed into consecutive rows.
            if (skillInfo.unlockLevel == -1)
            {
                text_Skills[skillIndex].transform.parent.gameObject.SetActive(true);

                SetSkillItem(skillInfo.skillID, skillInfo.targetType, text_SkillTargets[skillIndex], text_Skills[skillIndex], skillInfo.value_01, skillInfo.value_02, skillInfo.value_03);

                skillIndex++;
            }

        }

        // Without a purchase context no price icon is shown on the panel or in the popup.
        objCap.SetActive(false);
        objBullet.SetActive(false);

        // 구매 팝업/////////////////////
        objCap_Popup.SetActive(false);
        objBullet_Popup.SetActive(false);
        ///////////////////////////////
        MgrPopupObject.Instance.objPopups.Add(this.gameObject);
    }

    /// <summary>
    /// Plays the close sound and hides the panel; the data it was filled with stays in the fields.
    /// </summary>
    public void ClickClose()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Opens the compare panel in place of this one; nothing is passed to it from here.
    /// </summary>
    public void ClickCompare()
    {
        objPanelCompare.SetActive(true);
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows the confirm popup and registers it with the popup manager. ClickBuyPlayer calls this
    /// only after the slot and balance checks pass.
    /// </summary>
    public void ShowPopupBuy()
    {
        objPopup.SetActive(true);
        MgrPopupObject.Instance.objPopups.Add(objPopup);
    }

    /// <summary>
    /// Hides the confirm popup with no purchase.
    /// </summary>
    public void ClickClosePopup()
    {
        objPopup.SetActive(false);
    }

    /// <summary>
    /// Confirms the purchase using the cost and currency mode stored by SetData. The balance is
    /// checked again here before anything is deducted, and the confirm popup is hidden at the end
    /// whether the purchase succeeded or not.
    /// </summary>
    public void ClickBuyPopup()
    {
        if (bBulletMode)
        {
            // On failure nothing is deducted and the survivor stays in the search list.
            if (Singleton<World>.Instance.countBullet >= cost)
            {
                // The balance is reduced before the survivor is added. The steps that follow run
                // without checking for failure.
                Singleton<World>.Instance.countBullet -= cost;

                // The search panel's click flag is cleared so that panel leaves its search-click
                // state.
                panelSearch.isSearchClick = false;          // 일단은 패널외에는 처리 안함.

                // The survivor is copied into the roster from the stored playerInfo before its
                // search entry is removed, so removing the entry does not affect the data being
                // copied.
                AddPlayerToList();

                // Removes by index, so indexSearch has to still point at this survivor; shifting
                // the list after SetData would remove a different entry.
                Singleton<World>.Instance.listSearchPlayer.RemoveAt(indexSearch);

                // The search panel recalculates its indexes right after the removal, since every
                // entry after indexSearch has moved down one position.
                panelSearch.UpdateSearchPlayerIndex();

                Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("새로운 생존자를 획득했습니다."), false);

                // Records the acquisition in the group's search counter, then closes the detail
                // panel.
                Singleton<World>.Instance.groupInfo.AddCountPlayerSearch();

                this.gameObject.SetActive(false);
            }
            else
            {
                // Not enough bullets: when a lobby controller exists, a bullet popup prefab is
                // created on the lobby's panel canvas; otherwise only a warning toast is shown.
                if (LobbyController.instance != null)
                {
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                    // A new instance is loaded from Resources on every failed attempt.
                    GameObject popup = (GameObject)Instantiate(Resources.Load("Panels/Popup_move_bullet"));
                    // Parenting with worldPositionStays false keeps the local transform, and the
                    // next two lines then center the popup and reset its scale to 1.
                    popup.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
                    popup.transform.localPosition = Vector3.zero;
                    popup.transform.localScale = Vector3.one;

                }
                else
                {
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                    Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));

                }
            }
        }
        else
        {
            // Cap mode follows the same purchase steps as bullet mode, but a shortage only plays
            // the warning sound and shows a toast.
            if (Singleton<World>.Instance.countCap >= cost)
            {
                Singleton<World>.Instance.countCap -= cost;

                panelSearch.isSearchClick = false;          // 일단은 패널외에는 처리 안함.

                AddPlayerToList();

                Singleton<World>.Instance.listSearchPlayer.RemoveAt(indexSearch);

                panelSearch.UpdateSearchPlayerIndex();

                Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("새로운 생존자를 획득했습니다."), false);

                Singleton<World>.Instance.groupInfo.AddCountPlayerSearch();

                this.gameObject.SetActive(false);
            }
            else
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("병뚜껑이 부족합니다."));
            }
        }

        // Runs on every path, so a failed purchase also closes the confirm popup.
        objPopup.SetActive(false);
    }

    /// <summary>
    /// Activates the slot popup before calling SetData on it.
    /// </summary>
    public void ShowPopupAddSlot()
    {
        Popup_AddSlot.gameObject.SetActive(true);
        Popup_AddSlot.SetData();
    }

    /// <summary>
    /// Entry point of the buy button. It checks roster capacity first, then the balance in the
    /// chosen currency, and opens the confirm popup only if both pass; currency is spent later in
    /// ClickBuyPopup.
    /// </summary>
    public void ClickBuyPlayer()
    {
        // A full roster (player count at or above the slot total) stops the purchase before the
        // currency is looked at. This path returns without refreshing the search panel's resource
        // info.
        if (Singleton<World>.Instance.listPlayer.Count >= Singleton<World>.Instance.totalCountPlayerSlot)
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("생존자 슬롯이 부족합니다."), false);

            return;
        }

        // The balance is checked with the same comparison ClickBuyPopup uses later, so a balance
        // exactly equal to the cost is enough.
        if (bBulletMode)
        {
            if (Singleton<World>.Instance.countBullet >= cost)
            {
                // Only the confirm popup opens here; the currency is deducted in ClickBuyPopup
                // after the user confirms.
                ShowPopupBuy();
            }
            else
            {
                if (LobbyController.instance != null)
                {
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                    GameObject popup = (GameObject)Instantiate(Resources.Load("Panels/Popup_move_bullet"));
                    popup.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
                    popup.transform.localPosition = Vector3.zero;
                    popup.transform.localScale = Vector3.one;
                    
                }
                else
                {
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                    Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));

                }
                
            }
        }
        else
        {
            if (Singleton<World>.Instance.countCap >= cost)
            {
                ShowPopupBuy();
            }
            else
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("병뚜껑이 부족합니다."));
            }
        }

        // Reached after both the success and shortage branches, so the search panel's resource
        // display is refreshed either way.
        panelSearch.UpdateResourceInfo();
    }

    /// <summary>
    /// Copies the stored survivor into World's roster and then rebuilds the roster list.
    /// </summary>
    void AddPlayerToList()
    {
        // Passes every stat, item slot and serum state from playerInfo field by field; the two
        // trailing literal arguments are fixed values for every purchased survivor.
        Singleton<World>.Instance.AddPlayer(playerInfo.playerID, playerInfo.playerTier, playerInfo.playerGrade, playerInfo.playerLevel, playerInfo.playerWeaponLevel,
                                           playerInfo.wasteFood, playerInfo.wasteWater, playerInfo.weaponDamage, playerInfo.headshotDamage, playerInfo.attackRange,
                                           playerInfo.attackDelay, playerInfo.reload, playerInfo.moveSpeed, playerInfo.moaClick, playerInfo.moaPress, playerInfo.penetrationRate,
                                           playerInfo.magazine, playerInfo.burstNum, playerInfo.playerItemSlot01, playerInfo.playerItemSlot02, playerInfo.playerItemSlot03, playerInfo.stateSerum, 0, -1);

        // Called right after AddPlayer so the roster list reflects the new survivor.
        Singleton<World>.Instance.ResetPlayerList();
    }

    /// <summary>
    /// Fills one skill row through localization: the description term is "skill_" followed by the
    /// ID, and the target name and up to three values are supplied as named parameters. The target
    /// text object is hidden, and the target name appears only inside the description.
    /// </summary>
    public void SetSkillItem(int _skillID, int _targetType, TextMeshProUGUI _textTarget, TextMeshProUGUI _textDesc, float _value01, float _value02, float _value03)
    {
        skillID = _skillID;

        // Must run before the scaling below, since it sets the three percentage flags this method
        // reads. An ID that CheckPercentage does not list leaves the flags as the previous skill
        // set them.
        CheckPercentage(skillID);

        // A flagged value is a fraction turned into a percentage. Example: for ID 1102 both of the
        // first two flags are set, so raw values 0.3 and 0.15 are shown as 30 and 15, while the
        // third value is passed through as is.
        value01 = bPercentage01 ? _value01 * 100 : _value01;
        value02 = bPercentage02 ? _value02 * 100 : _value02;
        value03 = bPercentage03 ? _value03 * 100 : _value03;

        // The target text object is hidden on every call; the target name is supplied to the
        // description as the "target" parameter instead.
        _textTarget.gameObject.SetActive(false);
        _textDesc.GetComponent<I2.Loc.Localize>().SetTerm("skill_" + _skillID.ToString());

        I2.Loc.LocalizationParamsManager localizationParam = _textDesc.GetComponent<I2.Loc.LocalizationParamsManager>();

        // The target type is turned into a localization key ("skill_target_" followed by the type)
        // and resolved to text before it is passed as a parameter.
        string strTarget = I2.Loc.ScriptLocalization.Get("skill_target_" + _targetType.ToString());
        localizationParam.SetParameterValue("target", strTarget, true);

        // -1 marks an unused value slot. The comparison is made on the value after scaling, and a
        // slot equal to -1 gets no parameter.
        if (value01 != -1)
        {
            localizationParam.SetParameterValue("value01", value01.ToString(), true);
        }

        if (value02 != -1)
        {
            localizationParam.SetParameterValue("value02", value02.ToString(), true);
        }

        if (value03 != -1)
        {
            localizationParam.SetParameterValue("value03", value03.ToString(), true);
        }
    }

    /// <summary>
    /// Sets all three percentage flags for each listed skill ID; every branch assigns all three, so
    /// a matching ID fully replaces the previous flags. An ID outside the list matches no branch
    /// and changes nothing.
    /// </summary>
    void CheckPercentage(int _skillid)
    {
        // Only flagged values are multiplied by 100 in SetSkillItem, so flipping a flag here
        // changes the displayed number a hundredfold.
        if (_skillid == 1101)
        {
            // 사용자 획득 속도 증가
            // 속도 증가량 (%)
            // 버리는 물자 감소량 (%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1102)
        {
            // 사용자 피격량 감소
            // 최대 효과 대상 (%)
            // 효과 수치 (%)
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1103)
        {
            // 사용자 투지 능력 증가
            // 체력 감소치 (%)
            // 버리는 물자 감소량 (%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = true;
        }
        else if (_skillid == 1104)
        {
            // 사용자 사망 시, 마지막 자리 사용자에게 투지 능력 부여
            // 버리는 물자 감소량 (%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1105)
        {
            // 사용자 연사력(rpm) 증가
            // 1분에 증가치
            // 버리는 물자 감소량 (%)
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1106)
        {
            // 사용자 장탄 수 증가
            // 증가치
            // 버리는 물자 감소량 (%)
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1107)
        {
            // 사용자 장전속도 증가
            // 감소치(초)
            // 버리는 물자 감소량(%)
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1201)
        {
            // 모든 사용자 획득 속도 증가
            // 속도 증가량 (%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1202)
        {
            // 모든 사용자 피격량 감소
            // 최대 효과 대상 (%)
            // 효과 수치 (%)
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1203)
        {
            // 모든 사용자 투지 능력 증가
            // 체력 감소치 (%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1204)
        {
            // 모든 사용자 사망 시, 마지막 자리 사용자에게 투지 능력 부여
            bPercentage01 = false;
            // Only the second value is scaled for this ID, even though the description comment
            // above it names no percentage field.
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1205)
        {
            // 모든 사용자 연사력(rpm) 증가
            // 1분에 증가치
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1206)
        {
            // 모든 사용자 장탄 수 증가
            // 증가치
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1207)
        {
            // 모든 사용자 장전속도 증가
            // 감소치(초)
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        // 헤드샷 수치
        else if (_skillid == 1301)
        {
            // 헤드샷 수치 증가
            // 버리는 물자 감소량 (%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1302)
        {
            // 체력 감소 시, 헤드샷 수치 증진
            // 체력 감소치 (%)
            // 버리는 물자 감소량 (%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = true;
        }
        else if (_skillid == 1303)
        {
            // 방호구 사용량 증가
            // 사용량 증가치
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1304)
        {
            // 전 대원 버리는 물자 감소
            // 감소량
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1305)
        {
            // 전 대원 체력 감소
            // 체력 감소량
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1401)
        {
            // 관통률 수치 증가
            // 증가치
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1402)
        {
            // 딜레이 감소 시, 관통률 수치 증진
            // 딜레이 감소치 (초)
            // 관통률 증가치 (%)
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1403)
        {
            // 사용자 획득 속도 증가
            // 속도 증가량 (%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1404)
        {
            // 사용자 피격량 감소
            // 효과수치(%)
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1405)
        {
            // 사용자 투지 능력 증가
            // 효과수치(%)
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1406)
        {
            // 사용자 사망 시, 마지막 자리 사용자에게 투지 능력 부여
            // 효과수치(%)
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1501)
        {
            // 버리는 물자 감소량 증가
            // 감소량(%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1502)
        {
            // 체력 감소 시, 버리는 물자 감소량 증가
            // 체력 감소치(%)
            // 버리는 물자 증가량(%)
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1503)
        {
            // '밤' 미행동 사용자 1인 당 버리는 물자 감소
            // 버리는 물자 감소량(%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1504)
        {
            // 폭주 사용자 1인 당 버리는 물자 감소
            // 폭주 사용자 최대 참여수
            // 버리는 물자 감소량(%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1505)
        {
            // 전 대원 투지 능력 증가
            // 능력 증가량
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1506)
        {
            // 관통률 증가
            // 능력 증가량
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1507)
        {
            // 연사력(rpm) 증가
            // 버리는 물자 감소량 (%)
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1601)
        {
            // 장전속도 수치 증가
            // 증가치(초)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1701)
        {
            // 모든 사용자 최대 체력 증가
            // 체력 증가치
            // 버리는 물자 감소량 (%)
            bPercentage01 = false;
            // All three flags are false here, so every value for this ID is displayed exactly as
            // stored.
            bPercentage02 = false;
            bPercentage03 = false;
        }
        // 이동속도 수치
        else if (_skillid == 1801)
        {
            // 이동속도 수치 증가
            // 버리는 물자 감소량 (%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1802)
        {
            // 체력 감소 시, 이동속도 수치 증진
            // 체력 감소치 (%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1803)
        {
            // 대상으로 지정한 사용자만 이동속도 감소
            // 이동속도 감소치
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        // 산탄범위 수치
        else if (_skillid == 2001)
        {
            // 산탄 범위 증가(--타입 유닛)
            // 증가치
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2002)
        {
            // 산탄 범위 증가(++타입 유닛)
            // 증가치
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        // 반동 수치
        else if (_skillid == 2101)
        {
            // 반동 수치 증가
            // 증가치
            bPercentage01 = false;
            // The flat-value IDs from here on (2101, 2201, 2301–2303) show their values unscaled,
            // while 2202 scales only the first value.
            bPercentage02 = false;
            bPercentage03 = false;
        }
        // 장탄 수치
        else if (_skillid == 2201)
        {
            // 장탄 수치 증가
            // 증가치
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2202)
        {
            // 장탄 수치 증가 ( 1-1 --타입 유닛 )
            // 증가치
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        // 이동속도 수치
        else if (_skillid == 2301)
        {
            // 대상에게 이동속도 증가 ( --타입 유닛 )
            // 이동속도 수치
            // 최대 대상 수
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2302)
        {
            // 대상에게 이동속도 증가 ( --타입 유닛 )
            // 이동속도 수치
            // 최대 대상 수
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2303)
        {
            // 대상에게 이동속도 증가 ( --타입 유닛 )
            // 이동속도 수치
            // 최대 대상 수
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        // Custom Skills
        else if (_skillid == 9901)
        {
            // 최대 체력 증가
            // 증가치
            bPercentage01 = false;
            // The 99xx custom IDs follow the same pattern: 9901 shows raw values, and 9902 and
            // 9903 scale only the first.
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 9902)
        {
            // 버리는 물자 감소량 증가
            // 감소량(%)
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 9903)
        {
            // 버리는 물자 감소량 증가
            // 감소량(%)
            bPercentage01 = true;
            // This is the last branch; the chain has no final else, so any unlisted ID keeps the
            // previous flags.
            bPercentage02 = false;
            bPercentage03 = false;
        }
    }
}
