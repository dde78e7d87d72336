/*
 * Fills a popup with one character's weapon stats and default skills. SetData looks up the
 * character row by ID and its weapon by "Weapon_" plus the weapon ID, and writes each stat as a
 * min-max range. It then calls SetSkillList to gather that character's rows from char_skill and
 * shows the ones with unlock level -1 through SetSkillItem. SetSkillItem depends on
 * CheckPercentage to set three shared flags that decide which skill values are multiplied by 100
 * before they go into the localized description.
 */
using I2.Loc;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Google2u;

public class PanelBook_PlayerInfo : MonoBehaviour
{
    public TextMeshProUGUI text_headshotDamage;
    public TextMeshProUGUI text_penetrationRate;
    public TextMeshProUGUI text_attackDelay;
    public TextMeshProUGUI text_burstNum;
    public TextMeshProUGUI text_magazine;
    public TextMeshProUGUI text_reload;
    public TextMeshProUGUI text_moveSpeed;
    public TextMeshProUGUI text_moaClick;
    public TextMeshProUGUI text_Display_moa;
    public TextMeshProUGUI text_Damage;
    public TextMeshProUGUI[] text_SkillTargets;
    public TextMeshProUGUI[] text_Skills;
    public CtrPlayerCard ctrPlayerCard;

    /// <summary>
    /// Rebuilt by SetSkillList for the current playerID and cleared first, so a previous
    /// character's skills do not remain.
    /// </summary>
    List<PlayerSkillInfo> listSkills = new List<PlayerSkillInfo>();
    /// <summary>
    /// -1 until SetData runs; SetSkillList matches char_skill rows against it.
    /// </summary>
    private int playerID = -1;
    private int skillID;
    /// <summary>
    /// value01 to value03 and the bPercentage flags are scratch state for a single SetSkillItem
    /// call and are overwritten by the next call.
    /// </summary>
    private float value01;
    private float value02;
    private float value03;
    private bool bPercentage01;
    private bool bPercentage02;
    private bool bPercentage03;

    /// <summary>
    /// Builds the whole panel for character _id. The ID is used as a row index into
    /// character.Instance.Rows, so it must lie within that table.
    /// </summary>
    public void SetData(int _id)
    {
        playerID = _id;

        ctrPlayerCard.SetPlayerSkinData(playerID);
        characterRow _data_character = character.Instance.Rows[playerID];
        weaponRow _data_weapon = weapon.Instance.GetRow("Weapon_" + _data_character._weapon_id.ToString());

        // Must run before the skill loop below, which reads listSkills.
        SetSkillList();

        string _str = string.Empty;
        // Headshot damage is stored as a multiplier, so 1.5 and 2 show as "150-200%".
        _str += (_data_weapon._min_headshot_dmg * 100f).ToString();
        _str += "-" + (_data_weapon._max_headshot_dmg * 100f).ToString();
        text_headshotDamage.text = _str + "%";

        _str = string.Empty;
        // Penetration is scaled by 0.1, so stored values of 250 and 400 show as "25-40%".
        _str += (_data_weapon._min_penetration_rate * 0.1f).ToString();
        _str += "-" + (_data_weapon._max_penetration_rate * 0.1f).ToString();
        text_penetrationRate.text = _str + "%";

        _str = string.Empty;
        // Delay is turned into attacks per second, so the max delay gives the lower rate and comes
        // first: delays of 0.1 and 0.2 show as "5.00-10.00/s".
        _str += (1f/_data_weapon._max_attack_delay).ToString("0.00");
        _str += "-" + (1 / _data_weapon._min_attack_delay).ToString("0.00");
        text_attackDelay.text = _str + "/s";

        _str = string.Empty;
        _str += _data_weapon._min_burst_num.ToString();
        _str += "-" + _data_weapon._max_burst_num.ToString();
        text_burstNum.text = _str;
            
        _str = string.Empty;
        _str += _data_weapon._min_magazine.ToString();
        _str += "-" + _data_weapon._max_magazine.ToString();
        text_magazine.text = _str;

        _str = string.Empty;
        _str += _data_weapon._min_reload.ToString("0.00");
        _str += "-" + _data_weapon._max_reload.ToString("0.00");
        text_reload.text = _str + "s";

        _str = string.Empty;
        _str += _data_weapon._min_move_speed.ToString("0.00");
        _str += "-" + _data_weapon._max_move_speed.ToString("0.00");
        text_moveSpeed.text = _str;

        _str = string.Empty;
        // Weapon type 1 shows the click values under one localization term; any other type shows
        // the press values under another term in the same text field.
        if (_data_weapon._type == 1)
        {
            text_Display_moa.GetComponent<Localize>().SetTerm("산탄범위");
            _str += _data_weapon._min_moa_click.ToString("0.000");
            _str += "-" + _data_weapon._max_moa_click.ToString("0.000");
            text_moaClick.text = _str;
        }
        else
        {
            text_Display_moa.GetComponent<Localize>().SetTerm("반동");
            _str += _data_weapon._min_moa_press.ToString("0.000");
            _str += "-" + _data_weapon._max_moa_press.ToString("0.000");
            text_moaClick.text = _str;
        }

        _str = string.Empty;
        // The damage multiplier is shown times 100 with no decimals, so 0.5 shows as "50".
        _str += (_data_weapon._min_damage * 100f).ToString("0");
        _str += "-" + (_data_weapon._max_damage * 100f).ToString("0");
        text_Damage.text= _str;

        // Every skill slot is hidden first, so slots filled for a previous character don't stay
        // visible.
        for ( int i = 0; i < text_Skills.Length; i++)
        {
            text_Skills[i].transform.parent.gameObject.SetActive(false);
        }

        // count fills the slots in table order with only the skills whose unlock level is -1.
        // There must be no more such skills than entries in text_Skills and text_SkillTargets.
        int count = 0;
        for( int i = 0; i < listSkills.Count; i++)
        {
            var _item = listSkills[i];
            //현재도감 View에서는 기본으로 가지고 있는 스킬만 보여주기
            if ( _item.unlockLevel == -1)
            {
                text_Skills[count].transform.parent.gameObject.SetActive(true);

                SetSkillItem(_item.skillID, _item.targetType, text_SkillTargets[count], text_Skills[count], _item.value_01, _item.value_02, _item.value_03);
                count++;
            }
        }

        // Adds this panel to the popup manager's list each time SetData runs.
        MgrPopupObject.Instance.objPopups.Add(this.gameObject);
    }

