/*
 * One selectable player card on the dispatch preparation screen. SetPlayerData dims the card and
 * then picks a mode: the leader slot and players already dispatched stay dimmed and ignore clicks,
 * while others are shown fully and can be toggled. Each toggle asks ctrDispatchReady to recount
 * weapon types and refresh the dispatch button.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelDispatch_Ready_PlayerItem : MonoBehaviour {
    [System.NonSerialized]
    public CtrDispatchReady ctrDispatchReady;

    public CtrPlayerCard ctrPlayerCard;

    public GameObject objInfection;

    public GameObject objSelected;
    public GameObject objDispatch;
    public GameObject objLeaderMark;

    public int indexSlot;
    public PlayerInfo playerInfo;

    [System.NonSerialized]
    public bool bCheckPlayer; // 출격할 선수로 선택 유무

    bool bActive = true;

    Button btnPlayer;

    void Start() {
        btnPlayer = GetComponent<Button>();
        btnPlayer.onClick.AddListener(() => { ClickCheck(); });
    } 

    public void SetPlayerData(PlayerInfo _playerInfo) {
        playerInfo = _playerInfo;

        bCheckPlayer = false;
        bActive = false;

        ctrPlayerCard.GetComponent<CanvasGroup>().alpha = 0.3f;

        ctrPlayerCard.SetPlayerData(playerInfo);
        ctrPlayerCard.gameObject.SetActive(true);

        // stateSerum 1 shows the infection marker; it does not affect whether the card can be
        // selected.
        if (playerInfo.stateSerum == 1) {
            objInfection.SetActive(true);
        } else {
            objInfection.SetActive(false);
        }


        // The leader check comes before the dispatched check, so a dispatched leader still shows
        // the leader mark.
        if (World.Instance.indexPlayer == indexSlot) {
            SetLeaderMode();
        } else if (_playerInfo.stateDispatch == 1) {
            SetDispatchMode();
        } else {
            SetEnableMode();
        }
    }

    public void SetLeaderMode() {
        bActive = false;
        ctrPlayerCard.GetComponent<CanvasGroup>().alpha = 0.3f;
        objLeaderMark.SetActive(true);
    }

    public void SetEnableMode() {
        bActive = true;
        ctrPlayerCard.GetComponent<CanvasGroup>().alpha = 1f;
    }

    public void SetDispatchMode() {
        bActive = false;
        ctrPlayerCard.GetComponent<CanvasGroup>().alpha = 0.3f;
        objDispatch.SetActive(true);
    }

    public void ClickCheck() {
        // Leader and dispatched cards keep bActive false, so clicks on them change nothing.
        if (!bActive) {
            return;
        }
        SoundManager.Instance.PlayEffect("common_btn_in");

        bCheckPlayer = !bCheckPlayer;
        objSelected.SetActive(bCheckPlayer);

        ctrDispatchReady.UpdatePlayerWeaponCount();
    }
}
