/*
 * Drives one survivor slot in the survivor list, shown either as an unlocked card or as a locked
 * slot with an unlock price. The card shows grade, weapon, name, tier stars and skin. Awake caches
 * child objects by fixed hierarchy positions and wires the check button to ClickPlayerItem, so the
 * prefab's child order must match those indices. SetPlayerData fills the card or, for id -1, shows
 * the lock, while SetLock picks the unlock price from indexPlayer. Clicks spend serum or bullets
 * in World, open the detail panel for indexPlayer, or report to the parent PanelPlayer through
 * SelectItem and ClickAddSlot.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;
using TMPro;

public class PanelPlayer_Item : MonoBehaviour
{
    // 상위 패널
    [System.NonSerialized]
    public PanelPlayer panelPlayer;

    // 선택된 플레이어 인덱스
    [System.NonSerialized]
    public int indexPlayer;

    // 잠금 체크
    [System.NonSerialized]
    public bool bLock;

    public Sprite[] spriteBG;               // 등급별 BG 스프라이트
    public Sprite[] spriteWeapons;          // 무기 스프라이트
    /// <summary>
    /// SetPlayerData only ever hides this button; nothing here turns it back on.
    /// </summary>
    public GameObject objButtonTraining;
    public Image imgWeapon;                 // 플레이어 정보창 무기 이미지

    // 플레이어 카드 영역
    private Image imgBG;                    // 카드 BG이미지
    /// <summary>
    /// Filled in Awake from the seven children of objActive's third child.
    /// </summary>
    private Image[] imgRankStar = new Image[7];  // 카드 계급 이미지

    // 텍스트
    private TextMeshProUGUI textName;       // 플레이어 이름
    public TextMeshProUGUI textGrade;       // 플레이어 등급
    private TextMeshProUGUI textSlotAdd;    // 슬롯 추가 가격 텍스트

    // 오브젝트 관련
    private GameObject objActive;           // 잠금 해당 오브젝트 플레이어 활성화
    private GameObject objLock;             // 잠금 해당 오브젝트 잠금
    private Button btnCheck;                // 체크(UI 결과창에서 출력) 버튼
    private GameObject objCheck;            // 체크여부 표시 오브젝트
    public GameObject objPlayerInfo;        // 업그레이드 창 부모 오브젝트
    private GameObject objUpgrade;          // 업그레이드 버튼 오브젝트
    private GameObject objSerum;            // 약품 처리 버튼 오브젝트
    private PanelPlayer_Item_LevelUp itemLevelUp;   // 업그레이드 창 부모 객체

    public CtrPlayerUI ctrPlayerUI;         // UI 표시용 컨트롤러

    // 연산결과 저장용

    private Transform myTransform;          // 현재 객체 Transform

    private int id;                         // 플레이어 ID
    private int grade;                      // 플레이어 등급
    private int tier;                       // 플레이어 티어 [1~7, 표시용]

    /// <summary>
    /// Default price; SetLock overwrites it for slots that are not yet owned.
    /// </summary>
    private int priceSlot = 100;            // 슬롯(플레이어 아이템) 해제 가격

    /// <summary>
    /// Stored by SetCheck, which also shows or hides objCheck to match it.
    /// </summary>
    private bool bCheck;                    // 체크(UI 결과창에서 출력) 체크

    void Awake()
    {
        myTransform = transform;
        // Child 0 holds the unlocked card and child 1 the lock cover; SetPlayerData and SetLock
        // toggle between them.
        objActive = myTransform.GetChild(0).gameObject;
        objLock = myTransform.GetChild(1).gameObject;

        imgBG = objActive.transform.GetChild(0).GetComponent<Image>();

        textName = objActive.transform.GetChild(1).GetComponent<TextMeshProUGUI>();

        itemLevelUp = objPlayerInfo.GetComponent<PanelPlayer_Item_LevelUp>();
        // Children 5 and 6 of objPlayerInfo are the upgrade group and the serum button that
        // SetPlayerData and ClickHeal swap.
        objUpgrade = objPlayerInfo.transform.GetChild(5).gameObject;
        btnCheck = objUpgrade.transform.GetChild(2).GetComponent<Button>();
        // Clicking the check button reports this slot's index to the parent panel through
        // ClickPlayerItem.
        btnCheck.onClick.AddListener(() => ClickPlayerItem());

        objCheck = btnCheck.transform.GetChild(1).gameObject;

        objSerum = objPlayerInfo.transform.GetChild(6).gameObject;

        for (int i = 0; i < imgRankStar.Length; ++i)
        {
            imgRankStar[i] = objActive.transform.GetChild(2).GetChild(i).GetComponent<Image>();
        }

        textSlotAdd = objLock.transform.GetChild(1).GetChild(0).GetComponent<TextMeshProUGUI>();

        // Starts on the die skin; SetPlayerData replaces it with the character skin only for slots
        // with a real id.
        ctrPlayerUI.SetPlaySkinDie();
    }

    /// <summary>
    /// 플레이어 정보 세팅
    /// </summary>
    /// <param name="_playerInfo"></param>
    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        SetPlayerData(_playerInfo.playerID, _playerInfo.playerGrade, _playerInfo.playerTier);

        // A survivor needing healing shows the serum button in place of the upgrade group.
        if (_playerInfo.stateSerum == 1)
        {
            objUpgrade.SetActive(false);
            objSerum.SetActive(true);
        }
        else
        {
            objUpgrade.SetActive(true);
            objSerum.SetActive(false);
        }
    }

    /// <summary>
    /// 생존자에게 약품 처리
    /// </summary>
    public void ClickHeal()
    {
        // 약품 사용
        if (Singleton<World>.Instance.countSerum > 0)
        {
            // The sound, the spend and the healing happen only when at least one serum is held.
            Singleton<SoundManager>.Instance.PlayEffect("sfx_swap");
            Singleton<World>.Instance.countSerum--;
            Singleton<World>.Instance.groupInfo.AddCountUseSerum();

           Singleton<World>.Instance.listPlayer[indexPlayer].stateSerum = 0;
           Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자가 치료되었습니다."));
           
        }

        // Reads World again after the spend: with no serum held, the survivor still needs healing,
        // keeps the serum button and is set back to the die skin.
        if (Singleton<World>.Instance.listPlayer[indexPlayer].stateSerum == 1)
        {
            objUpgrade.SetActive(false);
            objSerum.SetActive(true);
            ctrPlayerUI.SetPlaySkinDie();
        }
        else
        {
            objUpgrade.SetActive(true);
            objSerum.SetActive(false);
        }
    }

    /// <summary>
    /// 플레이어 데이터 세팅(언잠금시 플레이어 ID players sheet id)
    /// </summary>
    /// <param name="_id">players sheet id</param>
    /// <param name="_grade">등급</param>
    /// <param name="_tier">티어</param>
    public void SetPlayerData(int _id, int _grade, int _tier)
    {
        Debug.Log("SetPlayData _id " + _id);
        Debug.Log("SetPlayData _grade " + _grade);
        Debug.Log("SetPlayData _tier " + _tier);

        id = _id;
        grade = _grade;
        tier = _tier;

        // An id of -1 has no character, so the lock cover is shown with its price button (child 1)
        // hidden.
        if (_id == -1)
        {
            objActive.SetActive(false);
            objLock.SetActive(true);
            objLock.transform.GetChild(1).gameObject.SetActive(false);
        }
        else
        {
            objActive.SetActive(true);
            objLock.SetActive(false);

            // Rows is indexed directly by the id, so any id other than -1 must be a valid row.
            Google2u.characterRow characterRow = Google2u.character.Instance.Rows[_id];

            SetGrade(_grade);
            SetWeapon(characterRow._weapon_type, _grade);

            textName.text = characterRow._name;

            // Example: tier 4 shows stars 0 to 3 and hides stars 4 to 6.
            for(int i = 0; i < imgRankStar.Length; ++i)
            {
                if(i < _tier)
                    imgRankStar[i].gameObject.SetActive(true);
                else
                    imgRankStar[i].gameObject.SetActive(false);
            }

            ctrPlayerUI.SetPlaySkin(_id);

            // indexPlayer is handed over before SetPlayerInfo runs, so the level-up view reads the
            // same survivor.
            itemLevelUp.indexPlayer = indexPlayer;
            itemLevelUp.SetPlayerInfo();
            
            
            // Grade 4 or above, or grade 1 below tier 4, hides the training button; every other
            // case leaves it as it was.
            if(grade >= 4)
            {
                objButtonTraining.SetActive(false);
            }
            else
            {
                if (grade == 1 && tier < 4)
                {
                    objButtonTraining.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// 활성화된 플레이어의 등급과 테두리 색 설정
    /// </summary>
    /// <param name="_grade"></param>
    public void SetGrade(int _grade)
    {
        // 테두리 이미지
        imgBG.sprite = spriteBG[_grade];

        // 계급, 계급별 날개 이미지
        Color _color = (Color)Constants.COLOR_GRADE[_grade];
        textName.color = _color;
        textGrade.color = _color;

        for (int i = 0; i < imgRankStar.Length; ++i)
        {
            imgRankStar[i].color = _color;
        }

        // Grades outside 0 to 4 leave the label text unchanged.
        if(_grade == 0)
        {
            textGrade.text = ScriptLocalization.Get("Rookie");
        }
        else if(_grade == 1)
        {
            textGrade.text = ScriptLocalization.Get("Veteran");
        }
        else if(_grade == 2)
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
    /// <summary>
    /// 무기 이미지와 색 설정
    /// </summary>
    /// <param name="_weaponType"></param>
    /// <param name="_grade"></param>
    public void SetWeapon(int _weaponType, int _grade)
    {
        imgWeapon.sprite = spriteWeapons[_weaponType];

        Color _color = (Color)Constants.COLOR_GRADE[_grade];
        imgWeapon.color = _color;
    }

    /// <summary>
    /// 현재 플레이어 선택 상태 표시
    /// </summary>
    /// <param name="_bCheck"></param>
    public void SetCheck(bool _bCheck)
    {
        bCheck = _bCheck;
        objCheck.SetActive(_bCheck);
    }

    /// <summary>
    /// 플레이어 정보창 띄우기
    /// </summary>
    public void ClickPlayerDetail()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        Debug.Log("ClickPlayerDetail");

        // The index is assigned right after Instantiate, which is before the new panel's Start
        // calls SetData, so that panel loads this survivor.
        GameObject obj_player_detail = (GameObject)Instantiate(Resources.Load("Panels/Panel_player_detail"));
        // SetParent keeps the world transform here, so position and scale are reset afterwards.
        obj_player_detail.transform.SetParent(LobbyController.instance.canvasPanels.transform);
        obj_player_detail.transform.localPosition = Vector3.zero;
        obj_player_detail.transform.localScale = Vector3.one;
        obj_player_detail.GetComponent<PanelPlayerDetail>().indexPlayer = indexPlayer;
    }

    /// <summary>
    /// 플레이어 업그레이드창 열기
    /// </summary>
    public void ClickPlayerUpgrade()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        Debug.Log("ClickPlayerUpgrade");
    }
    /// <summary>
    /// 플레이어 선택 결과창 체크
    /// </summary>
    public void ClickPlayerItem()
    {
        panelPlayer.SelectItem(indexPlayer);
        Debug.Log("ClickPlayerItem");
    }

    /// <summary>
    /// 플레이어 슬롯, 플레이어 잠금 해제
    /// </summary>
    public void ClickAddSlot()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
        // Bullets pay for the slot; with fewer than priceSlot held, nothing happens apart from the
        // sound.
        if (Singleton<World>.Instance.countBullet >= priceSlot)
        {
            Singleton<World>.Instance.countBullet -= priceSlot;
            // World's slot count grows by one and the price button is hidden before the parent
            // panel is told through its ClickAddSlot.
            Singleton<World>.Instance.totalCountPlayerSlot++;

            objLock.transform.GetChild(1).gameObject.SetActive(false);

            panelPlayer.ClickAddSlot();
        }
    }
    /// <summary>
    /// 플레이어 슬롯 잠금
    /// </summary>
    public void SetLock()
    {
        bLock = true;
        // Slots below totalCountPlayerSlot are already owned: they show the lock cover with the
        // price button hidden, and priceSlot keeps its current value.
        if (indexPlayer < Singleton<World>.Instance.totalCountPlayerSlot)
        {
            objActive.SetActive(false);
            objLock.SetActive(true);
            objLock.transform.GetChild(1).gameObject.SetActive(false);
        }
        else if (indexPlayer == 5)
        {
            // The price grows with slot index: 5 costs 100, 6 costs 200, up to 2500 for 14, and
            // any other unowned index, above 14 or below 5, costs 3000.
            priceSlot = 100;
        }
        else if (indexPlayer == 6)
        {
            priceSlot = 200;
        }
        else if (indexPlayer == 7)
        {
            priceSlot = 300;
        }
        else if (indexPlayer == 8)
        {
            priceSlot = 500;
        }
        else if (indexPlayer == 9)
        {
            priceSlot = 700;
        }
        else if (indexPlayer == 10)
        {
            priceSlot = 1000;
        }
        else if (indexPlayer == 11)
        {
            priceSlot = 1500;
        }
        else if (indexPlayer == 12)
        {
            priceSlot = 1500;
        }
        else if (indexPlayer == 13)
        {
            priceSlot = 2000;
        }
        else if (indexPlayer == 14)
        {
            priceSlot = 2500;
        }
        else
        {
            priceSlot = 3000;
        }

        // N0 formats with group separators and no decimals, so 2500 shows as 2,500 in an English
        // culture.
        textSlotAdd.text = priceSlot.ToString("N0");

        // Every path ends with the card hidden and the lock cover shown.
        objActive.SetActive(false);
        objLock.SetActive(true);
    }
}
