/*
 * Drives the detail panel for one survivor in the camp lobby. SetPlayerData stores the survivor's
 * index and toggles panel parts from its state: the out buttons, the infection frame with a
 * vaccine or ad option, the leader markers, and the upgrade button with its red dot. The click
 * handlers act on World.listPlayer at that stored index. They choose the leader, cure infection
 * with serum (or hand off to a Wi-Fi check when none is left), and open the exile popup. Both cure
 * paths re-run SetPlayerData and refresh the survivor's slot so the list and panel agree.
 */
using DG.Tweening;
using I2.Loc;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class CampMgr_SurvivorDetail_Player : MonoBehaviour
{
    public CtrPlayerCard ctrPlayerCard;

    public GameObject objFrameInfection;
    public GameObject objIconInfection;
    public GameObject objIconInfection_Vaccine;
    public GameObject objIconInfection_Ad;
    public GameObject objIconSelected;

    public GameObject objDefaultButtons;
    public GameObject objLeaderButton_Select;
    public GameObject objLeaderButton_Leader;
    public GameObject objLeaderButton_Dim;
    public GameObject objUpgradeButton;
    public GameObject objPlayerOutButton;
    public GameObject objPlayerOutButton_Skill;

    public TextMeshProUGUI textCountVaccine;

    public GameObject objRedDot_Upgrade;

    /// <summary>
    /// Set by SetPlayerData. Every handler below uses it to index World.listPlayer, so
    /// SetPlayerData must run before any click.
    /// </summary>
    int indexPlayer;
    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        indexPlayer = _playerInfo.index;

        ctrPlayerCard.SetPlayerData(_playerInfo);

        // Dispatched survivors get neither out button.
        if (_playerInfo.stateDispatch == (int)PlayerState.Dispatch)
        {
            objPlayerOutButton.SetActive(false);
            objPlayerOutButton_Skill.SetActive(false);
        }
        else
        {
            objPlayerOutButton.SetActive(true);
            objPlayerOutButton_Skill.SetActive(true);
        }


        // 감염
        // Infection
        if (_playerInfo.stateSerum == (int)PlayerState.Serum)
        {
            objDefaultButtons.SetActive(false);

            objFrameInfection.SetActive(true);
            objIconInfection.SetActive(true);

            // With no serum left, the ad option replaces the vaccine option; ClickHeal branches on
            // the same count.
            if (Singleton<World>.Instance.countSerum == 0)
            {         
                objIconInfection_Vaccine.SetActive(false);
                objIconInfection_Ad.SetActive(true);
            }
            else
            {
                // The label always shows 1, the amount a single cure takes, not the serum stock.
                textCountVaccine.text = "1"; 

                objIconInfection_Vaccine.SetActive(true);
                objIconInfection_Ad.SetActive(false);
            }
        }
        else
        {
            objDefaultButtons.SetActive(true);
            objFrameInfection.SetActive(false);
            objIconInfection.SetActive(false);
        }

        // 선택된 플레이어 인지 확인
        // Check a player who is selected.
        if (Singleton<World>.Instance.indexPlayer == _playerInfo.index)
        {
            objIconSelected.SetActive(true);
            objLeaderButton_Leader.SetActive(true);
            objLeaderButton_Select.SetActive(false);
        }
        else
        {
            objIconSelected.SetActive(false);
            objLeaderButton_Leader.SetActive(false);
            objLeaderButton_Select.SetActive(true);
        }

        // 파견 상태 일 경우
        // When the state is dispatch
        if (_playerInfo.stateDispatch == (int)PlayerState.Dispatch)
        {
            objIconSelected.SetActive(false);
            objLeaderButton_Leader.SetActive(false);
            objLeaderButton_Select.SetActive(false);
            objLeaderButton_Dim.SetActive(true);
        }
        else
        {
            objLeaderButton_Dim.SetActive(false);
        }

        // To be used Upgrade Button                                  
        if (_playerInfo.playerGrade >= 4)
        {
            objUpgradeButton.GetComponent<Button>().interactable = false;
            objRedDot_Upgrade.SetActive(false);
        }
        else
        {
            objUpgradeButton.GetComponent<Button>().interactable = true;
            // The red dot shows whatever MgrNewItems reports about this survivor's upgrade.
            bool b = MgrNewItems.Instance.EnableUpgradePlayer(_playerInfo);
            objRedDot_Upgrade.SetActive(b);
        }
    }

    public void ClickLeader()
    {
        Singleton<SoundManager>.Instance.PlayEffect("survivor_btn_leader");

        // When the state is idle.
        if (Singleton<World>.Instance.listPlayer[indexPlayer].stateDispatch == (int)PlayerState.Idle)
        {
            // Icon of who a leader indictates
            Singleton<World>.Instance.SetPlayerInfo(indexPlayer);
            // The lobby group info is refreshed after World's selected player changes, so it shows
            // the new leader.
            LobbyController.instance.lobbyGroupInfo.SetData();

            objIconSelected.SetActive(true);
            objLeaderButton_Leader.SetActive(true);
            objLeaderButton_Select.SetActive(false);

            // The slot manager moves its selection to this survivor's slot.
            CampMgr_SurvivorMgr.Instance.slotMgr.SelectItem(indexPlayer);
        }
        else
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("파견중인 생존자는 대표 생존자로 선택할 수 없습니다."));
        }
    }

    public void ClickHeal()
    {
        if (Singleton<World>.Instance.countSerum > 0)
        {
            // Serum path: it plays the cure effect, spends one serum and records the use in
            // groupInfo. It then clears infection and refreshes this panel, the slot and the top
            // bar.
            StartCoroutine(HealEffectCo());
            Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_cure");
            Singleton<World>.Instance.countSerum--;
            Singleton<World>.Instance.groupInfo.AddCountUseSerum();

            Singleton<World>.Instance.listPlayer[indexPlayer].stateSerum = (int)PlayerState.Idle;

            SetPlayerData(Singleton<World>.Instance.listPlayer[indexPlayer]);

            CampMgr_SurvivorMgr.Instance.slotMgr.UpdatePlayerInfo(indexPlayer);
            CampMgr_SurvivorMgr.Instance.topBar.UpdateSurvivorInfo();

            Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자가 치료되었습니다."));
        }
        else
        {
            // With no serum, the cure is not applied here; it is handed to
            // LobbyController.CheckWifi along with this GameObject.
            LobbyController.instance.CheckWifi(this.gameObject);

        }
    }

    public void CheckWifi_Success()
    {
        // Passes this GameObject to the rewarded-ad helper.
        UnityAdsHelper.Instance.ShowRewardedAd(gameObject);
    }

    public void CheckWifi_Fail()
    {

    }

    /// <summary>
    /// Ad-reward cure: it clears infection and refreshes the panel and slot like the serum path,
    /// but spends no serum.
    /// </summary>
    public void RewardAd()
    {
        Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_cure");

        Singleton<World>.Instance.listPlayer[indexPlayer].stateSerum = (int)PlayerState.Idle;
        SetPlayerData(Singleton<World>.Instance.listPlayer[indexPlayer]);

        CampMgr_SurvivorMgr.Instance.slotMgr.UpdatePlayerInfo(indexPlayer);

        Singleton<GameManager>.Instance.BottomToast(ScriptLocalization.Get("생존자가 치료되었습니다."));
    }

    public GameObject fxCure;

    IEnumerator HealEffectCo()
    {
        // Switching the effect off first restarts it if a previous cure's effect is still showing.
        fxCure.SetActive(false);
        fxCure.SetActive(true);

        yield return new WaitForSeconds(2);

        fxCure.SetActive(false);
    }

    public void ClickExile()
    {
        // With only one survivor in the list, exile is refused with a toast.
        if (Singleton<World>.Instance.listPlayer.Count == 1)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("대표 생존자는 추방할 수 없습니다."));
            return;
        }

        // A dispatched survivor can't be exiled either.
        if (Singleton<World>.Instance.listPlayer[indexPlayer].stateDispatch == (int)PlayerState.Dispatch)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("파견중인 생존자는 추방할 수 없습니다."));
            return;
        }

        Singleton<SoundManager>.Instance.PlayEffect("strong_box_open");

        // The popup prefab is loaded from Resources by path, parented under the lobby's panel
        // canvas without keeping its world position, then centered at unit scale.
        GameObject objPopup = (GameObject)Instantiate(Resources.Load("Panels/Pouup_player_exile"));
        objPopup.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
        objPopup.transform.localPosition = Vector3.zero;
        objPopup.transform.localScale = Vector3.one;

        // The popup gets the index, not the PlayerInfo, so it acts on whatever entry sits at that
        // index in listPlayer.
        objPopup.GetComponent<PopupPlayerExile>().indexPlayer = indexPlayer;
    }
}
