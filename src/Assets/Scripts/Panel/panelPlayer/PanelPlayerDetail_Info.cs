/*
 * Shows a player's grade, damage, fire rate, penetration, level-up costs and level progress for a
 * given PlayerInfo. It also spends the World's shared exp or parts to raise the player or weapon
 * level. SetPlayerInfo must run first, because it caches the player, both costs and the level cap
 * that the click handlers read. After a successful level-up a handler calls SetPlayerInfo again to
 * redraw with the new costs, then asks the parent panel to refresh its resource counters.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;
using TMPro;

public class PanelPlayerDetail_Info : MonoBehaviour
{
    // 플레이어 디테일 부모객체
    public PanelPlayerDetail panelPlayerDetail;

    /// <summary>
    /// SetGrade indexes this array directly by grade, so it needs an entry for every grade a player
    /// can have.
    /// </summary>
    public Sprite[] spriteBG;       // 테두리
    public GameObject objButtonTraining;

    // 등급 표시
    public UnityEngine.UI.Image imgBG;
    public TextMeshProUGUI textGrade;
    

    // 레벨
    public TextMeshProUGUI textPlayerLevel;
    public TextMeshProUGUI textWeaponLevel;

    // 공격력
    public TextMeshProUGUI textDamage;

    // 연사속도, 관통력
    public TextMeshProUGUI textShotSpeed;
    public TextMeshProUGUI textPenetrationRate;

    // 필요 경험치, 부품
    public TextMeshProUGUI textPlayerLevel_Need;
    public TextMeshProUGUI textWeaponLevel_Need;

    // 경험치 슬라이더
    public Slider sliderPlayerLevel;
    public Slider sliderWeaponLevel;

    /// <summary>
    /// SetPlayerInfo fills these, and the click handlers deduct these amounts.
    /// </summary>
    private int needExpPlayerLevelup;             // 다음 레벨 필요 경험치
    private int needExpWeaponLevelup;             // 다음 레벨 필요 부품

    private int maxPlayerLevel;

    private PlayerInfo playerInfo;
    

    public void SetPlayerInfo(PlayerInfo _info)
    {
        playerInfo = _info;

        // 현재 플레이어 정보로 셋팅
        SetGrade((int)playerInfo.playerGrade);

        textDamage.text = playerInfo.GetPlayerDamageString();

        string grade = string.Empty;
        // Any grade above 0 reads the "_Upgrade" weapon row instead, e.g. "Weapon_3_Upgrade" for
        // weapon id 3.
        if(playerInfo.playerGrade > 0)
        {
            grade = "_Upgrade";
        }
        // 데이터 시트
        Google2u.characterRow characterRow = Google2u.character.Instance.Rows[playerInfo.playerID];
        Google2u.weaponRow weaponRow = Google2u.weapon.Instance.GetRow("Weapon_" + characterRow._weapon_id.ToString() + grade);
        // The delay becomes shots per second, so a delay of 0.5 shows "2.0". Penetration is scaled
        // by 0.1 for display, so 250 shows "25.0%".
        textShotSpeed.text = (1f / weaponRow._attack_delay).ToString("N1");
        textPenetrationRate.text = (weaponRow._penetration_rate * 0.1f).ToString("N1") + "%";

        // 생존자 레벨, 무기 레벨
        textPlayerLevel.text = playerInfo.playerLevel.ToString();
        textWeaponLevel.text = playerInfo.playerWeaponLevel.ToString();

        // 다음 레벨 필요 경험치, 레벨 공식 10 * n(현재 레벨) * 1.1^(현재 레벨%25)
        int playerLevel = playerInfo.playerLevel;
        // The exponent restarts every 25 levels: level 3 costs (int)(30 * 1.331) = 39, level 24
        // costs about 2363, and level 25 costs 250.
        needExpPlayerLevelup = (int)((10 * playerLevel) * Mathf.Pow(1.1f, playerLevel % 25));

        // 다음 레벨 필요 부품, 무기 레벨 공식   10 * (n(현재 레벨) + 1.01^(현재 레벨) - 1)
        int playerWeaponLevel = playerInfo.playerWeaponLevel;
        // The power is truncated to an int before it is added: at level 10, 1.01^10 ≈ 1.10 becomes
        // 1, so the cost is 10 * (10 + 1 - 1) = 100, and level 0 costs 0.
        needExpWeaponLevelup = 10 * (playerWeaponLevel + ((int)Mathf.Pow(1.01f, playerWeaponLevel)) - 1);

        textPlayerLevel_Need.text = needExpPlayerLevelup.ToString();
        textWeaponLevel_Need.text = needExpWeaponLevelup.ToString();

        maxPlayerLevel = playerInfo.GetPlayerMaxLevel();
        
        // 경험치 슬라이더 설정
        int level = playerInfo.playerLevel % 25;
        
        // Shows progress within the current block of 25 levels, e.g. level 30 gives 5/25 = 0.2.
        sliderPlayerLevel.value = ((float)level / 25f);

        int weaponLevel = playerInfo.playerWeaponLevel % 25;

        sliderWeaponLevel.value = ((float)weaponLevel / 25f);


        // The button is hidden at grade 4 and above, and at grade 1 while tier is under 4. In
        // every other case its active state is left as it was.
        if (playerInfo.playerGrade >= 4)
        {
            objButtonTraining.SetActive(false);
        }
        else
        {
            if(playerInfo.playerGrade == 1 && playerInfo.playerTier < 4)
            {
                objButtonTraining.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 등급 변경(테두리, 색, 계급)
    /// </summary>
    /// <param name="_grade"></param>
    public void SetGrade(int _grade)
    {
        // 카드 타입 변경
        imgBG.sprite = spriteBG[_grade];

        // 카드 색 변경
        Color _color = (Color)Constants.COLOR_GRADE[_grade];
        textGrade.color = _color;

        // Grades outside 0–4 keep the previous label, while the sprite and color above are still
        // indexed by grade.
        if (_grade == 0)
        {
            textGrade.text = ScriptLocalization.Get("Rookie");
        }
        else if (_grade == 1)
        {
            textGrade.text = ScriptLocalization.Get("Veteran");
        }
        else if (_grade == 2)
        {
            textGrade.text = ScriptLocalization.Get("Hero");
        }
        else if (_grade == 3)
        {
            textGrade.text = ScriptLocalization.Get("Master");
        }
        else if (_grade == 4)
        {
            textGrade.text = ScriptLocalization.Get("Legend");
        }

    }


    public void ClickPlayerLevelUp()
    {
        // At the cap nothing is spent and the resource counters are not redrawn.
        if (playerInfo.playerLevel >= maxPlayerLevel)
        {
            return;
        }

        // When exp is short nothing changes, but the parent's counters are still redrawn below.
        if (Singleton<World>.Instance.exp >= needExpPlayerLevelup)
        {
            Singleton<World>.Instance.exp -= needExpPlayerLevelup;
            playerInfo.AddPlayerLevel();
            SetPlayerInfo(playerInfo);
            Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자 레벨이 상승하였습니다."));
        }

        panelPlayerDetail.UpdateResourceInfo();
    }

    public void ClickWeaponLevelUp()
    {
        // No level cap is checked here; only the parts cost limits the weapon level.
        if (Singleton<World>.Instance.countParts >= needExpWeaponLevelup)
        {
            Singleton<World>.Instance.countParts -= needExpWeaponLevelup;
            playerInfo.AddPlayerWeaponLevel();
            SetPlayerInfo(playerInfo);
            Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자 무기 레벨이 상승하였습니다."));
        }
        panelPlayerDetail.UpdateResourceInfo();
    }

    public void ClickInfo()
    {
        GameObject popup_help_training = (GameObject)Instantiate(Resources.Load("Panels/Popup_help_training"));
        // Parented to the detail panel, then local position and scale are reset so the popup sits
        // centered at unit size.
        popup_help_training.transform.SetParent(panelPlayerDetail.transform);
        popup_help_training.transform.localPosition = Vector3.zero;
        popup_help_training.transform.localScale = Vector3.one;
    }
}
