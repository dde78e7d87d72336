/*
 * Drives the main lobby scene: it caches panel components, picks which popup or tutorial step to
 * show when the lobby loads, opens and closes the lobby's panels, and animates the top, bottom and
 * centre menus in and out. Start runs once per scene load and either shows a first-entry popup or
 * calls InitData, which chooses one result popup from World flags and then refreshes the lobby
 * widgets. Opening a panel hides canvasLobby and usually resets MgrPopupObject's popup list to
 * that one panel; ClosePanel restores the lobby and may slide the menus back in. Network-dependent
 * panels go through the CheckWifi helpers, which show a timed warning popup when the device has no
 * reachability.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

public class LobbyController : MonoBehaviour
{
    /// <summary>
    /// Backing field for the instance property; filled lazily on first access.
    /// </summary>
    private static LobbyController _instance;

    public LobbyMain_GroupInfo lobbyGroupInfo;
    public LobbyMain_ResourceInfo lobbyResourceInfo;
    public LobbyMain_SurvivalInfo lobbySurvivalInfo;
	public CtrExpBuff ctrExpBuff;
	public CtrBulletBuff ctrBulletBuff;

	public GameObject canvasLobby;
	public GameObject canvasPanels;

	public GameObject panelStore;
    public GameObject panelFriends;
    public GameObject panelCampMgr;

    public GameObject UI_Top;
    public GameObject UI_Bottom;
    public GameObject UI_Center;

    public GameObject panelDayWarning;

	[System.NonSerialized] public int indexStoreTab;
    public Image blackFade;
    [System.NonSerialized] public PanelStore ctrStore;
    [System.NonSerialized] public CtrCampManages mgrCamp;
    [System.NonSerialized] public PanelPlayer ctrPlayer;
    [System.NonSerialized] public PanelFriends ctrFriends;

    public GameObject objSpinFree;
    public GameObject objSpinSpecail;
    public GameObject objNews;
    public GameObject objCross;
    public GameObject objLoading;
    public GameObject prefab_GiftBox;
    public PlacementExample tapjoyOverwall;
	[System.NonSerialized] public bool bAutoPopupSpin;

	public LoadingProgress loadingProcess;
    bool bInit = false;

    public GameObject maps;
    public GameObject panelSurvivorGroup;

	public bool isSearch;

    public RectTransform menuTop;
    public RectTransform menuBottom;
    public CanvasGroup menuCenter;
	public LobbySwipeMap ctrMoveMap;
	public bool bMenuOut;

    public GameObject objButtonSpecialPack;

	public GameObject prefab_SpecialPack_01;
	public GameObject prefab_SpecialPack_02;

	/// <summary>
	/// Other scripts reach the controller through this property; it searches the scene with
	/// FindObjectOfType only while the cached field is null, and returns null if no LobbyController
	/// exists.
	/// </summary>
	public static LobbyController instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<LobbyController>();
            }
            return _instance;
        }
    }

    void Awake()
    {
        // Caches the store, camp and friends components once, so the Open methods can call them
        // without repeated GetComponent lookups.
        Singleton<World>.Instance.bStart = true;
        ctrStore = panelStore.GetComponent<PanelStore>();
        mgrCamp = panelCampMgr.GetComponent<CtrCampManages>();
        ctrFriends = panelFriends.GetComponent<PanelFriends>();

        // Applies the saved mute setting to the global AudioListener volume, which affects every
        // audio source in the scene.
        if (Singleton<World>.Instance.isSOUNDmute)
            AudioListener.volume = 0f;
        else
            AudioListener.volume = 1f;
    }

    public void LoadNewScene()
    {
        Singleton<World>.Instance.LoadScene("TestMap");
    }

	IEnumerator Start()
    {
		// Requests the postbox silently, then waits 0.5 seconds before the remaining setup runs.
		CheckWifi_GiftBox_NoLoadingBar(); yield return new WaitForSeconds(0.5f);

        if (Lobby_ResourceDataLink.Instance != null) Lobby_ResourceDataLink.Instance.SetLobbyButton();

        Singleton<GameManager>.Instance._PanelLoading.LoadingOff();

        Singleton<SoundManager>.Instance.PlayBGM("bgm_lobby_default");
        Singleton<SoundManager>.Instance.PlaySubBGM("lobby_amb_default");

		// For groups at day 5 or below, InitData always runs. Otherwise, on the first lobby entry
		// (stateStartLobby 0) only one popup is chosen, in this order: free spin if unused, cross
		// promotion if enabled, otherwise news; InitData is not called on that path, and later
		// entries call InitData instead.
		if (Singleton<World>.Instance.groupInfo.totalCount_Day <= 5)
			InitData();
		// 1. 로비 시작 시 1회
		else if (Singleton<MgrData>.Instance.stateStartLobby == 0)
        {
			if (PlayerPrefs2.GetBool("SpinFree") == false)
            {
                objSpinFree.SetActive(true);
                bAutoPopupSpin = true;
            }
            // - 크로스 프로모션 OFF 되어 있지 않으면
            else if (Singleton<MgrNetwork>.Instance.serviceInfo.bCrossProm)
                objCross.SetActive(true);
            // - 공지사항을 띄운다
            else
                CheckWifi_News();
        }
        // 2. 그 다음 정보 초기화
        else InitData();

        // Marks the first-entry popups as done, so later Start calls skip that branch.
        Singleton<MgrData>.Instance.stateStartLobby = 1;

        // 리셋 설정 및 데이 첵크
        Singleton<MgrTime>.Instance.CheckNextDay();
	}

    public void InitData()
    {
        // bInit makes the method run at most once per controller instance, even though Start and
        // other callers may reach it.
        if (bInit) return;
        bInit = true;

		Singleton<MgrTutorial>.Instance.SetData();

		Singleton<World>.Instance.CheckIndexPlayer();

        // Exactly one branch runs, in priority order: defeat, group level-up, return from arcade,
        // pending bullet store, first return after a search victory, otherwise the day warning.
        if (Singleton<World>.Instance.bDefeat)
        {
			GameObject _popup = Instantiate (Resources.Load ("Panels/Panel_defeat"), Vector3.zero, Quaternion.identity) as GameObject;

			// Once the tutorial index has passed its end index the popup goes under the regular
			// panel canvas; during the tutorial it goes under the tutorial resource canvas
			// instead.
			if (Singleton<MgrTutorial>.Instance.indexTutorial > Singleton<MgrTutorial>.Instance.indexTutorialEnd)
				_popup.transform.SetParent (canvasPanels.transform, false);
			else
				_popup.transform.SetParent (Lobby_ResourceDataLink.Instance.objCanvas.transform, false);

			CheckTutorialIndex ();
		} 
        else if (Singleton<World>.Instance.bLevelUp)
        {
			// At tutorial steps 6 and 16 the current tutorial action is cleared before the
			// level-up popup is shown.
			if (Singleton<MgrTutorial>.Instance.indexTutorial == 6 || Singleton<MgrTutorial>.Instance.indexTutorial == 16)
				Lobby_ResourceDataLink.Instance.ClearAction ();

			Singleton<SoundManager>.Instance.PlayEffect("lobby_bgsfx_group_levelup");

			GameObject _popup = Instantiate (Resources.Load ("Panels/Panel_levelup_group"), Vector3.zero, Quaternion.identity) as GameObject;

			if (Singleton<MgrTutorial>.Instance.indexTutorial > Singleton<MgrTutorial>.Instance.indexTutorialEnd)
				_popup.transform.SetParent (canvasPanels.transform, false);
			else
				_popup.transform.SetParent (Lobby_ResourceDataLink.Instance.objCanvas.transform, false);
		}
        else if (Singleton<World>.Instance.bFromArcade)
        {
            // Coming back from arcade only opens the bullet store tab (index 3) when requested;
            // without that request nothing else in this chain runs, so neither the special pack
            // offer nor the day warning appears.
            if (Singleton<World>.Instance.bStoreBullet == true)
            {
                Singleton<World>.Instance.bStoreBullet = false;
                OpenStore(3);
            }
        }
        else if (Singleton<World>.Instance.bStoreBullet == true)
        {
            Singleton<World>.Instance.bStoreBullet = false;
            OpenStore(3);
        }
        else if (Singleton<World>.Instance.bSearchVictory == false)
        {
            // Setting the flag here means the special pack offer is considered only on the first
            // pass through this branch.
            Singleton<World>.Instance.bSearchVictory = true;

            // The special pack popup is offered only while stateBuyProduct is 0.
            if (Singleton<MgrData>.Instance.stateBuyProduct == 0)
            {
				AutoPopupSpecialPack01 ();
            }
		}
        else
        {
            // The fallback path also advances the tutorial through CheckTutorialIndex.
            panelDayWarning.SetActive(true);
			CheckTutorialIndex ();
        }
        // Both origin flags are cleared after the branch choice, so a later lobby load takes the
        // non-arcade branches.
        Singleton<World>.Instance.bFromSearch = false;
        Singleton<World>.Instance.bFromArcade = false;

		InitLobbyData();

        CtrLobbyMapImage.Instance.SetData();

        // Runs after a one second delay so that the badge check sees data loaded by the calls
        // above.
        StartCoroutine(CheckRedDotHiddenMenu());
	}

    /// <summary>
    /// 최초 시간 보상 체크를 위해 1.0초 후에 특가 보상 및 최초 좋아요 보상가능 체크
    /// </summary>
    IEnumerator CheckRedDotHiddenMenu()
    {
        yield return new WaitForSeconds(1.0f);
        MgrNewItems.Instance.Check_HiddenMenu();
    }
    
    public void InitLobbyData()
    {
		lobbyGroupInfo.SetData();
		lobbySurvivalInfo.SetData();
        lobbyResourceInfo.SetData();
        ctrExpBuff.SetData();
        ctrBulletBuff.SetData();
    }

	/// <summary>
	/// Advances the lobby tutorial by its index: each matching step shows its prompt or runs its
	/// action, often only once a group level or day count is reached. For example, at index 32 with
	/// totalCount_Day 7 or more, in-app purchasing is initialized if it is not already, then step
	/// 33's action runs and the tutorial data is refreshed.
	/// </summary>
	public void CheckTutorialIndex()
	{
		if (Singleton<MgrTutorial>.Instance.indexTutorial == 6) {
			Singleton<GameManager>.Instance.MiddleToast_Tutorial (I2.Loc.ScriptLocalization.Get ("튜토리얼_STEP 10"), false);
			Lobby_ResourceDataLink.Instance.Action_Step07 ();
		} else if (Singleton<MgrTutorial>.Instance.indexTutorial == 16) {
			Singleton<GameManager>.Instance.MiddleToast_Tutorial (I2.Loc.ScriptLocalization.Get ("튜토리얼_STEP 15"), false);
			Lobby_ResourceDataLink.Instance.Action_Step17 ();
		} else if (Singleton<MgrTutorial>.Instance.indexTutorial == 28) {
			if (Singleton<World>.Instance.groupInfo.level >= 4) {
				Lobby_ResourceDataLink.Instance.Action_Step29 ();
				Lobby_ResourceDataLink.Instance.SetData ();
			}
		} else if (Singleton<MgrTutorial>.Instance.indexTutorial == 29) {
			Lobby_ResourceDataLink.Instance.Action_Step30 ();
			Lobby_ResourceDataLink.Instance.SetData ();
		} else if (Singleton<MgrTutorial>.Instance.indexTutorial == 30) {
			if (Singleton<World>.Instance.groupInfo.totalCount_Day >= 6)
				Lobby_ResourceDataLink.Instance.Action_Step31 ();
		} else if (Singleton<MgrTutorial>.Instance.indexTutorial == 31) {
			if (Singleton<MgrTutorial>.Instance.stateButton_Store == 1) {
				if (Lobby_ResourceDataLink.Instance != null) {
					Lobby_ResourceDataLink.Instance.Action_Step32 ();
					Lobby_ResourceDataLink.Instance.SetData ();
				}
			}
		} else if (Singleton<MgrTutorial>.Instance.indexTutorial == 32) {
			if (Singleton<World>.Instance.groupInfo.totalCount_Day >= 7) {
				// 인앱 설정
				if (InAppPurchaser.Instance.bInitialized == false) {
					InAppPurchaser.Instance.InitializePurchasing ();
				}

				Lobby_ResourceDataLink.Instance.Action_Step33 ();
				Lobby_ResourceDataLink.Instance.SetData ();
			}
		} else if (Singleton<MgrTutorial>.Instance.indexTutorial == 33) {
			if (Singleton<World>.Instance.groupInfo.totalCount_Day >= 8) {
				Lobby_ResourceDataLink.Instance.Action_Step34 ();
				Lobby_ResourceDataLink.Instance.SetData ();
			}
		} else if (Singleton<MgrTutorial>.Instance.indexTutorial == 34) {
			if (Singleton<World>.Instance.groupInfo.totalCount_Day >= 9) {
				Lobby_ResourceDataLink.Instance.Action_Step35 ();
				Lobby_ResourceDataLink.Instance.SetData ();
			}
		} else if (Singleton<MgrTutorial>.Instance.indexTutorial == 35) {
			if (Singleton<World>.Instance.groupInfo.totalCount_Day >= 9) {
				Lobby_ResourceDataLink.Instance.Action_Step36 ();
				Lobby_ResourceDataLink.Instance.SetData ();
			}
		}
	}

    public void UIOn()
    {
        UI_Top.SetActive(true);
        UI_Bottom.SetActive(true);
        UI_Center.SetActive(true);
    }
    public void UIOff()
    {
        UI_Top.SetActive(false);
        UI_Bottom.SetActive(false);
        UI_Center.SetActive(false);
    }

    public void OpenAgit()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        panelCampMgr.SetActive(true);
        // Tabs 0 to 3 of the camp manager are selected by OpenAgit, OpenSurvivor, OpenBook and
        // OpenDispatch; each clears the popup list and registers only the camp panel.
        mgrCamp.SeletTap(0);
        canvasLobby.SetActive(false);
		MgrPopupObject.Instance.objPopups.Clear();
		MgrPopupObject.Instance.objPopups.Add(panelCampMgr);
	}
	public void OpenMap()
	{
		Singleton<SoundManager>.Instance.PlayEffect("lobby_btn_start");
		maps.SetActive(true);
		canvasLobby.SetActive(false);
	}

    public void ClickRaidMode()
    {
        Singleton<SoundManager>.Instance.PlayEffect("lobby_btn_start");
        Singleton<World>.Instance.LoadScene("Play Raid");
    }
    public void ClickArcadeMode()
    {
        Singleton<SoundManager>.Instance.PlayEffect("lobby_btn_start");
        Singleton<World>.Instance.bFromArcade = true;
        PlayerPrefs.SetInt("indexPlayerSave", Singleton<World>.Instance.indexPlayer);
        Singleton<World>.Instance.LoadScene("Lobby Arcade");
    }
    public void OpenSurvivor()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        panelCampMgr.SetActive(true);
        mgrCamp.SeletTap(1);
        canvasLobby.SetActive(false);
		MgrPopupObject.Instance.objPopups.Clear();
		MgrPopupObject.Instance.objPopups.Add(panelCampMgr);
	}
	public void OpenBook()
	{
		Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
		panelCampMgr.SetActive(true);
		mgrCamp.SeletTap(2);
		canvasLobby.SetActive(false);
		MgrPopupObject.Instance.objPopups.Clear();
		MgrPopupObject.Instance.objPopups.Add(panelCampMgr);
	}
	public void OpenDispatch()
	{
		Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
		panelCampMgr.SetActive(true);
		mgrCamp.SeletTap(3);
		canvasLobby.SetActive(false);
		MgrPopupObject.Instance.objPopups.Clear();
		MgrPopupObject.Instance.objPopups.Add(panelCampMgr);
	}
	public void OpenSurvivorClickHomeIcon()
    {
        Singleton<SoundManager>.Instance.PlayEffect("lobby_btn_home");
        panelCampMgr.SetActive(true);
        // Unlike OpenSurvivor, this home-icon path does not touch the popup list and uses a
        // different sound.
        mgrCamp.SeletTap(1);
        canvasLobby.SetActive(false);
    }
    public void OpenSurvivorGroup()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
		canvasLobby.SetActive(false);
		panelSurvivorGroup.SetActive(true);
		MgrPopupObject.Instance.objPopups.Clear();
		MgrPopupObject.Instance.objPopups.Add(panelSurvivorGroup);
    }
    public void OpenStore()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        // Reopens on the last tab stored in indexStoreTab, which the parameterised OpenStore
        // overload records.
        ctrStore.OpenStore(indexStoreTab);
        panelStore.SetActive(true);
        canvasLobby.SetActive(false);
		maps.SetActive(false);
		MgrPopupObject.Instance.objPopups.Clear();
		MgrPopupObject.Instance.objPopups.Add(panelStore);
	}
	// Packpack 특수팩에서 띄우기 용
	public void OpenStore(int _index, bool isSearch = false)
	{
		// The isSearch field is set to true on every call, so the next ClosePanel skips MenuIn
		// once and clears the flag.
		this.isSearch = true;
		Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
		indexStoreTab = _index;
		ctrStore.OpenStore(_index);
		panelStore.SetActive(true);
		canvasLobby.SetActive(false);
		maps.SetActive(false);
		panelSurvivorGroup.SetActive(false);
		MgrPopupObject.Instance.objPopups.Clear();
		MgrPopupObject.Instance.objPopups.Add(panelStore);
	}

	public void OpenFriends()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        // Starts a loading bar before the connection check; on failure CheckWifi_Friends ends it.
        loadingProcess.StartLoadingProgress(20);
		CheckWifi_Friends();
    }

    public void ClosePanelUpdateData()
    {
        lobbyGroupInfo.SetData();
        lobbyResourceInfo.SetData();
		lobbySurvivalInfo.SetData();
		canvasLobby.SetActive(true);
    }
    public void ClosePanel(GameObject panel)
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        lobbyGroupInfo.SetData();
        lobbyResourceInfo.SetData();
        lobbySurvivalInfo.SetData();
        canvasLobby.SetActive(true);
        panel.SetActive(false);

		// The menus are slid back in only when MenuOut has hidden them and the panel was not
		// opened through the parameterised OpenStore; otherwise the isSearch flag is simply
		// cleared for next time.
		if (!menuCenter.gameObject.activeSelf && !isSearch)
		{
			MenuIn();
		}
		else
		{
			isSearch = false;
		}
    }

    public void ClickIncreaseDay(int _day)
    {
        Singleton<World>.Instance.IncreaseSurvialDayTest(_day);
    }
    public void ClickResetData()
    {
        PlayerPrefs.DeleteAll();
        Singleton<World>.Instance.InitSaveData();
        Singleton<World>.Instance.LoadScene("StartScene");
    }

	public void ClickPlayerSearch()
	{
		Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
		ctrMoveMap.MoveRight ();

		MenuOut ();
	}

    /// <summary>
    /// 맵이 인게임을 시뮬 레이션 할 때 숨김 혹은 다시 보이기 처리
    /// </summary>
    public void MenuOut(float time = 0.2f)
    {
        // Fades the centre menu out and moves the top bar to y 70 and the bottom bar to y -75.
        // Only the bottom tween's completion deactivates all three and sets bMenuOut, so the flag
        // stays false until the animation ends.
        menuCenter.DOFade(0, time).SetEase(Ease.OutCubic);
        menuTop.DOAnchorPosY(70f, time).SetEase(Ease.OutCubic);
		menuBottom.DOAnchorPosY(-75f, time).SetEase(Ease.OutCubic).OnComplete(()=> {
			menuCenter.gameObject.SetActive(false);
			menuTop.gameObject.SetActive(false);
			menuBottom.gameObject.SetActive(false);
			bMenuOut = true;
        });
    }
	public void MenuIn(float time = 0.2f)
	{
		// The objects are reactivated before the tweens start so they are visible while fading and
		// sliding back to y -70 and 75.
		menuCenter.gameObject.SetActive (true);
		menuTop.gameObject.SetActive (true);
		menuBottom.gameObject.SetActive (true);
		menuCenter.DOFade(1, time).SetEase(Ease.InCubic);
		menuTop.DOAnchorPosY(-70f, time).SetEase(Ease.InCubic);
		menuBottom.DOAnchorPosY(75f, time).SetEase(Ease.InCubic);
		// Unlike MenuOut, the flag is cleared at once rather than when the tween completes.
		bMenuOut = false;
	}

    /// <summary>
    /// 친구 리스트 확인 전 와이파이 체크
    /// </summary>
    public void CheckWifi_Friends()
    {
        // 인터넷 연결 상태 체크
        if (checkInternetConnection())
        {
            // 팝업을 띄운다
            panelFriends.SetActive(true);

            // The friends data is set right after the panel becomes active, then the panel becomes
            // the only registered popup.
            ctrFriends.SetData();
            canvasLobby.SetActive(false);
			MgrPopupObject.Instance.objPopups.Clear();
			MgrPopupObject.Instance.objPopups.Add(panelFriends);
		}
        else
        {
            loadingProcess.EndLoadingProgress();
			StartCoroutine (ConnectNetworkMessageCo ());
        }
    }

    // 네트워크 상태 체크 
    public bool checkInternetConnection()
    {
        // Only NotReachable counts as offline; carrier or local-network reachability reports true
        // without testing a real connection.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

	IEnumerator ConnectNetworkMessageCo(){
		// Shows a network warning under the panel canvas, then destroys it after 2 seconds.
		GameObject _panel = Instantiate(Resources.Load("Panels/Popup_warning_networking"), Vector3.zero, Quaternion.identity) as GameObject;
		_panel.transform.SetParent (canvasPanels.transform, false);

		yield return new WaitForSeconds(2f);

		Destroy(_panel);
	}

	/// <summary>
	/// 로비 화면에서 와이파이 체크 : 체크 완료 후 콜백 메소드 호출
	/// </summary>
	public void CheckWifi(GameObject _obj)
    {
        loadingProcess.StartLoadingProgress(10);

        // 인터넷 연결 상태 체크
        if (checkInternetConnection())
        {
            loadingProcess.EndLoadingProgress();

			// 팝업을 띄운다
			_obj.SendMessage("CheckWifi_Success", SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            loadingProcess.EndLoadingProgress();
			_obj.SendMessage("CheckWifi_Fail", SendMessageOptions.DontRequireReceiver);
			StartCoroutine (ConnectNetworkMessageCo ());
		}
    }

	public void CheckWifi_GiftBox()
	{
		loadingProcess.StartLoadingProgress(10);

		// 인터넷 연결 상태 체크
		if (checkInternetConnection())
		{
			// The true flag marks this request as opened by the user, and the silent variant below
			// sets it false; the loading bar started above is not ended on this branch here.
			Singleton<MgrNetwork>.Instance.bOpenGiftBox = true;
			Singleton<MgrNetwork>.Instance.PostboxItem ();
		}
		else
		{
			loadingProcess.EndLoadingProgress();
			StartCoroutine (ConnectNetworkMessageCo ());
		}
	}

	public void CheckWifi_GiftBox_NoLoadingBar()
	{
		// 인터넷 연결 상태 체크
		if (checkInternetConnection())
		{
			// When offline this silent variant does nothing, with no loading bar or warning popup.
			Singleton<MgrNetwork>.Instance.bOpenGiftBox = false;
			Singleton<MgrNetwork>.Instance.PostboxItem_NoLoadingBar ();
		}
	}

    /// <summary>
    /// 뉴스 리스트 확인 전 와이파이 체크
    /// </summary>
    public void CheckWifi_News()
    {
        loadingProcess.StartLoadingProgress(10);

        // 인터넷 연결 상태 체크
        if (checkInternetConnection())
        {
            loadingProcess.EndLoadingProgress();

            // 팝업을 띄운다
            CheckWifi_News_Success();
        }
        else
        {
            loadingProcess.EndLoadingProgress();
            CheckWifi_News_Fail();
            StartCoroutine(ConnectNetworkMessageCo());
        }
    }

    public void CheckWifi_News_Success()
    {
		Singleton<MgrNetwork>.Instance.RequestNewsData ();
	}
    public void CheckWifi_News_Fail()
    {
    }

    public void ClickSpecialPack01()
    {
		GameObject popup = Instantiate(prefab_SpecialPack_02);
        popup.transform.SetParent(canvasPanels.transform, false);
		popup.transform.localPosition = Vector3.zero;
		popup.transform.localScale = Vector3.one;
		popup.SetActive (true);
	}

	public void AutoPopupSpecialPack01()
	{
		// The count stored in PlayerPrefs both gates the offer and alternates which pack is shown.
		int _count = PlayerPrefs.GetInt ("countPopupSpecialPack01", 0);

		// The first offer (count 0) always appears; after that, each call returns without showing
		// anything about half of the time.
		if (_count != 0)
		{
			// 50% 확률
			if (UnityEngine.Random.value < 0.5f)
				return;
		}

		// An even count shows pack 02 and an odd count shows pack 01, and the count is then
		// incremented. For example, count 0 shows pack 02 and saves 1; the next offer that passes
		// the random check shows pack 01 and saves 2.
		int _mod = _count % 2;

		if (_mod == 0)
		{
			// 미션 비즈니스 팩
			_count++;
			PlayerPrefs.SetInt ("countPopupSpecialPack01", _count);

			// The popup is parented without keeping world position, then centred and scaled to 1
			// under the panel canvas.
			GameObject popup = Instantiate(prefab_SpecialPack_02);
			popup.transform.SetParent(canvasPanels.transform, false);
			popup.transform.localPosition = Vector3.zero;
			popup.transform.localScale = Vector3.one;
			popup.SetActive (true);
		}
		else
		{
			// 탄막 팩
			_count++;
			PlayerPrefs.SetInt ("countPopupSpecialPack01", _count);

			GameObject popup = Instantiate(prefab_SpecialPack_01);
			popup.transform.SetParent(canvasPanels.transform, false);
			popup.transform.localPosition = Vector3.zero;
			popup.transform.localScale = Vector3.one;
			popup.SetActive (true);
		}
	}
}
