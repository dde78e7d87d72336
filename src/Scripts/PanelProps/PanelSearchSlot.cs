/*
 * Shows one rolled survivor in the search panel. It binds a PlayerInfo to the card, prices it in
 * caps or bullets by tier, and reveals it with tier-based effects. PanelSearch fills it through
 * SetNewPlayerData for a new roll, or through SetPlayerData when restoring from the World list.
 * PanelSearch also calls Reset and SearchPlayer to hide and then reveal the contents. Clicking the
 * slot opens the panel's detail view with this slot's data, cost and list index.
 */
using DG.Tweening;
using System;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PanelSearchSlot : MonoBehaviour
{
    public PanelSearch panelSearch;

    /// <summary>
    /// Indexed by tier - 1, so it needs one entry per tier in use.
    /// </summary>
    public GameObject[] fxFirst;
    public GameObject legendFx;
    public Image legendFrame;

    /// <summary>
    /// Effect chosen at the last reveal; PanelSearch.ClosePanel turns it off.
    /// </summary>
    [HideInInspector]
    public GameObject activeFx;

    public GameObject slots;

    public CtrPlayerCard ctrPlayerCard;

    /// <summary>
    /// Position of this slot's entry in World.listSearchPlayer, passed on to the detail view.
    /// </summary>
    [NonSerialized]
    public int indexItem;

    [NonSerialized]
    public int weaponType;
    /// <summary>
    /// Chooses bullet pricing over cap pricing; it must be set before SetPlayerData or
    /// SetNewPlayerData computes cost.
    /// </summary>
    public bool bBulletMode;

    [NonSerialized]
    public int cost;
    public TextMeshProUGUI textCost;
    public GameObject objCap;
    public GameObject objBullet;

    private int id, grade, tier;

    public PlayerInfo playerInfo = new PlayerInfo();

    public void SearchPlayer()
    {
        StartCoroutine(SearchPlayerCo());
    }

    /// <summary>
    /// Sound and effect play only for a clicked search. Tiers 4 and 5 get the border tinted from
    /// COLOR_GRADE, tier 5 also gets legendFx, and the contents appear 0.1 s later.
    /// </summary>
    private IEnumerator SearchPlayerCo()
    {
        activeFx = fxFirst[tier - 1];

        if(panelSearch.isSearchClick == true)
        {
            Debug.Log(panelSearch.isSearchClick + " ==== isSearchClickisSearchClickisSearchClick");

            switch (tier - 1)
            {
                case 0:
                    Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_survivor_default");
                    break;
                case 1:
                    Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_survivor_default");
                    break;
                case 2:
                    Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_survivor_default");
                    break;
                case 3:
                    Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_survivor_ss");
                    break;
                case 4:
                    Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_survivor_ss");
                    break;
                default:
                    break;
            }
            activeFx.SetActive(true);
        }

        if ((tier - 1) >= 3)
        {
            if ((tier - 1) >= 4)
                legendFx.SetActive(true);

            legendFrame.color = Constants.COLOR_GRADE[tier - 1];
            legendFrame.gameObject.SetActive(true);
        }
        else
            legendFrame.gameObject.SetActive(false);


        yield return new WaitForSeconds(0.1f);

        slots.SetActive(true);
    }

    /// <summary>
    /// Hides every tier effect, the contents and the legend visuals so the next reveal starts from
    /// a blank slot.
    /// </summary>
    public void Reset()
    {
        for (int i = 0; i < fxFirst.Length; i++)
        {
            fxFirst[i].SetActive(false);
        }
        slots.SetActive(false);

        legendFx.SetActive(false);
        legendFrame.gameObject.SetActive(false);
    }

    /// <summary>
    /// Wires the slot's own Button to open the detail view.
    /// </summary>
    void Awake()
    {
        GetComponent<Button>().onClick.AddListener(() =>
        {
            ClickPlayerItem();
        });
    }

    /// <summary>
    /// Binds an existing list entry, then activates the slot and starts the reveal at once. Cost
    /// example: tier 4 costs 250 caps normally, or 1500 bullets in bullet mode.
    /// </summary>
    public void SetPlayerData(PlayerInfo _info)
    {
        id = _info.playerID;
        grade = _info.playerGrade;
        tier = _info.playerTier;

        playerInfo = _info;
        playerInfo.SetSkillList();

        ctrPlayerCard.SetPlayerData(playerInfo);

        if (bBulletMode)
        {
            if (tier == 3)
                cost = 500;
            else if (tier == 4)
                cost = 1500;
            else if (tier == 5)
                cost = 3000;
        }
        else
        {
            if (tier == 1)
                cost = 10;
            else if (tier == 2)
                cost = 50;
            else if (tier == 3)
                cost = 100;
            else if (tier == 4)
                cost = 250;
            else if (tier == 5)
                cost = 500;
        }

        textCost.text = cost.ToString();

        objCap.SetActive(!bBulletMode);
        objBullet.SetActive(bBulletMode);

        gameObject.SetActive(true);

        SearchPlayer();
    }

    /// <summary>
    /// Builds a new PlayerInfo with random stats and starting values in place of the previous
    /// instance. Unlike SetPlayerData, it neither activates the slot nor starts a reveal;
    /// PanelSearch handles both.
    /// </summary>
    public void SetNewPlayerData(int _id, int _grade, int _tier, int _stateBullet)
    {
        id = _id;
        grade = _grade;
        tier = _tier;

        playerInfo = null;
        playerInfo = new PlayerInfo();

        playerInfo.playerID = id;
        playerInfo.playerGrade = grade;
        playerInfo.playerTier = tier;               
        playerInfo.stateBulletMode = _stateBullet;

        playerInfo.SetRandomValue();

        playerInfo.playerLevel = 1;
        playerInfo.playerWeaponLevel = 1;
        playerInfo.playerItemSlot01 = -1;
        playerInfo.playerItemSlot02 = -1;
        playerInfo.playerItemSlot03 = -1;

        playerInfo.stateSerum = 0;

        playerInfo.SetSkillList();

        ctrPlayerCard.SetPlayerData(playerInfo);

        if (bBulletMode)
        {
            if (tier == 3)
                cost = 500;
            else if (tier == 4)
                cost = 1500;
            else if (tier == 5)
                cost = 3000;
        }
        else
        {
            if (tier == 1)
                cost = 10;
            else if (tier == 2)
                cost = 50;
            else if (tier == 3)
                cost = 100;
            else if (tier == 4)
                cost = 250;
            else if (tier == 5)
                cost = 500;
        }

        textCost.text = cost.ToString();

        objCap.SetActive(!bBulletMode);
        objBullet.SetActive(bBulletMode);
    }

    public void ClickPlayerItem()
    {
        Debug.Log("ClickPlayerItem " + indexItem);
        panelSearch.panelDetailInfo.gameObject.SetActive(true);

        panelSearch.panelDetailInfo.SetData(playerInfo, cost, bBulletMode, indexItem);
    }
}
