/*
 * Drives one node on the stage map. Nodes marked isAgit only forward clicks to
 * _CtrMapPanel.GoAgit. Every other node runs SetData each time it is enabled: it shows the name,
 * level, best-weapon icon and star totals, and locks or opens itself by comparing the map level
 * with the group level. Clicking an open node runs ClickStage, which records the map and asks
 * _CtrMapPanel to move to it; ActiveImage and ResetImage move the highlight through
 * _CtrMapPanel._SelectStage.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Google2u;
using I2.Loc;
using TMPro;

public class SelectStage : MonoBehaviour {

    public CtrMapPanel _CtrMapPanel;
	public int stageNum;
	public int mapID;

	bool isSelect;

	Image myImage;

	public GameObject iconHelp;
	public GameObject iconDanger;
	public GameObject iconResource;

	public TextMeshProUGUI textStageName;
	public TextMeshProUGUI textLevel;

	public TextMeshProUGUI textCountStar;
	public TextMeshProUGUI textTotalCountStar;
	public Image imgWeapon;
	int bestWeaponType;

	int totalCount_Stage = 10;

	Vector3 firstPos;

    public bool isAgit;
		
	mapRow mapData;
	MapItemInfo mapInfo;

	void Awake () {
		myImage = GetComponent<Image>();

		// The resting position is cached here so ResetImage can put the node back after the
		// bobbing tween from ActiveImage.
		firstPos = transform.localPosition;

        if (isAgit)
        {
            GetComponent<Button>().onClick.AddListener(() =>
            {
                GoAgit();

            });
        }
	}

	void OnEnable ()
	{
        if (isAgit == false)
        {
            SetData();
        }
        else
        {
            // Enabling the agit node clears the highlight on the last selected node, then
            // highlights stages[0] once the tutorial index has passed its end index.
            if (_CtrMapPanel._SelectStage != null)
            {
                _CtrMapPanel._SelectStage.ResetImage();
            }

            if (MgrTutorial.Instance.indexTutorial > MgrTutorial.Instance.indexTutorialEnd)
            {
                _CtrMapPanel.stages[0].ActiveImage();
            }
        }
    }

	void SetData ()
	{
		mapData = MgrData.Instance.GetMapData(mapID);
		// Map 104 takes its name from a fixed localization key instead of the map row's _name.
		if(mapID == 104)
			{
				if(textStageName!=null) 
					{
						textStageName.text = ScriptLocalization.Get("주유소 맵");
					}
			} else {
						if (textStageName != null) {
							textStageName.text = ScriptLocalization.Get (mapData._name);
						}
			}
			
		if (textLevel != null)
        textLevel.GetComponent<LocalizationParamsManager>().SetParameterValue("level", mapData._level.ToString(), true);

		if (imgWeapon != null) {
			bestWeaponType = MgrData.Instance.GetBestWeaponType(mapID);
			imgWeapon.sprite = _CtrMapPanel.spriteWeaponsForMapIcon[bestWeaponType];
            imgWeapon.SetNativeSize();

            if (textCountStar != null) {
                SetStageInfo();
            }
        }

		// A node locks only when the map level is above the group level, so a level 5 map is open
		// for a level 5 group.
		if (mapData._level > World.Instance.groupInfo.level) {
			SetLock ();
		} else {
			SetOpen ();
			
			GetComponent<Button> ().onClick.AddListener (() => {
				
            ClickStage(stageNum, mapID, textStageName.text, textLevel.text);
				
			});
		}
	
		if (MgrData.Instance.mapIdHelp == mapID) {
			iconHelp.SetActive (true);
		} else {
			iconHelp.SetActive (false);
		}

		if (MgrData.Instance.mapIdBoss == mapID) {
			iconDanger.SetActive (true);
		} else {
			iconDanger.SetActive (false);
		}
	}

    void GoAgit()
    {
        _CtrMapPanel.GoAgit();

        Debug.Log("Go! Agit");
    }

	void SetLock ()
	{
		myImage.color = _CtrMapPanel.colorLock;
		GetComponent<Button> ().interactable = false;

		// The level label is visible only on locked nodes, because SetOpen hides it.
		textLevel.transform.gameObject.SetActive(true);

		if(textStageName != null) textStageName.color = _CtrMapPanel.colorLock;
		if(textLevel != null) textLevel.color = _CtrMapPanel.colorLock;
		if(imgWeapon != null) imgWeapon.color = _CtrMapPanel.colorLock;
		if (textCountStar != null) textCountStar.color = _CtrMapPanel.colorLock;
		if(textTotalCountStar != null) textTotalCountStar.color = _CtrMapPanel.colorLock;

		if (iconResource != null) {
			iconResource.SetActive (false);
		}
	}

	void SetOpen ()
	{
		myImage.color = _CtrMapPanel.colorDefault;

        textLevel.transform.gameObject.SetActive(false);

		if(textStageName != null) textStageName.color = Color.white;
		if(textLevel != null) textLevel.color = _CtrMapPanel.colorActiveLevel;
		if(imgWeapon != null) imgWeapon.color = _CtrMapPanel.colorActiveLevel;
		if (textCountStar != null) textCountStar.color = _CtrMapPanel.colorSelect;
		if(textTotalCountStar != null) textTotalCountStar.color = _CtrMapPanel.colorActiveLevel;

		if (iconResource != null) {
			iconResource.SetActive (true);
		}
	}

	public void ClickActionStage ()
	{
		ClickStage (stageNum, mapID, textStageName.text, textLevel.text);
	}

	void ClickStage (int _value, int _mapID, string _name, string _level)
	{
		// isSelect blocks repeat clicks on this node. isBottomAnim, set just below, blocks clicks
		// on every node of this panel until it is cleared.
		if (isSelect || _CtrMapPanel.isBottomAnim)
		{
			return;	
		}
		_CtrMapPanel.isBottomAnim = true;
		_CtrMapPanel._PanelStage.ClosePanel();

		isSelect = true;
		World.Instance.mapID = mapID;
		
		MgrData.Instance.stageMode_MapNumber = stageNum;

		_CtrMapPanel.GoStageMove(_value, _mapID, _name, _level);
	}

	public void ResetImage ()
	{
		myImage.color = _CtrMapPanel.colorDefault;
		isSelect = false;
		transform.DOKill();
		transform.localPosition = firstPos;	
	}

	public void ActiveImage()
	{
        _CtrMapPanel._SelectStage = GetComponent<SelectStage>();
		myImage.color = _CtrMapPanel.colorSelect;
		// SetRelative makes the move 10 units up from the current position. The endless Yoyo loop
		// keeps the node bobbing until ResetImage kills the tween and restores firstPos.
		transform.DOLocalMoveY(10, 0.4f).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.OutCubic).SetRelative();
	}

	void SetStageInfo ()
	{
		mapInfo = MgrData.Instance.GetMapInfo(mapID);

		int _count_EverMaxStageLevel = mapInfo.currentStageLevel;

		int _totalCount_getStar = 0;
		// Stars are summed over the first ten stages of the easy, normal and hard lists, so each
		// list needs at least totalCount_Stage entries.
		for (int i = 0; i < totalCount_Stage; i++) {
			
			_totalCount_getStar += mapInfo.listStageInfo_Easy[i].countStar;
			_totalCount_getStar += mapInfo.listStageInfo_Normal[i].countStar;
			_totalCount_getStar += mapInfo.listStageInfo_Hard[i].countStar;
		}

		textCountStar.text = _totalCount_getStar.ToString();

		// Easy always counts toward the maximum. Normal is added when the last easy stage has a
		// star, and hard when the last normal stage has one. With only the last easy stage
		// starred, the maximum is 10 × 3 × 2, shown as /60.
		int _totalCount_max = 1;

		if (mapInfo.listStageInfo_Easy[totalCount_Stage-1].countStar > 0) {
			_totalCount_max += 1;
		}

		if (mapInfo.listStageInfo_Normal[totalCount_Stage-1].countStar > 0) {
			_totalCount_max += 1;
		}

		textTotalCountStar.text = "/" + ((totalCount_Stage * 3) * _totalCount_max).ToString();
	}
}
