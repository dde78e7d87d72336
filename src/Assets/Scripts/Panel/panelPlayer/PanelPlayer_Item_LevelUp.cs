/*
 * Performs the same level-up logic as the detail info panel, but loads the player from World's
 * listPlayer by indexPlayer. It writes the values into "level" localization parameters rather than
 * plain text. SetPlayerInfo must run before the click handlers, because it fills the costs and the
 * level cap they use. Each successful level-up calls it again, which also refreshes the owning
 * list panel's resource counters.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;
using TMPro;

public class PanelPlayer_Item_LevelUp : MonoBehaviour
{
    
    public PanelPlayer_Item panelPlayer_Item;

    // 선택된 플레이어 인덱스
    public int indexPlayer;
    
    // 음식, 물 소모량 표시
    public TextMeshProUGUI textFood;
    public TextMeshProUGUI textWater;

    // 공격력
    public TextMeshProUGUI textDamage_Info;

    // 레벨
    public TextMeshProUGUI textPlayerLevel;
    public TextMeshProUGUI textWeaponLevel;

    // 필요 경험치, 부품
    public TextMeshProUGUI textPlayerLevel_Need;
    public TextMeshProUGUI textWeaponLevel_Need;

    // 경험치 슬라이더
    public Slider sliderPlayerLevel;
    public Slider sliderWeaponLevel;

    private PlayerInfo playerInfo;
    
    private int needExpPlayerLevelup = 0;             // 다음 레벨 필요 경험치
    private int needExpWeaponLevelup = 0;             // 다음 레벨 필요 부품

    /// <summary>
    /// Stays 900 until SetPlayerInfo replaces it with the player's own cap.
    /// </summary>
    private int maxPlayerLevel = 900;

    public void SetPlayerInfo()
    {
        
        playerInfo = Singleton<World>.Instance.listPlayer[indexPlayer];

        // 음식 물 소모량
        int food = playerInfo.GetWasteFood();
        // Each of these text objects needs a LocalizationParamsManager. The value fills its
        // "level" parameter, including the food and water amounts.
        textFood.GetComponent<LocalizationParamsManager>().SetParameterValue("level", food.ToString());

        int water = playerInfo.GetWasteWater();
        textWater.GetComponent<LocalizationParamsManager>().SetParameterValue("level", water.ToString());

        // 데미지 정보
        textDamage_Info.text = playerInfo.GetPlayerDamageString();

        // 생존자 레벨, 무기 레벨
        textPlayerLevel.GetComponent<LocalizationParamsManager>().SetParameterValue("level", playerInfo.playerLevel.ToString());
        textWeaponLevel.GetComponent<LocalizationParamsManager>().SetParameterValue("level", playerInfo.playerWeaponLevel.ToString());

        // 다음 레벨 필요 경험치, 레벨 공식 10 * n(현재 레벨) * 1.1^(현재 레벨%25)
        int playerLevel = playerInfo.playerLevel;
        // Uses the same formulas as the detail panel: level 25 costs 250 exp, and weapon level 10
        // costs 100 parts.
        needExpPlayerLevelup = (int)((10 * playerLevel) * Mathf.Pow(1.1f, playerLevel % 25));

        // 다음 레벨 필요 부품, 무기 레벨 공식   10 * (n(현재 레벨) + 1.01^(현재 레벨) - 1)
        int playerWeaponLevel = playerInfo.playerWeaponLevel;
        needExpWeaponLevelup = 10 * (playerWeaponLevel + ((int)Mathf.Pow(1.01f, playerWeaponLevel)) - 1);

        textPlayerLevel_Need.text = needExpPlayerLevelup.ToString();
        textWeaponLevel_Need.text = needExpWeaponLevelup.ToString();

        maxPlayerLevel = playerInfo.GetPlayerMaxLevel();
        
        // 경험치 슬라이더 설정
        int level = playerInfo.playerLevel % 25;

        // For example, level 30 gives 5/25 = 0.2.
        sliderPlayerLevel.value = ((float)level / 25f);

        int weaponLevel = playerInfo.playerWeaponLevel % 25;

        sliderWeaponLevel.value = ((float)weaponLevel / 25f);

        // This runs on every rebuild, so the counters update after each successful spend without
        // the handlers calling it themselves.
        panelPlayer_Item.panelPlayer.UpdateResourceInfo();

    }

    public void ClickPlayerLevelUp()
    {
        if (playerInfo.playerLevel >= maxPlayerLevel)
        {
            return;
        }

        // The sound plays before the exp check, so it is heard whenever the cap is not reached,
        // even when nothing is bought.
        Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup");
        if (Singleton<World>.Instance.exp >= needExpPlayerLevelup)
        {
            Singleton<World>.Instance.exp -= needExpPlayerLevelup;
            playerInfo.AddPlayerLevel();
            SetPlayerInfo();
            Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자 레벨이 상승하였습니다."));
        }
    }

    public void ClickWeaponLevelUp()
    {
        // Unlike the player level, no cap is checked, and the sound plays only when parts are
        // actually spent.
        if (Singleton<World>.Instance.countParts >= needExpWeaponLevelup)
        {
            Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup");
            Singleton<World>.Instance.countParts -= needExpWeaponLevelup;
            playerInfo.AddPlayerWeaponLevel();
            SetPlayerInfo();
            Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자 무기 레벨이 상승하였습니다."));
        }
    }
}
