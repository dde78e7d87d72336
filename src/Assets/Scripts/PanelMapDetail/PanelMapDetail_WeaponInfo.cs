/*
 * Shows the weapon for types 0 to 3: a localized name when textWeapon is assigned, the matching
 * sprite, and a "multi" localization parameter equal to 2 plus the World's levelBestWeapon, so
 * level 3 gives 5. Other types leave the text unchanged but still index spriteWeapons.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;
public class PanelMapDetail_WeaponInfo : MonoBehaviour
{
    public TextMeshProUGUI textWeapon;
    public LocalizationParamsManager mgrLocalParam;
    public Image imgWeapon;
    public Sprite[] spriteWeapons;

    public void SetWeapon (int _type)
    {
        if (textWeapon != null)
        {
            if (_type == 0)
                textWeapon.text = ScriptLocalization.Get("PISTOL");
            else if (_type == 1)
                textWeapon.text = ScriptLocalization.Get("SHOTGUN");
            else if (_type == 2)
                textWeapon.text = ScriptLocalization.Get("RIFLE");
            else if (_type == 3)
                textWeapon.text = ScriptLocalization.Get("SNIPER");
        }
        imgWeapon.sprite = spriteWeapons[_type];
        imgWeapon.SetNativeSize();

        int _multi = 2 + Singleton<World>.Instance.levelBestWeapon;
        mgrLocalParam.SetParameterValue("multi", _multi.ToString(), true);
    }
}
