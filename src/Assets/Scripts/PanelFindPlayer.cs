/*
 * Shows a rescued survivor and lets the player recruit or dismiss it. When bFindPlayer is set,
 * Start rolls a character. During tutorial step 15 the roll draws on tier 1 and the arcade weapon
 * choice; otherwise it uses a tier rolled from the current map's help-reward ranges and counts the
 * rescue toward missions. SetPlayData caches the id, grade and tier that ClickRecruit later passes
 * to the world, and fills the stat texts, card and tier chain. Both buttons close the panel
 * through the search result controller when one exists.
 */
using System.Collections.Generic;
using UnityEngine;
using UI;
using UI.Toast;
using DG.Tweening;
using TMPro;
using Google2u;
using I2.Loc;

public class PanelFindPlayer : MonoBehaviour {
    public Sprite[] spriteChains;

    public UnityEngine.UI.Image imgChain;
    public TextMeshProUGUI textDamage;
    public TextMeshProUGUI textPerShot;
    public TextMeshProUGUI textPenetration;
    public CtrPlayerCard ctrPlayerCard;
    public GameObject objBtnReject;

    /// <summary>
    /// When false, Start rolls nothing, so SetPlayData must be called from outside to fill the
    /// panel.
    /// </summary>
    public bool bFindPlayer = true;
    int id;
    int grade;
    int tier;

    void Start()
    {
        if (bFindPlayer)
        {
            //튜토리얼 누락된 생존자 보상 추가
            if(Singleton<MgrTutorial>.Instance.indexTutorial == 15)
            {
                // The tutorial reward can only be recruited, not rejected.
                objBtnReject.SetActive(false);

                Singleton<MgrTime>.Instance.bBulletBuff = false;

                tier = 1;

                int iWeaponIndex = Singleton<World>.Instance.indexFavoriteWeapon;
                List<int> indexs = new List<int>();
                int countCharacter = Google2u.character.Instance.Rows.Count;

                // If the arcade weapon is the favorite, pick from tier-1 characters using other
                // weapon types; otherwise pick those using the arcade weapon type. Only rows with
                // _get_type 0 qualify in both cases.
                if (Singleton<World>.Instance.arcadeInfo.weaponType == Singleton<World>.Instance.indexFavoriteWeapon)
                {
                    for (int i = 0; i < countCharacter; ++i)
                    {
                        Google2u.characterRow temp = Google2u.character.Instance.Rows[i];
                        if (tier == temp._tier && iWeaponIndex != temp._weapon_type && temp._get_type == 0)
                            indexs.Add(temp._id);
                    }
                }
                else
                {
                    iWeaponIndex = Singleton<World>.Instance.arcadeInfo.weaponType;
                    for (int i = 0; i < countCharacter; ++i)
                    {
                        Google2u.characterRow temp = Google2u.character.Instance.Rows[i];
                        if (tier == temp._tier && iWeaponIndex == temp._weapon_type && temp._get_type == 0)
                            indexs.Add(temp._id);
                    }
                }

                // Unity's integer Random.Range excludes its max, so every collected id can be
                // picked.
                int randomCharacter = indexs[Random.Range(0, indexs.Count)];
                SetPlayData(randomCharacter, 0, tier);
            }
            else
            {
                Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_rescue");

                Google2u.map_help_rewardRow map_help_reward = Singleton<MgrData>.Instance.GetMapHelpData(Singleton<MgrData>.Instance.mapIdHelp);

                // Rolls 1 to 9999, and the first tier whose inclusive min/max range holds the roll
                // wins; e.g. with tier 1 set to 1–7000, a roll of 6500 gives tier 1. If no range
                // holds it, tier keeps its previous value.
                int randomvalue = Random.Range(1, 10000);
                if (randomvalue >= map_help_reward._tier01_min && randomvalue <= map_help_reward._tier01_max)
                {
                    tier = 1;
                }
                else if (randomvalue >= map_help_reward._tier02_min && randomvalue <= map_help_reward._tier02_max)
                {
                    tier = 2;
                }
                else if (randomvalue >= map_help_reward._tier03_min && randomvalue <= map_help_reward._tier03_max)
                {
                    tier = 3;
                }
                else if (randomvalue >= map_help_reward._tier04_min && randomvalue <= map_help_reward._tier04_max)
                {
                    tier = 4;
                }


                // Any weapon type qualifies here; only the tier and _get_type 0 filter the rows.
                List<int> indexs = new List<int>();
                int countCharacter = Google2u.character.Instance.Rows.Count;
                for (int i = 0; i < countCharacter; ++i)
                {
                    Google2u.characterRow temp = Google2u.character.Instance.Rows[i];
                    if (tier == temp._tier && temp._get_type == 0)
                        indexs.Add(temp._id);
                }

                int random = indexs[Random.Range(0, indexs.Count)];
                SetPlayData(random, 0, tier);

                //생존자 데이터 저장
                Singleton<World>.Instance.groupInfo.totalCount_SavePlayer++;

                //미션 데이터 갱신
                Singleton<MgrMission>.Instance.UpdateMissionData((int)EGameEventType.FindPlayer, Singleton<World>.Instance.groupInfo.totalCount_SavePlayer);
            }
        }
    }

    public void ClickRecruit()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_option");

        // Recruiting is refused with a warning once filled slots reach the slot limit, and the
        // panel stays open.
        if (Singleton<World>.Instance.listPlayer.Count >= Singleton<World>.Instance.totalCountPlayerSlot)
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("생존자 슬롯이 부족합니다."), false);
            return;
        }

        // Uses the values cached by the last SetPlayData call.
        Singleton<World>.Instance.AddNewPlayer(id, tier, grade);

        if (CtrSearchResult.Instance != null)
            CtrSearchResult.Instance.ClickFindPlayerClose();
    }

    public void ClickReject()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_option");
        if (CtrSearchResult.Instance != null) 
            CtrSearchResult.Instance.ClickFindPlayerClose();
    }

    /// <summary>
    /// A grade above 0 reads the weapon's "_Upgrade" row instead of the base one.
    /// </summary>
    public void SetPlayData(int _id, int _grade, int _tier)
    {
        Debug.Log("SetPlayData " + _id);

        PlayerInfo _playerInfo = new PlayerInfo();
        _playerInfo.playerID = _id;
        _playerInfo.playerTier = _tier;
        _playerInfo.playerGrade = _grade;

        id = _id;
        grade = _grade;
        tier = _tier;

        //info
        string extensionString = string.Empty;
        if (_grade > 0)
            extensionString = "_Upgrade";

        // The id is used directly as a row index, so ids must match row positions in the character
        // table.
        characterRow _characterRow = character.Instance.Rows[_id];
        weaponRow weaponRow = weapon.Instance.GetRow("Weapon_" + _characterRow._weapon_id + extensionString);
        textDamage.text = _playerInfo.GetPlayerDamageString();

        // Shots per second: an attack delay of 0.5 shows 2.0.
        float perShot = 1.0f / weaponRow._attack_delay;
        textPerShot.text = perShot.ToString("N1");

        // A stored 125 shows as 12.5%.
        float penetrationRate = weaponRow._penetration_rate * 0.1f;
        textPenetration.text = penetrationRate.ToString("N1") + "%";

        ctrPlayerCard.SetPlayerData(_playerInfo);

        // Tier 1 maps to the first chain sprite, so tiers must lie between 1 and the array length.
        imgChain.sprite = spriteChains[_tier - 1];
    }
}
