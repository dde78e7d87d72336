/*
 * Shows a panel listing the world's players and lets the user pick the active one, with an option
 * to show only players of one weapon type. InitData rebuilds the item list from World.Instance,
 * SelectItem updates the check marks and the world's chosen player, and ClosePlayerChange sends
 * the current player back to the map detail panel. Slide-in and slide-out tweens share the map
 * detail panel's isPanelAnim flag, which blocks a second close until the slide-out finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PanelPlayerChange : MonoBehaviour
{
    public Transform contentPlayer;
    public GameObject objPrefabItem;
    private List<PanelPlayerChange_Item> listPlayerItem = new List<PanelPlayerChange_Item>();

    public int bestWeaponType = 2;
    public Toggle toggle;
    private bool bCheckBestWeapon = false;

    public GameObject content;
    public GameObject topBar;

    public PanelMapDetail _PanelMapDetail;

    private bool bClickButton = false;

    private void Awake()
    {
        // A zero-length tween snaps the bar 100 units up and the content 1500 units right, so
        // InAnimation's -100 relative move brings the bar back to where it started.
        topBar.transform.DOLocalMoveY(100, 0).SetRelative();
        content.transform.DOLocalMoveX(1500, 0);
    }

    private void OnEnable()
    {
        InAnimation();
        bClickButton = false;
    }

    private void Update()
    {
        // Input.GetKey is true on every frame the key is held, so the half-second bClickButton
        // guard stops one press from running this block again and again.
        if (!bClickButton && Input.GetKey(KeyCode.Escape))
        {
            StartCoroutine(ClickButtonCo());
            // Clearing the flag first lets Escape close the panel even while a slide is still
            // running.
            _PanelMapDetail.isPanelAnim = false;
            ClosePlayerChange();            
        }
    }

    IEnumerator ClickButtonCo()
    {
        bClickButton = true;
        yield return new WaitForSecondsRealtime(0.5f);
        bClickButton = false;
    }

    public void InitData()
    {
        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            Destroy(listPlayerItem[i].gameObject);
        }
        listPlayerItem.Clear();

        int playerIndex = World.Instance.indexPlayer;

        for (int i = 0; i < World.Instance.listPlayer.Count; i++)
        {
            PlayerInfo playerInfo = World.Instance.listPlayer[i];
            if (playerInfo.playerID != -1)
            {
                GameObject prefab = GameObject.Instantiate(objPrefabItem) as GameObject;
                // The item keeps its index in World.Instance.listPlayer, not its place in this
                // list, so skipped players (playerID -1) do not shift later indices.
                int _playerIndex = i;
                prefab.transform.SetParent(contentPlayer);
                prefab.transform.localScale = Vector3.one;

                PanelPlayerChange_Item playerItem = prefab.GetComponent<PanelPlayerChange_Item>();
                playerItem.panelPlayerChange = this;
                playerItem.indexPlayer = _playerIndex;
                playerItem.SetPlayerData(playerInfo);

                if (playerIndex == i)
                {
                    playerItem.SetCheck(true);
                }
                else
                {
                    playerItem.SetCheck(false);
                }
                listPlayerItem.Add(playerItem);
            }
        }
        // Each rebuild starts with the filter off and every item shown.
        bCheckBestWeapon = false;
        this.toggle.isOn = bCheckBestWeapon;
        ShowAllItem();
    }
    public void SetData()
    {
        SelectItem(World.Instance.indexPlayer);
    }
    public void InAnimation()
    {
        topBar.transform.DOLocalMoveY(-100, 0.15f).SetRelative().SetEase(Ease.OutCubic).SetDelay(0.15f);

        content.transform.DOLocalMoveX(0, 0.15f).SetEase(Ease.OutCubic).OnComplete(() =>
        {
            _PanelMapDetail.isPanelAnim = false;
        });
    }

    public void OutAnimation()
    {
        _PanelMapDetail.InAnimation();
        // DOKill stops any slide-in still running, so it cannot pull the panel back while it
        // slides out.
        content.transform.DOKill();
        content.transform.DOLocalMoveX(1500, 0.15f).SetEase(Ease.OutCubic).SetDelay(0.05f);
        topBar.transform.DOKill();
        topBar.transform.DOLocalMoveY(100, 0.15f).SetRelative().SetEase(Ease.OutCubic).OnComplete(() =>
        {
            // Only here, after the slide-out ends, is the panel hidden and the close guard
            // cleared.
            gameObject.SetActive(false);
            _PanelMapDetail.isPanelAnim = false;
        });
    }

    public void SelectItem(int _indexSelected)
    {
        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            if (_indexSelected == listPlayerItem[i].indexPlayer)
            {
                listPlayerItem[i].SetCheck(true);
            }
            else
            {
                listPlayerItem[i].SetCheck(false);
            }
        }
        // SelectItem changes the world's chosen player even if no item has this index.
        World.Instance.SetPlayerInfo(_indexSelected);
    }

    public void ClickToggleBestWeapon()
    {
        bCheckBestWeapon = !bCheckBestWeapon;
        if (bCheckBestWeapon)
        {
            ShowBestWeaponType(bestWeaponType);
        }
        else
        {
            ShowAllItem();
        }
    }

    public void ShowBestWeaponType(int _type)
    {
        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            // This only hides items; items of the matching type stay as they were, which works
            // because the toggle switches between this and ShowAllItem.
            if (listPlayerItem[i].weaponType != _type)
            {
                listPlayerItem[i].gameObject.SetActive(false);
            }
        }
    }

    public void ShowAllItem()
    {
        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            listPlayerItem[i].gameObject.SetActive(true);
        }
    }

    public void ClosePlayerChange()
    {
        if (_PanelMapDetail.isPanelAnim == true)
            return;

        SoundManager.Instance.PlayEffect("common_btn_close");

        // Set before the slide-out starts, so further close calls return early until
        // OutAnimation's completion callback clears it.
        _PanelMapDetail.isPanelAnim = true;
        _PanelMapDetail.ChangePlayerData(World.Instance.currentPlayerInfo);
        OutAnimation();
        _PanelMapDetail.isLoadPanel = false;
    }
}
