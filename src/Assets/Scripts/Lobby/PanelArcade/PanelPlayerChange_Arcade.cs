/*
 * Lists the players whose weapon type matches the arcade's and lets one be picked as World's
 * current player. Awake builds the list items once, and each item gets this panel and its index in
 * World.listPlayer. Each OnEnable re-checks the current player and registers the panel as
 * MgrPopupObject.objPopupArcade. Closing, by button or Escape, refreshes the lobby player card
 * before hiding the panel.
 */
using System.Collections.Generic;
using UnityEngine;
using I2.Loc;
using System.Collections;

public class PanelPlayerChange_Arcade : MonoBehaviour
{
    public PanelArcadeLobby_PlayerInfo playerInfo;

    /// <summary>
    /// Arcade weapon type captured when InitData runs; later changes are not picked up by the
    /// existing items.
    /// </summary>
    public int bestWeaponType;

    public Transform contentPlayer;//스크롤뷰 컨텐트
    public GameObject objPrefabItem;

    private bool bCheckBestWeapon;//무기 가능한게 있는지 체크
    private bool bClickButton;

    List<Arcade_PlayerChangeItem> listPlayerItem = new List<Arcade_PlayerChangeItem>();

    private void Awake()
    {
        InitData();
    }

    private void OnEnable()
    {
        SetData();
        MgrPopupObject.Instance.objPopupArcade = gameObject;

        // Disabling the object stops its coroutines, so the debounce flag is reset here in case
        // ClickButtonCo never finished.
        bClickButton = false;
    }

    private void Update()
    {
        // GetKey is true every frame Escape is held; the flag blocks repeated handling for 0.5 s
        // of real time.
        if (bClickButton == false && Input.GetKey(KeyCode.Escape))
        {
            StartCoroutine(ClickButtonCo());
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
        bestWeaponType = World.Instance.arcadeInfo.weaponType;

        listPlayerItem.Clear();
        int _index = World.Instance.indexPlayer;

        for (int i = 0; i < World.Instance.listPlayer.Count; i++)
        {
            if (World.Instance.listPlayer[i].playerWeaponType == bestWeaponType)
            {
                PlayerInfo _curPlayer = World.Instance.listPlayer[i];

                if (_curPlayer.playerID != -1)
                {
                    // 컨텐츠에 플레이어 추가
                    GameObject _playerClone = Instantiate(objPrefabItem);
                    // The item's index is the player's position in World.listPlayer, which
                    // SelectItem later passes to SetPlayerInfo.
                    var curPlayerIndex = i;
                    _playerClone.transform.SetParent(contentPlayer);
                    _playerClone.transform.localScale = Vector3.one;

                    Arcade_PlayerChangeItem playerItem = _playerClone.GetComponent<Arcade_PlayerChangeItem>();

                    playerItem.panelPlayerChange = this;
                    playerItem.indexPlayer = curPlayerIndex;
                    playerItem.SetPlayerData(_curPlayer);

                    if (_index == i)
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
        }
    }

    public void SetData()
    {
        SelectItem(World.Instance.indexPlayer);
    }

    public void SelectItem(int _indexSelected)
    {
        // If no listed item matches, this stays 0 and player 0 becomes the current player.
        int _selectedItem = 0;

        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            if (_indexSelected == listPlayerItem[i].indexPlayer)
            {
                listPlayerItem[i].SetCheck(true);
                _selectedItem = listPlayerItem[i].indexPlayer;
            }
            else
            {
                listPlayerItem[i].SetCheck(false);
            }
        }

        World.Instance.SetPlayerInfo(_selectedItem);
    }

    public void ClosePlayerChange()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        playerInfo.SetData();
        gameObject.SetActive(false);
    }
}
