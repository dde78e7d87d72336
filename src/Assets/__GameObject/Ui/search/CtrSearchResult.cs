/*
 * Chooses which result panel a search battle ends on and records end-of-battle counters. Awake
 * publishes the component through Instance and shows the find-player, victory or fail panel based
 * on World state. It then updates mission 7 with the battle item use count, counts a hell mode
 * play on the boss map, and applies the mute setting to the global volume.
 */
using DG.Tweening;
using UnityEngine;

public class CtrSearchResult : MonoBehaviour
{
    public GameObject objFindPlayer, objVictory, objFail;
    public static CtrSearchResult Instance = null;


    // Use this for initialization
    void Awake()
    {
        Instance = this;

        if (Singleton<World>.Instance.bSearchVictory)
        {
            if (Singleton<World>.Instance.battleType == BattleMode_Type.SearchMode)
            {
                // The find-player panel appears only after a won search-mode battle on the map
                // matching mapIdHelp. ClickFindPlayerClose later swaps it for the victory or fail
                // panel.
                if (Singleton<World>.Instance.mapID == Singleton<MgrData>.Instance.mapIdHelp)
                {
                    objFindPlayer.SetActive(true);
                }
                else
                {
                    objVictory.SetActive(true);
                }
            }
            else
            {
                objVictory.SetActive(true);
            }
        }
        else
        {
            objFail.SetActive(true);
        }

        Singleton<MgrMission>.Instance.UpdateMissionData(7, Singleton<World>.Instance.groupInfo.totalCount_UseBattleItem);

        if (Singleton<MgrData>.Instance.mapIdBoss == Singleton<World>.Instance.mapID)
        {
            Singleton<World>.Instance.groupInfo.AddCountPlayHellMode();
        }

        if (Singleton<World>.Instance.isSOUNDmute)
        {
            AudioListener.volume = 0;
        }
        else
        {
            AudioListener.volume = 1;
        }
    }

    public void ClickFindPlayerClose()
    {
        objFindPlayer.SetActive(false);

        if (Singleton<World>.Instance.bSearchVictory)
        {
            objVictory.SetActive(true);
        }
        else
        {
            objFail.SetActive(true);
        }
    }
}
