/*
 * Lobby panel that lists the player's characters as selectable items, followed by locked slots.
 * Start builds the list once through InitData, and UpdatePlayerList later rebinds it to
 * World.listPlayer. bInit keeps that update from running before the first build. Selecting an item
 * updates World and the lobby group info. DOTween slides the top bar and content in and fades the
 * background when the panel is enabled; on Awake and on disable they snap back out. The lobby
 * canvas is hidden once the content has slid in.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;

public class PanelPlayer : MonoBehaviour
{
    public Transform contentPlayer;
    public GameObject objPrefabItem;
    public TextMeshProUGUI textCountPlayer;
    public TextMeshProUGUI textTotalCountPlayer;
    public TextMeshProUGUI textBullet;
    public TextMeshProUGUI textExp;
    public TextMeshProUGUI textParts;
    public TextMeshProUGUI textSerum;

    /// <summary>
    /// One item per slot in display order. For filled slots, index i matches World.listPlayer[i];
    /// locked slots follow them.
    /// </summary>
    private List<PanelPlayer_Item> listPlayerItem;
    private bool bInit = false;

    public GameObject topBar;
    public GameObject contentObject;
    public Image background;
    private bool isAnimation;
    public GameObject canvasLobby;

    private void Awake()
    {
        // Awake runs before the first OnEnable, so the elements start offset and the first
        // InAnimation brings them into place.
        OutAnimation();

    }
    void OnEnable()
    {
        InAnimation();
    }

    // Use this for initialization
    void Start ()
    {
        listPlayerItem = new List<PanelPlayer_Item>();
        InitData();
    }

	/// <summary>
	/// Builds the list once from World: one item per player, locked slots up to
	/// totalCountPlayerSlot, then one extra locked item. Example: 3 players and 5 slots give 3
	/// player items, 2 locked slots and 1 extra, 6 items in all.
	/// </summary>
	public void InitData()
    {
        bInit = true;

        UpdatePlayerCountInfo();
        UpdateResourceInfo();

        int _index = World.Instance.indexPlayer;
        for (int i = 0; i < World.Instance.listPlayer.Count; i++)
        {
            PlayerInfo info = World.Instance.listPlayer[i];
            GameObject objItem = Instantiate(objPrefabItem);
            int index = i;
            objItem.transform.SetParent(contentPlayer);
            objItem.transform.localPosition = Vector3.zero;
            objItem.transform.localScale = Vector3.one;
            PanelPlayer_Item item = objItem.GetComponent<PanelPlayer_Item>();

            item.panelPlayer = this;
            item.indexPlayer = index;
            item.SetPlayerData(info);
            if (_index == i)
            {
                item.SetCheck(true);
            }
            else
            {
                item.SetCheck(false);
            }
            listPlayerItem.Add(item);
        }

        if (listPlayerItem.Count < World.Instance.totalCountPlayerSlot)
        {
            int cnt = World.Instance.totalCountPlayerSlot - listPlayerItem.Count;
            for (int i = 0; i < cnt; i++)
            {
                AddLockSlotItem();
            }
        }

        AddLockSlotItem();
    }

    /// <summary>
    /// indexPlayer is the list count before adding, so indexes continue without gaps after the
    /// player items. The option sound plays on every call, including each call made from InitData.
    /// </summary>
    private void AddLockSlotItem()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_option");
        GameObject objItem = Instantiate(objPrefabItem);
        objItem.transform.SetParent(contentPlayer);
        objItem.transform.localScale = Vector3.one;
        PanelPlayer_Item item = objItem.GetComponent<PanelPlayer_Item>();

        item.panelPlayer = this;
        item.indexPlayer = listPlayerItem.Count;
        item.SetLock();

        listPlayerItem.Add(item);
    }

    /// <summary>
    /// Only the item at _indexSelected is checked. World then switches the current player, and the
    /// lobby group view refreshes its data.
    /// </summary>
    public void SelectItem(int _indexSelected)
    {
        Singleton<SoundManager>.Instance.PlayEffect("survivor_btn_leader");

        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            if (_indexSelected == i)
            {
                listPlayerItem[i].SetCheck(true);
            }
            else
            {
                listPlayerItem[i].SetCheck(false);
            }
        }

        World.Instance.SetPlayerInfo(_indexSelected);
        LobbyController.instance.lobbyGroupInfo.SetData();
    }

    public void ClosePanel()
    {
        LobbyController.instance.ClosePanel(gameObject);
    }

    public void ClickBulletStore()
    {
        gameObject.SetActive(false);
        LobbyController.instance.OpenStore(3);
        
        
    }

    public void ClickPlayerSearch()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        // Loads the search panel prefab from Resources and places it under the lobby's panel
        // canvas, then hides this panel.
        GameObject objPanel = (GameObject)Instantiate(Resources.Load("Panels/Panel_player_search"));
        objPanel.transform.SetParent(LobbyController.instance.canvasPanels.transform);
        objPanel.transform.localPosition = Vector3.zero;
        objPanel.transform.localScale = Vector3.one;
        gameObject.SetActive(false);
    }

    public void ClickAddSlot()
    {
        AddLockSlotItem();
    }

    public void UpdateResourceInfo()
    {
        textBullet.text = World.Instance.countBullet.ToString();
        textExp.text = World.Instance.exp.ToString();
        textParts.text = World.Instance.countParts.ToString();
        textSerum.text = World.Instance.countSerum.ToString();
    }

    public void UpdatePlayerCountInfo()
    {
        textCountPlayer.text = World.Instance.listPlayer.Count.ToString();
        textTotalCountPlayer.text = World.Instance.totalCountPlayerSlot.ToString();
    }

    /// <summary>
    /// Rebinds the items after World.listPlayer changes. Items past the player count are locked,
    /// existing items take the current player data, and missing ones are created and appended. One
    /// locked item is appended only when some item was created. Example: with 4 items (3 players
    /// plus the extra lock) and now 4 players, item 3 is rebound and nothing is added.
    /// </summary>
    public void UpdatePlayerList()
    {
        // Before Start has built the list there is nothing to update.
        if (!bInit)
        {
            return;
        }
        UpdatePlayerCountInfo();
        int _index = World.Instance.indexPlayer;
        if (World.Instance.listPlayer.Count < listPlayerItem.Count)
        {
            for (int i = 0; i < listPlayerItem.Count; i++)
            {
                if (i >= World.Instance.listPlayer.Count)
                {
                    listPlayerItem[i].SetLock();
                }
            }
        }
        bool bAdd = false;
        for (int i = 0; i < World.Instance.listPlayer.Count; i++)
        {
            int index = i;
            if (i < listPlayerItem.Count)
            {
                PanelPlayer_Item item = listPlayerItem[i];
                PlayerInfo info = World.Instance.listPlayer[i];

                item.panelPlayer = this;
                item.indexPlayer = index;
                item.SetPlayerData(info);
                if (_index == i)
                {
                    item.SetCheck(true);
                }
                else
                {
                    item.SetCheck(false);
                }
            }
            else
            {
                PlayerInfo info = World.Instance.listPlayer[i];
                GameObject objItem = Instantiate(objPrefabItem);
                objItem.transform.SetParent(contentPlayer);
                objItem.transform.localScale = Vector3.one;
                PanelPlayer_Item item = objItem.GetComponent<PanelPlayer_Item>();

                item.panelPlayer = this;
                item.indexPlayer = index;
                item.SetPlayerData(info);
                if (_index == i)
                {
                    item.SetCheck(true);
                }
                else
                {
                    item.SetCheck(false);
                }
                listPlayerItem.Add(item);

                bAdd = true;
            }
        }

        if (bAdd)
        {
            AddLockSlotItem();
        }
    }

    private void OnDisable()
    {
        OutAnimation();
    }

    //FADE IN OUT
    private void InAnimation(float time = 0.15f)
    {
        // The background fades in over 0.25 s while the bar and content move by -100 y and -1500 x
        // from where they are, undoing the OutAnimation offsets. The lobby canvas turns off only
        // when the content move finishes, which starts 0.05 s late.
        background.DOFade(1, 0.25f).SetEase(Ease.OutCubic);
        topBar.transform.DOLocalMoveY(-100, time).SetEase(Ease.InOutCubic).SetRelative(true);
        contentObject.transform.DOLocalMoveX(-1500, time).SetEase(Ease.InOutCubic).SetRelative(true)
            .SetDelay(0.05f).OnComplete(() => { canvasLobby.SetActive(false); });

    }
    /// <summary>
    /// Kills running tweens without completing them, so a pending OnComplete that would hide the
    /// lobby canvas does not fire. It then shifts the elements by +100 y and +1500 x and hides the
    /// background at once, with duration 0.
    /// </summary>
    private void OutAnimation()
    {
        background.DOKill(false);
        background.DOFade(0, 00);
        topBar.transform.DOKill(false);
        topBar.transform.DOLocalMoveY(100, 0).SetRelative(true);
        contentObject.transform.DOKill(false);
        contentObject.transform.DOLocalMoveX(1500, 0).SetRelative(true);
    }
}
