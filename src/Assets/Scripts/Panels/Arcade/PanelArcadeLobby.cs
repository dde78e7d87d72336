/*
 * Root of the arcade lobby: refreshes the rank, reward, play and weapon panels and reports the
 * arcade play count to mission 10. Leaving restores the player saved under "indexPlayerSave",
 * since arcade panels may switch the current player.
 */
using UnityEngine;
using TMPro;

public class PanelArcadeLobby : MonoBehaviour
{
    public PanelArcadeLobby_Rank panelRank;
    public PanelArcadeLobby_RewardInfo panelReward;
    public PanelArcadeLobby_WeaponInfo panelWeapon;
    public PanelArcadeLobby_PlayInfo panelPlay;

    public Transform panels;

    public void SetData()
    {
        panelRank.SetData();
        panelReward.SetData();
        panelPlay.SetData();
        panelWeapon.SetData();

        MgrMission.Instance.UpdateMissionData(10, World.Instance.groupInfo.totalCount_PlayArcadeMode);
    }

    public void ClickLobby()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        int _index = PlayerPrefs.GetInt("indexPlayerSave", 0);
        World.Instance.SetPlayerInfo(_index);

        World.Instance.LoadScene("Lobby Main");
    }

    public void ClickArcadeBest()
    {
        // The best panel is given this panel as objPrevPanel, then this panel hides.
        GameObject _panel = (GameObject)Instantiate(Resources.Load("Panels/Panel_arcade_best"));
        _panel.transform.SetParent(panels.transform);
        _panel.transform.localPosition = Vector3.zero;
        _panel.transform.localScale = Vector3.one;

        _panel.transform.GetComponent<PanelArcadeLobby_Best>().objPrevPanel = gameObject;

        gameObject.SetActive(false);
    }
}
