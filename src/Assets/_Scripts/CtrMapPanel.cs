/*
 * Drives the world-map screen: it tracks the highlighted stage marker, slides a bottom info panel
 * in and out with DOTween, and fills that panel with the chosen map's name, level, rewards, fuel
 * cost and best weapon. GoStageMove runs when a marker is picked and routes through BottomPanelIn
 * or BottomPanelOutIn, both of which end in ChangeNameLevel storing selectedMapID. ClickMapReady
 * and ClickStageReady later read that stored ID to open the detail or stage panels, so a stage
 * must be chosen before them. GoAgit leaves the map for the lobby.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;

public class CtrMapPanel : MonoBehaviour
{
    [HideInInspector]
    public SelectStage _SelectStage;
    public RectTransform scrollPanel;
    public SelectStage[] stages;
    public MapRewardInfo rewardItemInfo;
    public MapTop_ResourceInfo resourceInfo;
    public GameObject bottomPanel;

    public TextMeshProUGUI textLevel;
    public TextMeshProUGUI textStageName;

    public TextMeshProUGUI textFuelCount;
    public TextMeshProUGUI textCurrentFuelCount;

    public Image imgWeapon;

    public Sprite[] spriteWeapons;
    public Sprite[] spriteWeaponsForMapIcon;
    public Color colorSelect;
    public Color colorDefault;
    public Color colorLock;
    public Color colorActiveLevel;

    public GameObject map;
    public GameObject canvasLobby;

    public bool isBottomAnim = false;
    private bool isBottomIn = false;

    public Image blackDim;

    public Button buttonHome;

    public GameObject objMap;
    public GameObject objPanels;

    public GameObject iconHelp;

    /// <summary>
    /// Static handle assigned in Awake; whichever instance wakes last overwrites it.
    /// </summary>
    public static CtrMapPanel Instance;
    private int selectedMapID;

    public PanelMapDetail _PanelMapDetail;
    public CtrStagePanel _PanelStage;

    private void Awake()
    {
        Instance = this;
        // A zero-duration relative move drops the panel 250 units at once, so it starts hidden,
        // and the ±250 moves in BottomPanelIn and BottomPanelOut keep it between these two spots.
        bottomPanel.transform.DOLocalMoveY(-250, 0).SetRelative();
        buttonHome.onClick.AddListener(() => {
            this.GoAgit();
        });
    }

    private void OnEnable()
    {
        SoundManager.Instance.PlayBGM("bgm_play_explore_default");
        SoundManager.Instance.StopSubBGM();
        textCurrentFuelCount.text = World.Instance.countFuel.ToString();
        resourceInfo.SetData();
        _PanelStage.gameObject.SetActive(false);
    }

    public void GoAgit()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");    
        SoundManager.Instance.PlayBGM("bgm_lobby_default");
        SoundManager.Instance.PlaySubBGM("lobby_amb_default");

        if (_SelectStage != null)
        {
            _SelectStage.ResetImage();
        }

        // Leaving always puts the highlight back on the first stage marker.
        stages[0].ActiveImage();

        if (isBottomIn)
            BottomPanelOut();

        canvasLobby.SetActive(true);
        map.SetActive(false);
    }

    public void GoStageMove(int value, int mapID, string name, string level)
    {
        SoundManager.Instance.PlayEffect("title_sfx_flicking");

        if (_SelectStage != null)
        {
            _SelectStage.ResetImage();
        }

        stages[value].ActiveImage();

        // If the panel is already shown, it first slides down and only then back up with the new
        // data, so the text never changes while in view.
        if (isBottomIn)
            BottomPanelOutIn(name, level, mapID);
        else
            BottomPanelIn(name, level, mapID);


        // Compares against World.Instance.mapID, not the mapID argument.
        if (MgrData.Instance.mapIdHelp == World.Instance.mapID)
        {
            iconHelp.SetActive(true);
        }
        else
        {
            iconHelp.SetActive(false);
        }
    }

    public void BottomPanelOut()
    {
        // The guard keeps repeated calls from moving the panel another 250 units down.
        if (!isBottomIn)
            return;
        isBottomIn = false;
        bottomPanel.transform.DOLocalMoveY(-250, 0.15f).SetRelative().SetEase(Ease.OutCubic).OnComplete(() =>
        {
            this.isBottomAnim = false;
        });
    }

    public void BottomPanelIn(string name, string level, int _mapID)
    {
        isBottomIn = true;
        ChangeNameLevel(name, level, _mapID);
        bottomPanel.transform.DOLocalMoveY(250, 0.15f).SetRelative().SetEase(Ease.OutCubic).OnComplete(() =>
        {
            this.isBottomAnim = false;
        });
    }

    public void BottomPanelOutIn(string name, string level, int _mapID)
    {
        // The flag is cleared now; BottomPanelIn sets it again from the completion callback about
        // 0.15 s later.
        isBottomIn = false;
        bottomPanel.transform.DOLocalMoveY(-250, 0.15f).SetRelative().SetEase(Ease.OutCubic).OnComplete(() =>
        {
            this.BottomPanelIn(name, level, _mapID);
        });
    }

    void ChangeNameLevel(string name, string level, int _mapID)
    {
        textLevel.text = level;
        textStageName.text = name;
        this.rewardItemInfo.SetData(_mapID);
        selectedMapID = _mapID;

        Google2u.mapRow mapData = MgrData.Instance.GetMapData(_mapID);

        int gasWasteCount = mapData._gas_waste;
        // Fuel cost is shown as a negative, so a _gas_waste of 3 reads "-3".
        string _text = "-" + gasWasteCount.ToString();

        textFuelCount.text = _text;
        // The returned type is used directly as an index into spriteWeapons.
        imgWeapon.sprite = spriteWeapons[MgrData.Instance.GetBestWeaponType(_mapID)];        
    }

    public void ClickMapReady()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");
        _PanelMapDetail.gameObject.SetActive(true);
        World.Instance.battleType = BattleMode_Type.SearchMode;
        _PanelMapDetail.SetMapData(selectedMapID);
        objMap.SetActive(false);
    }

    public void ClickStageReady()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");
        _PanelStage.OpenPanel();
        _PanelStage.SetData(selectedMapID);
    }
}
