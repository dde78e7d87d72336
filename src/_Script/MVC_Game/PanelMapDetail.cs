/*
 * Detail panel for one chosen map. SetMapData reads the map row and fills in the name and fuel
 * texts, the player card and the item slots. It also picks a best weapon type from the battle
 * mode. ClickSearch checks fuel and players, spends the fuel, records best-weapon and battle-item
 * use, and loads the search scene. OnEnable and OnDisable slide the panel in or reset it
 * off-screen, and toggle the map panel underneath. isPanelAnim and isLoadPanel coordinate opening
 * the item-change and player-change sub-panels.
 */
using UnityEngine;
using DG.Tweening;
using Google2u;
using TMPro;
using UnityEngine.UI;
using I2.Loc;

public class PanelMapDetail : MonoBehaviour
{
    public CtrPlayerCard ctrPlayerCard;
    public PanelMapDetail_WeaponInfo panelWeapon;
    public PanelMapDetail_ItemSlot[] itemSlots;

    public TextMeshProUGUI textFuelCount;             //소비하는 연료수
    public TextMeshProUGUI textFuelCount_SearchMode;  //소비하는 연료수2
    public TextMeshProUGUI textCurrentFuelCount;      //현재 연료수
    public TextMeshProUGUI textMapName;

    /// <summary>
    /// Stays 2 until SetMapData runs. In stage mode it is then 0 to 3 when the summed indices are
    /// non-negative.
    /// </summary>
    public int bestWeaponType = 2;

    public GameObject objButton_Search;
    public GameObject objButton_Stage;

    /// <summary>
    /// Fuel cost of the current map, set by SetMapData and deducted by ClickSearch.
    /// </summary>
    int wasteFuel = 0;
    mapRow mapData;

    /// <summary>
    /// While true, ClosePanel and both sub-panel openers return immediately.
    /// </summary>
    public bool isPanelAnim = false;

    public GameObject mapPanel;

    public PanelItemChange _PanelItemChange;
    public PanelPlayerChange _PanelPlayerChange;



    /// <summary>
    /// One-shot guard against starting a search twice; SetMapData clears it.
    /// </summary>
    bool bClickSearch;
    bool isFirstLoad;

    public Image background;
    public GameObject topBar;
    public GameObject content;

    /// <summary>
    /// When true, OnDisable keeps the current layout instead of moving it back off-screen.
    /// </summary>
    public bool isLoadPanel;

    void Awake()
    {
        // Starts hidden: transparent background, top bar raised 100 units, content at x 1500.
        // InAnimation moves them back.
        background.DOFade(0, 0);

        topBar.transform.DOLocalMoveY(100, 0).SetRelative(true);
        content.transform.DOLocalMoveX(1500, 0);
    }

    public void SetMapData(int _mapID)
    {
        Debug.Log("SetMapData ._mapID : " + _mapID);

        mapData = Singleton<MgrData>.Instance.GetMapData(_mapID);

        // 이름
        textMapName.text = ScriptLocalization.Get(mapData._name);
        // 연료
        textCurrentFuelCount.text = Singleton<World>.Instance.countFuel.ToString("N0");
        wasteFuel = mapData._gas_waste;
        string str_fuel = wasteFuel.ToString();
        textFuelCount.text = str_fuel;
        textFuelCount_SearchMode.text = str_fuel;

        //sv 플레이어 정보 셋팅 및 아이템 슬롯 셋팅
        ChangePlayerData(Singleton<World>.Instance.currentPlayerInfo);

        // If the battle type is neither mode, the buttons are not changed and bestWeaponType keeps
        // its earlier value.
        if (Singleton<World>.Instance.battleType == BattleMode_Type.SearchMode)
        {
            //sv 최고의 무기 종류 가져오기
            bestWeaponType = Singleton<MgrData>.Instance.GetBestWeaponType(_mapID);

            objButton_Search.SetActive(true);
            objButton_Stage.SetActive(false);
        }
        else if (Singleton<World>.Instance.battleType == BattleMode_Type.StageMode)
        {
            //sv 최고의 무기 종류 가져오기 ( indexFavoriteWeapon + 스테이지 번호 + (2 * 맵 번호 - 2) ) % 4
            bestWeaponType = Singleton<World>.Instance.indexFavoriteWeapon + Singleton<MgrData>.Instance.stageMode_StageNumber + (2 * Singleton<MgrData>.Instance.stageMode_MapNumber - 2);

            // For example, indexFavoriteWeapon 1, stage 3 and map 2 give 1 + 3 + 2 = 6, and 6 % 4
            // = 2.
            bestWeaponType = bestWeaponType % 4;
            objButton_Search.SetActive(false);
            objButton_Stage.SetActive(true);
        }

        panelWeapon.SetWeapon(bestWeaponType);

        bClickSearch = false;
    }



