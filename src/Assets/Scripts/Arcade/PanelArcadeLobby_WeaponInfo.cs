/*
 * Shows the arcade's weapon type as an icon and a localized name.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;

public class PanelArcadeLobby_WeaponInfo : MonoBehaviour
{
    public TextMeshProUGUI textWeapon;
    public Image imgWeapon;
    public Sprite[] spriteWeapons;

    public void SetData()
    {
        // weaponType indexes spriteWeapons directly, so it must be in range; only 0 to 3 have
        // names, and any other value leaves the previous text.
        int _index = World.Instance.arcadeInfo.weaponType;

        imgWeapon.sprite = spriteWeapons[_index];
        imgWeapon.SetNativeSize();

        if (_index == 0)
        {
            textWeapon.text = I2.Loc.ScriptLocalization.Get("PISTOL");
        }
        else if (_index == 1)
        {
            textWeapon.text = I2.Loc.ScriptLocalization.Get("SHOTGUN");
        }
        else if (_index == 2)
        {
            textWeapon.text = I2.Loc.ScriptLocalization.Get("RIFLE");
        }
        else if (_index == 3)
        {
            textWeapon.text = I2.Loc.ScriptLocalization.Get("SNIPER");
        }
    }
}
