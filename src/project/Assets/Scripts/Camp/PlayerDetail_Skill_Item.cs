/*
 * Fills one entry of a player's skill list with a title, a localized description and the
 * parameters that the description term substitutes. SetItem first has CheckPercentage set, by
 * skill ID, which of the three values are fractions to be shown as percentages. It then scales
 * those values by 100 and pushes the target name and each value into the LocalizationParamsManager
 * on the description text. CheckPercentage only writes the three flags and SetItem reads them
 * straight after, so the call has to stay ahead of the scaling.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;

public class CtrPlayerDetail_Skill_Item : MonoBehaviour
{
    public TextMeshProUGUI textTitle;
    public TextMeshProUGUI textTarget;
    public TextMeshProUGUI textDesc;
    /// <summary>
    /// Overlay that CtrPlayerDetail_Skill hides once the player's level reaches this skill's unlock
    /// level; SetItem itself never changes it.
    /// </summary>
    public GameObject      objDisalbe;

    /// <summary>
    /// Copies of the last SetItem arguments; the value fields hold the display values, already
    /// multiplied by 100 where the matching flag is set.
    /// </summary>
    int skillID;
    int level;
    int targetType;

    float value01;
    float value02;
    float value03;

    /// <summary>
    /// One flag per value slot, written by CheckPercentage; true means the raw value is a fraction
    /// that is displayed multiplied by 100. An ID that CheckPercentage does not list leaves the
    /// flags as the previous call left them, or false on a new component.
    /// </summary>
    bool  bPercentage01; 
    bool  bPercentage02; 
    bool  bPercentage03;

    public void SetItem( int _skillID, int _level, int _targetType, float _value01, float _value02, float _value03 )
    {
        skillID    = _skillID;

        // Must run before the scaling below, because the scaling reads the flags that this call
        // sets.
        CheckPercentage( skillID );

        level      = _level;
        targetType = _targetType;

        // Example: skill 1102 flags slots 01 and 02, so raw values 0.25, 0.1 and 3 become 25, 10
        // and 3.
        value01 = bPercentage01 ? (_value01*100f) : _value01;
        value02 = bPercentage02 ? (_value02*100f) : _value02;
        value03 = bPercentage03 ? (_value03*100f) : _value03;

        // Level 0 marks a special skill, since CtrPlayerDetail_Skill passes 0 for those; any other
        // level is shown as "Lv." followed by the number.
        if( level == 0 )
        {
            textTitle.text = ScriptLocalization.Get("스페셜 스킬2");
        }
        else
        {
            textTitle.text = "Lv." + level.ToString();
        }
        // The description comes from the term "skill_" plus the ID, for example skill_1201, and
        // the calls below fill its placeholders.
        textDesc.GetComponent<Localize>().SetTerm( "skill_"+_skillID.ToString() );

        LocalizationParamsManager _lpm = textDesc.GetComponent<LocalizationParamsManager>();
        // The target text is itself looked up under "skill_target_" plus the target type and then
        // inserted as the "target" parameter.
        string _skill_target = ScriptLocalization.Get("skill_target_"+targetType.ToString());
        _lpm.SetParameterValue( "target", _skill_target, true );

        // A value of -1 marks an unused slot, whose parameter is left unset; float ToString
        // formats with the current culture.
        if( value01 != -1 )  _lpm.SetParameterValue( "value01", value01.ToString(), true );
        if( value02 != -1 )  _lpm.SetParameterValue( "value02", value02.ToString(), true );
        if( value03 != -1 )  _lpm.SetParameterValue( "value03", value03.ToString(), true );
    }

    /// <summary>
    /// Maps a skill ID to the three percentage flags, with one branch for each listed ID. Every
    /// branch assigns all three flags, so nothing from an earlier call carries over for a listed
    /// ID.
    /// </summary>
    private void CheckPercentage( int _skillid )
    {
        if( _skillid == 1101 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1102 )
        {
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;

        }
        else if( _skillid == 1103 )
        {
            // Here slots 01 and 03 scale and slot 02 stays raw; 1302 uses the same pattern.
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = true;

        }
        else if( _skillid == 1104 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1105 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;

        }
        else if( _skillid == 1106 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1107 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;

        }
        else if( _skillid == 1201 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1202 )
        {
            // Two slots scale for this ID, as for 1102, 1402 and 1502.
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1203 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1204 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1205 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1206 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1207 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1301 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1302 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = true;
        }
        else if( _skillid == 1303 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1304 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1305 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1401 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1402 )
        {
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1403 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1404 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1405 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1406 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1501 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1502 )
        {
            bPercentage01 = true;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1503 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1504 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1505 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1506 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1507 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 1601 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1701 )
        {
            // All three flags are false here, so every value is shown exactly as given; for
            // example, 2.5 stays 2.5.
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1801 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1802 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 1803 )
        {
            bPercentage01 = false;
            bPercentage02 = true;
            bPercentage03 = false;
        }
        else if( _skillid == 2001 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 2002 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 2101 )
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 2201 )
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 2202 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 2301 )
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 2302 )
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 2303 )
        {
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 9901 )
        {
            // Another ID whose values all stay unscaled.
            bPercentage01 = false;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 9902 )
        {
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
        else if( _skillid == 9903 )
        {
            // Last listed ID; any other ID passes through the whole chain without changing a flag.
            bPercentage01 = true;
            bPercentage02 = false;
            bPercentage03 = false;
        }
    }
}