    public void ChangePlayerData(PlayerInfo _playerInfo)
    {
        ctrPlayerCard.SetPlayerData(_playerInfo);
        SetItemSlots(_playerInfo);
    }

    /// <summary>
    /// Grade 0 shows one slot, grades 1 and 2 show two, and any other grade, including negative
    /// values, shows three.
    /// </summary>
    void SetItemSlots(PlayerInfo _playerInfo)
    {
        if (_playerInfo.playerGrade == 0)
        {
            itemSlots[0].gameObject.SetActive(true);
            itemSlots[1].gameObject.SetActive(false);
            itemSlots[2].gameObject.SetActive(false);

            itemSlots[0].SetItem(_playerInfo.playerItemSlot01, 0);
        }
        else if (_playerInfo.playerGrade == 1 || _playerInfo.playerGrade == 2)
        {
            itemSlots[0].gameObject.SetActive(true);
            itemSlots[1].gameObject.SetActive(true);
            itemSlots[2].gameObject.SetActive(false);

            itemSlots[0].SetItem(_playerInfo.playerItemSlot01, 0);
            itemSlots[1].SetItem(_playerInfo.playerItemSlot02, 0);
        }
        else
        {
            itemSlots[0].gameObject.SetActive(true);
            itemSlots[1].gameObject.SetActive(true);
            itemSlots[2].gameObject.SetActive(true);

            itemSlots[0].SetItem(_playerInfo.playerItemSlot01, 0);
            itemSlots[1].SetItem(_playerInfo.playerItemSlot02, 0);
            itemSlots[2].SetItem(_playerInfo.playerItemSlot03, 0);
        }
    }

    /// <summary>
    /// Deactivating this object runs OnDisable, which resets the layout unless isLoadPanel is set.
    /// </summary>
    public void ClosePanel()
    {
        if(isPanelAnim)
        {
            return;
        }

        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");

        // Search
        CtrMapPanel.Instance.objMap.SetActive(true);
        this.gameObject.SetActive(false);
    }


    #region 아이템 슬롯 컨트롤
    public void OpenItemChange()
    {
        if (isPanelAnim)
        {
            return;
        }

        isPanelAnim = true;
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        _PanelItemChange.gameObject.SetActive(true);
        _PanelItemChange.InitData();
        // Slides this panel's content out to the left as the sub-panel opens. isLoadPanel then
        // stops OnDisable from resetting the layout.
        OutAnimation();
        isLoadPanel = true;

        MgrPopupObject.Instance.objPopupMap = _PanelItemChange.gameObject;
    }
    #endregion

    #region  플레이어 컨트롤
    public void OpenPlayerChange()
    {
        if (isPanelAnim)
        {
            return;
        }

        isPanelAnim = true;
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        // Copied before InitData so the sub-panel has the value when it initializes.
        _PanelPlayerChange.bestWeaponType = bestWeaponType;
        _PanelPlayerChange.gameObject.SetActive(true);
        _PanelPlayerChange.InitData();
        OutAnimation();
        isLoadPanel = true;

        MgrPopupObject.Instance.objPopupMap = _PanelPlayerChange.gameObject;
    }

