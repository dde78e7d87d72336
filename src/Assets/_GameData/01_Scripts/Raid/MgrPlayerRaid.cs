/*
 * Brings raid players onto the field one at a time: each is initialized with its index, given the
 * back point as its start, then sent to the next slot. Start and ClickAddPlayer share the two
 * counters that pick the next player and slot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MgrPlayerRaid : MonoBehaviour
{
    public Transform tfBackPos;
    public Transform[] tfPos;

    public CtrPlayer_Raid[] listPlayer;

    int indexPlayer;
    int indexPos;

    IEnumerator Start()
    {
        // Only the first start waits half a second; the flag then stays set, so later starts skip
        // the delay.
        if(!Singleton<World>.Instance.bStart)
        {
            Singleton<World>.Instance.bStart = true;
            yield return new WaitForSeconds(0.5f);
        }

        Singleton<GameManager>.Instance._PanelLoading.LoadingOff();

        indexPlayer = 0;
        indexPos = 0;

        for (int i = 0; i < 4; i++)
        {
            listPlayer[indexPlayer].InitData(indexPlayer);
            listPlayer[indexPlayer].startPos = tfBackPos.position;

            yield return new WaitForSeconds(1.0f);

            listPlayer[indexPlayer].PlayerMoveToPos(tfPos[indexPos].position);
            indexPlayer++;
            indexPos++;
        }
    }

    /// <summary>
    /// Continues from where Start's counters stopped, so listPlayer and tfPos need an entry at the
    /// current index.
    /// </summary>
    public void ClickAddPlayer()
    {
        listPlayer[indexPlayer].InitData(indexPlayer);
        listPlayer[indexPlayer].startPos = tfBackPos.position;

        listPlayer[indexPlayer].PlayerMoveToPos(tfPos[indexPos].position);
        indexPlayer++;
        indexPos++;
    }
}
