/*
 * Shows a survivor's weapon image and passes the survivor on to the info and level-up views. The
 * weapon type indexes spriteWeapons directly, so each type needs a sprite at that index.
 */
using UnityEngine;
using UnityEngine.UI;
public class CampMgr_SurvivorDetail_Info : MonoBehaviour
{
    public CtrPlayerDetail_Info ctrDetailInfo;
    public CtrPlayerDetail_LevelUp ctrLevelup;
    public Sprite[] spriteWeapons;
    public Image imgWeapon;

    public void SetPlayerData(PlayerInfo _info)
    {
        SetWeapon(_info.playerWeaponType);
        ctrDetailInfo.SetPlayerInfo(_info);
        ctrLevelup.SetPlayerInfo(_info);
    }
    public void SetWeapon(int _weaponType)
    {
        imgWeapon.sprite = spriteWeapons[_weaponType];
        imgWeapon.SetNativeSize();
    }
}
