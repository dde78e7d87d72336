/*
 * Shows damage, shot speed, penetration, and food and water upkeep for one PlayerInfo, and keeps
 * that info so ClickMoreInfo can hand it to the detail panel.
 */
using UnityEngine;
using DG.Tweening;
using TMPro;

public class CtrPlayerDetail_Info : MonoBehaviour
{
    public TextMeshProUGUI textDamage;
    public TextMeshProUGUI textShotSpeed;
    public TextMeshProUGUI textPenetrationRate;    

    public TextMeshProUGUI textWasteFood;
    public TextMeshProUGUI textWasteWater;

    public PanelSearch_PlayerInfo panelDetailInfo;

    PlayerInfo playerInfo;
        

    public void SetPlayerInfo( PlayerInfo _info )
    {
        playerInfo = _info;

        // A grade above 0 selects the upgraded weapon row, so weapon id 3 becomes the key
        // "Weapon_3_Upgrade".
        string strType = string.Empty;
        if(_info.playerGrade > 0)
        {
            strType = "_Upgrade";
        }
        Google2u.characterRow _charRow = Google2u.character.Instance.Rows[_info.playerID];
        Google2u.weaponRow _weaponRow = Google2u.weapon.Instance.GetRow("Weapon_" + _charRow._weapon_id.ToString() + strType);

        textDamage.text = _info.GetPlayerDamageString();
        // Shots per second come from the delay, so 0.25 gives 4.0; a penetration rate of 125
        // becomes 12.5%.
        textShotSpeed.text = (1.0f / _weaponRow._attack_delay).ToString("N1");
        textPenetrationRate.text = ((float)_weaponRow._penetration_rate * 0.1f).ToString( "N1" ) + "%";

        textWasteFood.text = "-" + _info.GetWasteFood().ToString();
        textWasteWater.text = "-" + _info.GetWasteWater().ToString();
    }

    public void ClickMoreInfo()
    {

        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        panelDetailInfo.gameObject.SetActive(true);
        // Uses the info from the latest SetPlayerInfo call.
        panelDetailInfo.SetPlayerInfo(playerInfo);
    }
}
