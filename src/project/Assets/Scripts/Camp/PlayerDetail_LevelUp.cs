/*
 * Drives a survivor's level-up panel, with separate tracks for player level and weapon level.
 * SetPlayerInfo caches the survivor and both costs, then shows levels, progress and which buttons
 * can be used. Player level is paid from World.exp and weapon level from World.countParts. At the
 * milestone step of each 25-level block, a normal click only swaps in a bonus button. The bonus
 * click then spends the cost, raises the level, shows a toast and asks CampMgr_SurvivorMgr to
 * refresh.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;
using I2.Loc;

public class CtrPlayerDetail_LevelUp : MonoBehaviour
{
    public TextMeshProUGUI textPlayerLevel;
    public TextMeshProUGUI textWeaponLevel;
    public TextMeshProUGUI textPlayerLevel_Need;
    public TextMeshProUGUI textWeaponLevel_Need;
    public Slider sliderPlayerLevel;
    public Slider sliderWeaponLevel;
    public Button btnPlayerLevelUp;
    public Button btnWeaponLevelUp;
    public GameObject btnPlayerLevelUp_Bonus;
    public GameObject btnWeaponLevelUp_Bonus;
    public GameObject objToastBonus;

    public LocalizationParamsManager locParamMgr_AddDmgRate;

    /// <summary>
    /// Costs cached by SetPlayerInfo, so it must run before any level-up click, or the clicks
    /// compare against zero.
    /// </summary>
    int needExpPlayerLevelup;
    int needExpWeaponLevelup;
    PlayerInfo playerInfo;
    /// <summary>
    /// Default cap, replaced by the survivor's own maximum in SetPlayerInfo. Only the player track
    /// checks it.
    /// </summary>
    int maxPlayerLevel = 900;

    public ParticleSystem[] fxLevelup;
    public GameObject helpPanelLevelup;
    public GameObject helpPanelLevelupWeapon;
    public Image   helpDim;

    private void OnEnable()
    {
        // A coroutine stops when this object is deactivated, so a bonus toast cut off mid-show
        // would stay visible without this reset.
        objToastBonus.SetActive( false );
    }

    public void ClickHelpLevelup()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        helpDim.gameObject.SetActive(true);
        helpDim.DOFade(1, 0.3f).SetEase(Ease.OutFlash);
        helpPanelLevelup.transform.DOScale(Vector3.one, 0.15f).SetEase(Ease.OutCubic);
    }

    public void ClickHelpLevelupWeapon()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        helpDim.gameObject.SetActive(true);
        helpDim.DOFade(1, 0.3f).SetEase(Ease.OutFlash);
        helpPanelLevelupWeapon.transform.DOScale(Vector3.one, 0.15f).SetEase(Ease.OutCubic);

    }

    public void ClickCloseHelp()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        // Zero-duration tweens hide both panels at once, whichever one was open.
        helpPanelLevelup.transform.DOScale(Vector3.zero, 0f);
        helpPanelLevelupWeapon.transform.DOScale(Vector3.zero, 0f);

        // Alpha goes back to 0 before the dim is deactivated, so the next open fades in from
        // transparent.
        helpDim.DOFade(0, 0f);
        helpDim.gameObject.SetActive(false);
    }

    public void SetPlayerInfo( PlayerInfo _info )
    {
        playerInfo = _info;
        int level = playerInfo.playerLevel;
        int weapon_level = playerInfo.playerWeaponLevel;
        textPlayerLevel.text = "Lv." + level;
        textWeaponLevel.text = "Lv." + weapon_level;
        needExpPlayerLevelup = playerInfo.GetNeedLevepUpExp( level );
        needExpWeaponLevelup = playerInfo.GetNeedWeaponLevepUpExp( weapon_level );
        textPlayerLevel_Need.text = needExpPlayerLevelup.ToString();
        textWeaponLevel_Need.text = needExpWeaponLevelup.ToString();

        maxPlayerLevel = playerInfo.GetPlayerMaxLevel();
        // Progress is the position inside the current 25-level block. For example, level 37 gives
        // 37 % 25 = 12, so the slider shows 12 / 25 = 0.48.
        int v = level % 25;
        sliderPlayerLevel.value = v / 25.0f;
        int vv = weapon_level % 25;
        sliderWeaponLevel.value = vv / 25.0f;
        // Disabling the Button component blocks clicks, while the CanvasGroup only dims it. Each
        // level-up button therefore needs a CanvasGroup, or GetComponent returns null here.
        if( Singleton<World>.Instance.exp < needExpPlayerLevelup )
        {
            btnPlayerLevelUp.enabled                                 = false;
            btnPlayerLevelUp.GetComponent<CanvasGroup>().alpha = 0.25f;
        }
        else
        {
            btnPlayerLevelUp.enabled                                 = true;
            btnPlayerLevelUp.GetComponent<CanvasGroup>().alpha = 1;
        }
        if( Singleton<World>.Instance.countParts < needExpWeaponLevelup )
        {
            btnWeaponLevelUp.enabled                                 = false;
            btnWeaponLevelUp.GetComponent<CanvasGroup>().alpha = 0.25f;
        }
        else
        {
            btnWeaponLevelUp.enabled                                 = true;
            btnWeaponLevelUp.GetComponent<CanvasGroup>().alpha = 1;
        }
    }

    public void ClickPlayerLevelUp()
    {
        // Once the cap is reached, the click does nothing: no sound, no cost.
        if( playerInfo.playerLevel >= maxPlayerLevel )
        {
            return;
        }
        if( Singleton<World>.Instance.exp >= needExpPlayerLevelup )
        {
            int level = playerInfo.playerLevel;
            bool bBonus = false;
            // Levels 24, 49, 74 and so on are the last step of a block. At these levels the click
            // only swaps in the bonus button and spends nothing yet.
            if( level % 25 == 24 && level != 0 )
            {
                bBonus = true;
            }

            if( bBonus )
            {
                Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup_bonus");
                btnPlayerLevelUp_Bonus.SetActive(true);
                btnPlayerLevelUp.gameObject.SetActive(false);
            }
            else
            {
                Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup");
                for (int i = 0; i < fxLevelup.Length; i++)
                {
                    fxLevelup[i].Play();
                }

                // Spend first, then raise the level. The cost was captured for the old level when
                // SetPlayerInfo ran.
                Singleton<World>.Instance.exp -= needExpPlayerLevelup;
                playerInfo.AddPlayerLevel();
                CampMgr_SurvivorMgr.Instance.UpdatePlayerInfo( playerInfo.index );
                Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자 레벨이 상승하였습니다."));
            }
        }

    }

    public void ClickPlayerLevelUp_Bonus()
    {
        Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup_bonus_upgrade");
        btnPlayerLevelUp_Bonus.SetActive(false);
        btnPlayerLevelUp.gameObject.SetActive(true);
        // Shown here but hidden in the weapon bonus, so the shared toast carries the damage line
        // only for player-level bonuses.
        locParamMgr_AddDmgRate.gameObject.SetActive(true);

        // Converts the table's fractional rate into a whole percent, truncated, then scales it by
        // tier. For example, 0.075 becomes 7.5, which truncates to 7; at tier 2 the toast shows
        // 14.
        float dmg_rate = Google2u.headshot_rate_table.Instance.Rows[0]._levelup_dmg_add_rate;
        dmg_rate *= 100;
        int a = ((int)dmg_rate) * playerInfo.playerTier;
        locParamMgr_AddDmgRate.SetParameterValue( "value01", a.ToString(), true );
        StartCoroutine( ShowToastPopup_BonusCo() );
        for (int i = 0; i < fxLevelup.Length; i++)
        {
            fxLevelup[i].Play();
        }
        // No exp check happens here. The bonus button is only reachable through ClickPlayerLevelUp
        // after its check passed.
        Singleton<World>.Instance.exp -= needExpPlayerLevelup;
        playerInfo.AddPlayerLevel();
        CampMgr_SurvivorMgr.Instance.UpdatePlayerInfo( playerInfo.index );
        // Unlike the other level-up paths, this one also refreshes the slot list.
        CampMgr_SurvivorMgr.Instance.slotMgr.UpdatePlayerInfo();
    }

    /// <summary>
    /// Pops the toast open vertically over 0.1 s, holds it for 2 s, shrinks it over 0.1 s, and then
    /// deactivates it after the shrink finishes.
    /// </summary>
    IEnumerator ShowToastPopup_BonusCo()
    {
        objToastBonus.SetActive( true );
        objToastBonus.transform.DOScaleY( 0, 0f );
        objToastBonus.transform.DOScaleY( 1, 0.1f ).SetEase(Ease.OutFlash);
        yield return new WaitForSeconds( 2f );
        objToastBonus.transform.DOScaleY( 0, 0.1f ).SetEase(Ease.OutFlash);
        yield return new WaitForSeconds( 0.1f );
        objToastBonus.SetActive( false );
    }

    public void ClickWeaponLevelUp()
    {
        // Weapon levels are paid from the parts count, using the same cost-then-milestone logic as
        // the player track.
        if( Singleton<World>.Instance.countParts >= needExpWeaponLevelup )
        {
            int level = playerInfo.playerWeaponLevel;

            bool bBonus = false;
            if (level % 25 == 24 && level != 0)
            {
                bBonus = true;
            }

            if( bBonus )
            {
                Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup_bonus");
                btnWeaponLevelUp_Bonus.SetActive(true);
                btnWeaponLevelUp.gameObject.SetActive(false);
            }
            else
            {
                Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup");
                Singleton<World>.Instance.countParts -= needExpWeaponLevelup;
                playerInfo.AddPlayerWeaponLevel();
                CampMgr_SurvivorMgr.Instance.UpdatePlayerInfo( playerInfo.index );
                Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자 무기 레벨이 상승하였습니다."));
            }
        }
    }

    public void ClickWeaponLevelUp_Bonus()
    {
        Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup_bonus_upgrade");
        btnWeaponLevelUp_Bonus.SetActive(false);
        btnWeaponLevelUp.gameObject.SetActive(true);
        locParamMgr_AddDmgRate.gameObject.SetActive(false);

        StartCoroutine( ShowToastPopup_BonusCo() );

        // Relies on the parts check already done in ClickWeaponLevelUp before the bonus button
        // appeared.
        Singleton<World>.Instance.countParts -= needExpWeaponLevelup;
        playerInfo.AddPlayerWeaponLevel();
        CampMgr_SurvivorMgr.Instance.UpdatePlayerInfo( playerInfo.index );

        Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자 무기 레벨이 상승하였습니다."));
    }
}
