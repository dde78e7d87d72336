/*
 * Runs the lobby panel where the player searches for survivors to recruit. A search fills the
 * slots with newly rolled survivors and stores them in the World's search list. It then reveals
 * the slots one by one in a shuffled order. The first search is free and sets a saved flag; each
 * later search takes 100 bullets from World.countBullet. On enable, SetData rebuilds the slots
 * from the saved World list, and UpdateSearchPlayerIndex rebinds them after that list changes.
 * Each slot's indexItem is kept equal to its entry's position in World.listSearchPlayer.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PanelSearch : MonoBehaviour
{
    public GameObject fxButton;
    public GameObject buttonSearch;
    public TextMeshProUGUI buttonText;
    public TextMeshProUGUI textSearching;
    public TextMeshProUGUI textLeftTime;
    public TextMeshProUGUI textNeedBulletCount;

    public PanelSearchSlot[] _PanelSearchSlot;
    public TextMeshProUGUI textCapCount;
    public TextMeshProUGUI textBulletCount;
    public TextMeshProUGUI textExileCount;
    public RectTransform topBar;
    public CanvasGroup buttonCanvasGroup;
    public GameObject buttonBack;

    public GameObject objBulletCount;
    public PanelSearch_PlayerInfo panelDetailInfo;

    /// <summary>
    /// Holds the shuffled slot indices that set the reveal order. Each SearchCo clears and rebuilds
    /// it; the capacity of 7 is only an initial size.
    /// </summary>
    public List<int> randomnum = new List<int>(7);

    /// <summary>
    /// Mirrors the saved "bPlayerSearch" flag. It is false until the first search, which is free;
    /// when true, each search costs 100 bullets and the cost and timer rows are shown.
    /// </summary>
    public bool bPlayerSearch = false;
    /// <summary>
    /// Reset on enable and set by SearchCo. Slots read it so reveal sounds and effects play only
    /// for a clicked search, not when SetData restores saved slots.
    /// </summary>
    public bool isSearchClick = false;

    public LobbySwipeMap ctrMoveMap;

    // Start is called before the first frame update
    void Start()
    {
        // Cached because ClosePanel and ClickBulletStore call MoveLeft on it.
        ctrMoveMap = LobbyController.instance.ctrMoveMap;
    }

    private void OnEnable()
    {
        isSearchClick = false;

        // Fades the buttons in and slides the top bar down; ClosePanel kills these tweens before
        // running the reverse ones.
        buttonCanvasGroup.DOFade(1f, 0.3f).SetEase(Ease.OutQuad).SetDelay(0.15f);
        topBar.DOAnchorPosY(-70f, 0.2f).SetEase(Ease.OutCubic);

        UpdateResourceInfo();
        // SetData reloads bPlayerSearch from the saved prefs, so the cost/timer toggle below uses
        // the saved value.
        SetData();

        panelDetailInfo.gameObject.SetActive(false);

        buttonSearch.SetActive(true);
        textSearching.gameObject.SetActive(false);

        if (!bPlayerSearch)
        {
            objBulletCount.SetActive(false);
            textLeftTime.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            objBulletCount.SetActive(true);
            textNeedBulletCount.text = "100";
            textLeftTime.transform.parent.gameObject.SetActive(true);
        }

        // Registers the panel in the popup manager's list of open popups.
        MgrPopupObject.Instance.objPopups.Add(this.gameObject);
    }

    /// <summary>
    /// The free first search saves the flag and runs MgrNewItems' search check. Later searches need
    /// 100 bullets; for example, 250 becomes 150 before SearchCo runs. With fewer than 100, the
    /// lobby panels are closed and a bullet popup is loaded under canvasPanels. When there is no
    /// LobbyController, a warning toast is shown instead.
    /// </summary>
    public void Search()
    {
        if (!bPlayerSearch)
        {
            objBulletCount.SetActive(false);
            textLeftTime.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            objBulletCount.SetActive(true);
            textNeedBulletCount.text = "100";
            textLeftTime.transform.parent.gameObject.SetActive(true);
        }

        if (!bPlayerSearch)
        {
            bPlayerSearch = true;
            PlayerPrefs2.SetBool("bPlayerSearch", true);
            objBulletCount.SetActive(true);
            textNeedBulletCount.text = "100";
            textNeedBulletCount.transform.parent.gameObject.SetActive(true);

            MgrNewItems.Instance.Check_SearchPlayer();

            StartCoroutine(SearchCo());
        }
        else
        {
            if (Singleton<World>.Instance.countBullet >= 100)
            {
                Singleton<World>.Instance.countBullet -= 100;
                // Refreshes the counters at once so the deducted 100 is visible before the reveal
                // starts.
                UpdateResourceInfo();
                StartCoroutine(SearchCo());
            }
            else
            {
                LobbyController.instance.ClosePanelUpdateData();

                if (LobbyController.instance != null)
                {
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");

                    var _panel = (GameObject)Instantiate(Resources.Load("Panels/Popup_move_bullet"));
                    _panel.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
                    _panel.transform.localPosition = Vector3.zero;
                    _panel.transform.localScale = Vector3.one;
                }
                else
                {
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                    Singleton<GameManager>.Instance.BottomWarringToast(ScriptLocalization.Get("강화 총알이 부족합니다."));
                }
            }
        }
    }

    /// <summary>
    /// Rolls a new set through ChangePlayerList and hides the slot contents. After 1 s it reveals
    /// the slots 0.2 s apart in the order held by randomnum. The back and search buttons stay
    /// hidden while the sequence runs.
    /// </summary>
    private IEnumerator SearchCo()
    {
        Debug.Log("SearchCo");
        isSearchClick = true;

        Singleton<SoundManager>.Instance.PlayEffect("survivor_btn_refresh");

        buttonBack.SetActive(false);

        // Pool of slot indices 0..5 drawn without replacement, so the panel needs no more than six
        // slots for the draw loop below.
        List<int> nums = new List<int>();
        randomnum.Clear();

        nums.Add(0);
        nums.Add(1);
        nums.Add(2);
        nums.Add(3);
        nums.Add(4);
        nums.Add(5);

        ChangePlayerList();

        buttonSearch.SetActive(false);

        textSearching.gameObject.SetActive(true);
        textSearching.DOFade(1f, 0.5f).SetEase(Ease.OutCubic).SetLoops(-1, LoopType.Yoyo);

        // Each pass removes the drawn index, which produces a permutation. For example, draw
        // positions 2, 0, 3 taken from pools of size 6, 5, 4 give the order 2, 0, 5.
        for (int i = 0; i < _PanelSearchSlot.Length; i++)
        {
            int _rNum = Random.Range(0, nums.Count);
            randomnum.Add(nums[_rNum]);
            nums.RemoveAt(_rNum);
        }

        // Resets after ChangePlayerList so the new cards stay hidden until SearchPlayer reveals
        // them.
        for (int i = 0; i < _PanelSearchSlot.Length; i++)
        {
            _PanelSearchSlot[i].Reset();
        }

        Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_search");
        // Turning it off then on restarts the button effect even if it was still active.
        fxButton.SetActive(false);
        fxButton.SetActive(true);

        yield return new WaitForSeconds(1f);

        for (int i = 0; i < _PanelSearchSlot.Length; i++)
        {
            // randomnum[i] is a slot index, so the reveal order is random while each slot keeps
            // its list position.
            _PanelSearchSlot[randomnum[i]].SearchPlayer();

            yield return new WaitForSeconds(0.2f);
        }

        yield return new WaitForSeconds(0.5f);

        buttonSearch.SetActive(true);

        if (!bPlayerSearch)
        {
            objBulletCount.SetActive(false);
            textLeftTime.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            objBulletCount.SetActive(true);
            textNeedBulletCount.text = "100";
            textLeftTime.transform.parent.gameObject.SetActive(true);
        }

        buttonBack.SetActive(true);

        // Stops the looping yoyo fade before setting alpha to zero, so the hidden text starts the
        // next search fully transparent.
        textSearching.DOKill();
        textSearching.DOFade(0f, 0f);

        textSearching.gameObject.SetActive(false);
    }

    /// <summary>
    /// Restores the panel from saved state. It reads the flag, fills the timer text and hides all
    /// slots. It then binds one slot per entry of World.listSearchPlayer, so the list must not be
    /// longer than the slot array. SetPlayerData reactivates and reveals each bound slot; slots
    /// without an entry stay hidden.
    /// </summary>
    public void SetData()
    {
        bPlayerSearch = PlayerPrefs2.GetBool("bPlayerSearch");

        // Example: at 14:20 this gives 9 and 40, shown as "09:40".
        var _hour = 23 - System.DateTime.Now.Hour;
        var _min = 60 - System.DateTime.Now.Minute;
        textLeftTime.text = _hour.ToString("00") + ":" + _min.ToString("00");

        UpdateResourceInfo();

        for (int i = 0; i < _PanelSearchSlot.Length; i++)
        {
            // Back-reference the slots use to read isSearchClick and to open the detail panel.
            _PanelSearchSlot[i].panelSearch = this;
            _PanelSearchSlot[i].gameObject.SetActive(false);
        }

        var _count = Singleton<World>.Instance.listSearchPlayer.Count;

        Debug.Log("listSearchPlayer " + _count);

        if (_count != 0)
        {
            for (int i = 0; i < _count; i++)
            {
                _PanelSearchSlot[i].indexItem = i;

                PlayerInfo _playerInfo = Singleton<World>.Instance.listSearchPlayer[i];
                // stateBulletMode 1 marks the bullet-priced entry. It must be copied to
                // bBulletMode before SetPlayerData, which chooses the cost table from it.
                if (_playerInfo.stateBulletMode == 1)
                    _PanelSearchSlot[i].bBulletMode = true;
                else
                    _PanelSearchSlot[i].bBulletMode = false;
                _PanelSearchSlot[i].SetPlayerData(_playerInfo);
            }
        }

        if (!bPlayerSearch)
        {
            objBulletCount.SetActive(false);
            textLeftTime.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            objBulletCount.SetActive(true);
            textNeedBulletCount.text = "100";
            textLeftTime.transform.parent.gameObject.SetActive(true);
        }
    }

    public void UpdateResourceInfo()
    {
        // The N0 format adds group separators, e.g. 12345 shows as 12,345 under an English
        // culture.
        textBulletCount.text = Singleton<World>.Instance.countBullet.ToString("N0");
        textCapCount.text = Singleton<World>.Instance.countCap.ToString("N0");
    }

    /// <summary>
    /// Replaces World.listSearchPlayer with a fresh roll. Every slot but the last gets a cap-priced
    /// survivor of a random tier, and the last gets a bullet-priced survivor of tier 4 or 5.
    /// Entries are appended in slot order, so entry i belongs to slot i.
    /// </summary>
    public void ChangePlayerList()
    {
        Singleton<World>.Instance.listSearchPlayer.Clear();

        int _dataNum = Google2u.character.Instance.Rows.Count;

        for (int i = 0; i < (_PanelSearchSlot.Length - 1); i++)
        {
            int _tier = 1;

            // Random.Range with int bounds excludes the maximum, so _pNum is 1..9999. The bands
            // below then give roughly 70/20/6/3/1 percent; for example, 9250 falls in tier 3.
            int _pNum = Random.Range(1, 10000);

            if (_pNum >= 1 && _pNum <= 7000)
                _tier = 1;
            else if (_pNum >= 7001 && _pNum <= 9000)
                _tier = 2;
            else if (_pNum >= 9001 && _pNum <= 9600)
                _tier = 3;
            else if (_pNum >= 9601 && _pNum <= 9900)
                _tier = 4;
            else if (_pNum >= 9901 && _pNum <= 10000)
                _tier = 5;

            List<int> _listPlayer = new List<int>();
            // Candidates are rows of the rolled tier with _get_type 0. The table needs at least
            // one such row per tier, since the pick below indexes this list.
            for (int j = 0; j < _dataNum; j++)
            {
                Google2u.characterRow characterData = Google2u.character.Instance.Rows[j];
                if (_tier == characterData._tier)
                {
                    if (characterData._get_type == 0)
                        _listPlayer.Add(characterData._id);
                }
            }

            var _id = _listPlayer[Random.Range(0, _listPlayer.Count)];

            _PanelSearchSlot[i].gameObject.SetActive(true);

            _PanelSearchSlot[i].bBulletMode = false;
            _PanelSearchSlot[i].indexItem = i;
            // The last argument 0 stores stateBulletMode as cap mode, matching bBulletMode false
            // above.
            _PanelSearchSlot[i].SetNewPlayerData(_id, 0, _tier, 0);

            AddSearchPlayerToList(_PanelSearchSlot[i].playerInfo);
        }

        int _bTier = 4;

        // The first search ever, tracked by "bFirstSearch", gives tier 5. After that, bNum of
        // 1..7000 gives tier 4 (about 70%) and 7001..9999 gives tier 5.
        if (PlayerPrefs2.GetBool("bFirstSearch") == false)
        {
            PlayerPrefs2.SetBool("bFirstSearch", true);
            _bTier = 5;
        }
        else
        {
            int bNum = Random.Range(1, 10000);

            if (bNum >= 1 && bNum <= 7000)
                _bTier = 4;
            else
                _bTier = 5;
        }

        List<int> _bListPlayer = new List<int>();
        for (int i = 0; i < _dataNum; i++)
        {
            Google2u.characterRow characterData = Google2u.character.Instance.Rows[i];
            if (_bTier == characterData._tier)
            {
                if (characterData._get_type == 0)
                    _bListPlayer.Add(characterData._id);
            }
        }
        var _bId = _bListPlayer[Random.Range(0, _bListPlayer.Count)];

        var _Num = _PanelSearchSlot.Length - 1;

        _PanelSearchSlot[_Num].gameObject.SetActive(true);

        _PanelSearchSlot[_Num].bBulletMode = true;
        _PanelSearchSlot[_Num].indexItem = _Num;
        _PanelSearchSlot[_Num].SetNewPlayerData(_bId, 0, _bTier, 1);

        AddSearchPlayerToList(_PanelSearchSlot[_Num].playerInfo);

        StartCoroutine(RenewItemCo());
    }

    /// <summary>
    /// Started from ChangePlayerList and runs alongside SearchCo. SearchCo's Reset has already
    /// hidden the slot contents, so after 0.1 s the slots reappear as empty frames until each is
    /// revealed.
    /// </summary>
    IEnumerator RenewItemCo()
    {
        for (int i = 0; i < _PanelSearchSlot.Length; i++)
        {
            _PanelSearchSlot[i].gameObject.SetActive(false);
        }

        yield return new WaitForSeconds(0.1f);

        for (int i = 0; i < _PanelSearchSlot.Length; i++)
        {
            _PanelSearchSlot[i].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Rebinds active slots to consecutive list entries after World.listSearchPlayer changes, and
    /// hides active slots past its end. For example, six active slots and five entries bind slots
    /// 0..4 to entries 0..4 and hide slot 5. Inactive slots are skipped and keep their old
    /// indexItem.
    /// </summary>
    public void UpdateSearchPlayerIndex()
    {
        int _count = 0;

        for (int i = 0; i < _PanelSearchSlot.Length; i++)
        {
            _PanelSearchSlot[i].Reset();

            if (_PanelSearchSlot[i].gameObject.activeSelf)
            {
                if (_count < Singleton<World>.Instance.listSearchPlayer.Count)
                {
                    _PanelSearchSlot[i].indexItem = _count;
                    _PanelSearchSlot[i].SetPlayerData(Singleton<World>.Instance.listSearchPlayer[_count]);
                    _count++;
                }
                else
                {
                    _PanelSearchSlot[i].gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Turns off the effects, runs MgrNewItems' upgrade check, then animates the panel out. The
    /// lobby is restored and the panel deactivated only when the fade completes.
    /// </summary>
    public void ClosePanel()
    {
        fxButton.SetActive(false);

        for (int i = 0; i < _PanelSearchSlot.Length; i++)
        {
            if (_PanelSearchSlot[i].activeFx != null)
                _PanelSearchSlot[i].activeFx.SetActive(false);
        }

        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradePlayer();
        }

        // DOKill stops any running enter tween on the same target before the exit tween starts.
        topBar.DOKill();
        topBar.DOAnchorPosY(70f, 0.15f).SetEase(Ease.OutCubic);

        buttonCanvasGroup.DOKill();
        buttonCanvasGroup.DOFade(0f, 0.15f).SetEase(Ease.OutCubic).OnComplete(() =>
        {
            LobbyController.instance.MenuIn(0.2f);
            LobbyController.instance.lobbySurvivalInfo.SetData();
            LobbyController.instance.lobbyResourceInfo.SetData();
            ctrMoveMap.MoveLeft();
            gameObject.SetActive(false);
        });
    }
    
    /// <summary>
    /// Leaves straight for the store without the exit animation.
    /// </summary>
    public void ClickBulletStore()
    {
        ctrMoveMap.MoveLeft();
        LobbyController.instance.ClosePanelUpdateData();
        LobbyController.instance.OpenStore(3, false);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Copies the rolled stats into a new World search entry, with starting values for level,
    /// weapon level, item slots (-1), serum and skin. The argument order must match
    /// World.AddSearchPlayer's parameters.
    /// </summary>
    void AddSearchPlayerToList(PlayerInfo _playerInfo)
    {
        Singleton<World>.Instance.AddSearchPlayer(
            _playerInfo.playerID,
            _playerInfo.playerTier,
            _playerInfo.playerGrade,
            _playerInfo.stateBulletMode,
            _playerInfo.wasteFood,
            _playerInfo.wasteWater,

            _playerInfo.weaponDamage,
            _playerInfo.headshotDamage,
            _playerInfo.attackRange,
            _playerInfo.attackDelay,
            _playerInfo.reload,
            _playerInfo.moveSpeed,
            _playerInfo.moaClick,
            _playerInfo.moaPress,
            _playerInfo.penetrationRate,
            _playerInfo.magazine,
            _playerInfo.burstNum,

            1,          // playerLevel
            1,          // playerWeaponLevel
            -1,          // playerItemSlot01
            -1,          // playerItemSlot02
            -1,         // playerItemSlot03
            0,          // stateSerum
            0          // idSkin
        );
    }
}