    /// <summary>
    /// Scans the whole char_skill table and copies each row whose _char_id equals playerID, keeping
    /// table order.
    /// </summary>
    public void SetSkillList()
    {
        listSkills.Clear();

        int _tableLength = char_skill.Instance.Rows.Count;
        for (int nCount = 0; nCount < _tableLength; nCount++)
        {
            char_skillRow data = char_skill.Instance.Rows[nCount];

            if (playerID == data._char_id)
            {
                PlayerSkillInfo _skillInfo = new PlayerSkillInfo();
                _skillInfo.skillID = data._skill_id;
                _skillInfo.unlockLevel = data._unlock_level;
                _skillInfo.targetType = data._target;
                _skillInfo.value_01 = data._value_1;
                _skillInfo.value_02 = data._value_2;
                _skillInfo.value_03 = data._value_3;
                listSkills.Add(_skillInfo);
            }
        }
    }

    /// <summary>
    /// Plays the close sound and deactivates the panel; SetData rebuilds everything on the next
    /// open.
    /// </summary>
    public void ClickClose()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");

        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Writes one skill's description. CheckPercentage must run first because it sets the scaling
    /// flags: with the first flag set, a stored 0.15 becomes 15. The separate target text is
    /// hidden, and the target name goes into the description's "target" parameter instead. A value
    /// equal to -1 after scaling leaves that parameter unset.
    /// </summary>
    public void SetSkillItem(int _skillID, int _targetType, TextMeshProUGUI _textTarget, TextMeshProUGUI _textDesc, float _value01, float _value02, float _value03)
    {
        skillID = _skillID;

        CheckPercentage(skillID);

        value01 = bPercentage01 ? _value01 * 100 : _value01;
        value02 = bPercentage02 ? _value02 * 100 : _value02;
        value03 = bPercentage03 ? _value03 * 100 : _value03;

        _textTarget.gameObject.SetActive(false);

        // The term key is "skill_" plus the ID; the LocalizationParamsManager on the same object
        // fills in its parameters.
        _textDesc.GetComponent<Localize>().SetTerm("skill_" + _skillID);
        LocalizationParamsManager _skillParam = _textDesc.GetComponent<LocalizationParamsManager>();

        // The target name is looked up by "skill_target_" plus the target type.
        string str_target = I2.Loc.ScriptLocalization.Get("skill_target_" + _targetType);
        _skillParam.SetParameterValue("target", str_target, true);

        if (value01 != -1)
        {
            _skillParam.SetParameterValue("value01", value01.ToString(), true);
        }

        if (value02 != -1)
        {
            _skillParam.SetParameterValue("value02", value02.ToString(), true);
        }

        if (value03 != -1)
        {
            _skillParam.SetParameterValue("value03", value03.ToString(), true);
        }
    }

    /// <summary>
    /// Maps a skill ID to which of its three values are shown as percentages. Each listed branch
    /// sets all three flags, so a branch with all flags false still clears flags left by the
    /// previous skill. An ID that is not listed leaves the flags as the last call set them.
    /// </summary>
    private void CheckPercentage(int _skillid)
    {
        if (_skillid == 1101)
        {
            // Only the first value is scaled for 1101, 1104, 1201, 1203, 1205, 1301, 1401, 1403,
            // 1501, 1503, 1504, 1601, 1801, 1802, 2001, 2002, 2202, 9902 and 9903.
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1102)
        {
            // 1102, 1202, 1402 and 1502 are the only IDs that scale both the first and second
            // values.
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1103)
        {
            // 1103 and 1302 are the only IDs whose third value is scaled.
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = true;
        }
        else if (_skillid == 1104)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1105)
        {
            // Only the second value is scaled for 1105 to 1107, 1204, 1206, 1207, 1303 to 1305,
            // 1404 to 1406, 1505 to 1507 and 1803.
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1106)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1107)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1201)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1202)
        {
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1203)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1204)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1205)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1206)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1207)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1301)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1302)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = true;
        }
        else if (_skillid == 1303)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1304)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1305)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1401)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1402)
        {
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1403)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1404)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1405)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1406)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1501)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1502)
        {
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1503)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1504)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1505)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1506)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1507)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 1601)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1701)
        {
            // 1701, 2101, 2201, 2301 to 2303 and 9901 scale none of their values; setting false
            // explicitly still matters because the flags are shared fields.
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1801)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1802)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 1803)
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if (_skillid == 2001)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2002)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2101)
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2201)
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2202)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2301)
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2302)
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 2303)
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 9901)
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 9902)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if (_skillid == 9903)
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
    }
}
