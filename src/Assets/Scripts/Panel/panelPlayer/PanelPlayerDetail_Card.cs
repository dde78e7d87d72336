/*
 * Fills a survivor card on the detail panel and handles its select and healing buttons. The
 * PlayerInfo overload passes ID, grade and tier to the numeric overload. That overload looks up
 * the character sheet row, then sets the weapon, grade colours, name, tier stars and UI skin.
 * After that, a survivor whose stateSerum is 1 gets a healing button (serum or ad); any other
 * survivor gets the select or check button. The click handlers change World and the parent panel's
 * playerInfo, then swap which of these buttons is shown; imgBG is read in Awake, so SetGrade needs
 * Awake to have run first.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;
using TMPro;

public class PanelPlayerDetail_Card : MonoBehaviour
{
    // 플레이어 디테일 부모객체
    public PanelPlayerDetail panelPlayerDetail;

    /// <summary>
    /// Indexed by grade in SetGrade, so it needs an entry for every grade value that can arrive.
    /// </summary>
    public Sprite[] spriteBG;       // 테두리 스프라이트

    public TextMeshProUGUI textName;   // 생존자 이름
    public TextMeshProUGUI textGradeName;  // 생존자 등급 표시

    public Sprite[] spriteWeapons;  // 무기 스프라이트
    public Image imgWeapon;         // 무기 이미지

    /// <summary>
    /// Only the first tier-many stars are shown by SetPlayerData; the rest are hidden.
    /// </summary>
    public Image[] imgRankStar = new Image[7];  // 카드 계급 이미지

    public CtrPlayerUI ctrPlayerUI; // UI 캐릭터 관리 오브젝트

    public GameObject objSelect;
    public GameObject objSelectCheck;

    public GameObject objSerum;
    public GameObject objSerumAD;

    private Image imgBG;

    private int id;         // players sheet 의 id
    private int grade;      // 등급
    private int tier;       // 티어

    void Awake()
    {
        imgBG = GetComponent<Image>();
    }

    /// <summary>
    /// 인포 데이터 세팅(외부에서 변경시 사용)
    /// </summary>
    /// <param name="_playerInfo"></param>
    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        SetPlayerData(_playerInfo.playerID, _playerInfo.playerGrade, _playerInfo.playerTier);

        // stateSerum 1 marks a survivor needing healing; with no serum in stock the ad-heal button
        // is offered instead of the serum button. Each branch only switches one object on and
        // leaves the others as they already are.
        if (_playerInfo.stateSerum == 1)
        {
            if (Singleton<World>.Instance.countSerum == 0)
            {
                objSerumAD.SetActive(true);
            }
            else
            {
                objSerum.SetActive(true);
            }
        }
        else
        {
            // A survivor that World currently has selected gets the check mark; any other gets the
            // select button.
            if (panelPlayerDetail.indexPlayer == Singleton<World>.Instance.indexPlayer)
            {
                objSelectCheck.SetActive(true);
            }
            else
            {
                objSelect.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 플레이어 정보 세팅
    /// </summary>
    /// <param name="_id">캐릭터의 sheet id</param>
    /// <param name="_grade">등급</param>
    /// <param name="_tier">티어</param>
    public void SetPlayerData( int _id, int _grade, int _tier )
    {
        Debug.Log("SetPlayData _id " + _id);
        Debug.Log("SetPlayData _grade " + _grade);
        Debug.Log("SetPlayData _tier " + _tier);
        id = _id;
        grade = _grade;
        tier = _tier;

        // Rows is indexed directly by the sheet id, so the id must be a valid row index.
        Google2u.characterRow characterRow = Google2u.character.Instance.Rows[_id];

        SetWeapon(characterRow._weapon_type, _grade);
        SetGrade(_grade);

        textName.text = characterRow._name;

        // Example: tier 3 activates stars 0, 1 and 2 and hides stars 3 to 6.
        for (int i = 0; i < imgRankStar.Length; ++i)
        {
            if (i < _tier)
                imgRankStar[i].gameObject.SetActive(true);
            else
                imgRankStar[i].gameObject.SetActive(false);
        }
        

        // UI 스카인 변경
        ctrPlayerUI.SetPlaySkin(_id);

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
        // The name, the stars and the grade label all share the grade colour taken from
        // Constants.COLOR_GRADE.
        textName.color = _color;
        for (int i = 0; i < imgRankStar.Length; ++i)
        {
            imgRankStar[i].color = _color;
        }

        textGradeName.color = _color;
        // Grades 0 to 4 map to localized labels; any other grade keeps whatever label text was
        // there before.
        if (_grade == 0)
        {
            textGradeName.text = ScriptLocalization.Get("Rookie");
        }
        else if (_grade == 1)
        {
            textGradeName.text = ScriptLocalization.Get("Veteran");
        }
        else if (_grade == 2)
        {
            textGradeName.text = ScriptLocalization.Get("Hero");
        }
        else if (_grade == 3)
        {
            textGradeName.text = ScriptLocalization.Get("Master");
        }
        else if (_grade == 4)
        {
            textGradeName.text = ScriptLocalization.Get("Legend");
        }
    }

    /// <summary>
    /// 무기 세팅
    /// </summary>
    /// <param name="_weaponType">무기 종류</param>
    /// <param name="_grade">무기 색</param>
    public void SetWeapon(int _weaponType, int _grade)
    {
        imgWeapon.sprite = spriteWeapons[_weaponType];

        Color _color = (Color)Constants.COLOR_GRADE[_grade]; 
        imgWeapon.color = _color;
    }

    /// <summary>
    /// 생존자 선택 (대표 생존자로 설정)
    /// </summary>
    public void ClickSelect()
    {
        // Hands this panel's index to World.SetPlayerInfo, then swaps the select button for the
        // check mark.
        Singleton<World>.Instance.SetPlayerInfo(panelPlayerDetail.indexPlayer);
        objSelectCheck.SetActive(true);
        objSelect.SetActive(false);
    }

    /// <summary>
    /// 약품으로 치료
    /// </summary>
    public void ClickSerum()
    {
        // With no serum in stock nothing is spent and stateSerum stays 1, so the check below
        // leaves the buttons unchanged.
        if (Singleton<World>.Instance.countSerum > 0)
        {
            Singleton<World>.Instance.countSerum--;
            Singleton<World>.Instance.groupInfo.AddCountUseSerum();

            panelPlayerDetail.playerInfo.stateSerum = 0;
            Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자가 치료되었습니다."));
            
        }

        // Tested after the spend, so the buttons switch only once healing has actually happened.
        if(panelPlayerDetail.playerInfo.stateSerum == 0)
        {
            objSerum.SetActive(false);

            if (panelPlayerDetail.indexPlayer == Singleton<World>.Instance.indexPlayer)
            {
                objSelectCheck.SetActive(true);
            }
            else
            {
                objSelect.SetActive(true);
            }
        }

    }

    /// <summary>
    /// 광고로 치료하기 클릭
    /// </summary>
    public void ClickSerumAd()
    {
        // Heals without spending serum; World.countSerum is not touched on this path.
        panelPlayerDetail.playerInfo.stateSerum = 0;
        Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자가 치료되었습니다."));

        objSerumAD.SetActive(false);

        if (panelPlayerDetail.indexPlayer == Singleton<World>.Instance.indexPlayer)
        {
            objSelectCheck.SetActive(true);
        }
        else
        {
            objSelect.SetActive(true);
        }
    }
}