    #endregion


    #region 탐색/스테이지 버튼


    // 탐색 버튼 클릭.
    public void ClickSearch()
    {
        if (bClickSearch)
        {
            return;
        }

        // Fuel is checked first, then player availability. Fuel is deducted only after both pass:
        // 10 fuel and a cost of 3 leave 7.
        if (Singleton<World>.Instance.countFuel >= wasteFuel)
        {
            if (Singleton<World>.Instance.GetEnablePlayerCount() == 0)
            {
                Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("모든 생존자가 감염되어 탐색을 떠날 수 없습니다."), false);
                return;
            }

            bClickSearch = true;

            // 연료 소모
            Singleton<World>.Instance.countFuel -= wasteFuel;

            // 최고의 무기 사용했는지에 대한 변수 정리

            // 최고의 무기.
            if (bestWeaponType == Singleton<World>.Instance.currentPlayerInfo.playerWeaponType)
            {
                Singleton<World>.Instance.bBestWeapon = true;
            }
            else //sv 다른무기로 셋팅했다면...
            {
                Singleton<World>.Instance.bBestWeapon = false;
            }

            // 배틀 아이템
            if (Singleton<World>.Instance.currentPlayerInfo.playerItemSlot01 != -1 || Singleton<World>.Instance.currentPlayerInfo.playerItemSlot02 != -1 || Singleton<World>.Instance.currentPlayerInfo.playerItemSlot03 != -1)
            {
                Singleton<World>.Instance.groupInfo.totalCount_UseBattleItem++;
            }



            // 로딩창 보여주기
            Singleton<World>.Instance.bFromSearch = true;
            Singleton<World>.Instance.LoadScene("Play Search",true);

            Singleton<SoundManager>.Instance.PlayEffect("play_explore_btn_go");
        }
        else
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("가솔린이 부족합니다."), false);
        }
    }

    #endregion

    /// <summary>
    /// Slides in on every activation and adds this object to the popup list each time.
    /// </summary>
    void OnEnable()
    {
        InAnimation();

        MgrPopupObject.Instance.objPopups.Add(this.gameObject);
    }


    void OnDisable()
    {
        // Back to the Awake layout so the next OnEnable slides in from the same off-screen
        // positions.
        if (!isLoadPanel)
        {
            background.DOFade(0, 0);
            topBar.transform.DOLocalMoveY(100, 0).SetRelative(true);
            content.transform.DOLocalMoveX(1500, 0);
        }

        // Always brings the map panel back, whichever path disabled this panel.
        mapPanel.SetActive(true);
    }

    /// <summary>
    /// Staggered entry: background over 0.15 s, top bar down 100 after 0.05 s, content to x 0 after
    /// 0.1 s. The map panel is hidden once the content arrives.
    /// </summary>
    public void InAnimation()
    {
        background.DOFade(1, 0.15f);
        topBar.transform.DOLocalMoveY(-100, 0.15f).SetEase(Ease.OutCubic).SetRelative(true).SetDelay(0.05f);
        content.transform.DOLocalMoveX(0, 0.15f).SetEase(Ease.OutCubic).SetDelay(0.1f).OnComplete(delegate () { mapPanel.SetActive(false); });
    }

    public void OutAnimation()
    {
        // Kills running tweens first so a pending InAnimation cannot finish at x 0 or hide
        // mapPanel afterward.
        content.transform.DOKill();
        content.transform.DOLocalMoveX(-1500, 0.15f).SetEase(Ease.OutCubic);
        topBar.transform.DOKill();
        topBar.transform.DOLocalMoveY(100, 0.15f).SetEase(Ease.OutCubic).SetRelative(true);
    }

}
