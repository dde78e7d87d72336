/*
 * Keeps a group of hit-zone colliders switched on or off together. It also plays pooled hit and
 * headshot sounds when the World mute flag is off. Hit sounds are throttled by a flag that a
 * 0.2-second coroutine clears.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CtrHitZone : MonoBehaviour
{
    public GameObject[] arrayHitZone;
    public bool bEnable = true;
    bool bShowEffect = false;

    /// <summary>
    /// Filled once in Awake from arrayHitZone, so each index matches its GameObject; an entry
    /// without a CheckDmgZone adds null.
    /// </summary>
    List<CheckDmgZone> listHitZone = new List<CheckDmgZone>();

    void Awake()
    {
        for (int i = 0; i < arrayHitZone.Length; i++)
        {
            listHitZone.Add(arrayHitZone[i].GetComponent<CheckDmgZone>());
        }
    }

    public void EnableHitZone(bool _enable)
    {
        // When the requested state already matches, nothing is touched, so repeated calls with the
        // same value skip the collider loop.
        if (bEnable == _enable) 
        {
            return;
        }
        bEnable = _enable;
        for (int i = 0; i < listHitZone.Count; i++)
        {
            listHitZone[i].thisCollider.enabled = this.bEnable;
        }
    }

    public void ShowHeadShotEffect()
    {
        if (Singleton<World>.Instance.isSOUNDmute == false)
        {
            GameObject clone = PoolingSystem.Instance.InstantiateAPS("s03_06_02 headshot");
            CtrSound ctrSound = clone.GetComponent<CtrSound>();
            ctrSound.StartSound();
        }
    }

    public void ShowHitEffect()
    {
        // Calls at 0.0 s and 0.1 s give one sound, and a call at 0.25 s plays again. The gate is
        // set and cleared even while sound is muted.
        if (bShowEffect)
        {
            return;
        }
        bShowEffect = true;
        if (Singleton<World>.Instance.isSOUNDmute == false)
        {
            GameObject clone = PoolingSystem.Instance.InstantiateAPS("s03_06_01 hit");
            CtrSound ctrSound = clone.GetComponent<CtrSound>();
            ctrSound.StartSound();
        }
        StartCoroutine(ProcessDropEffect());
    }

    IEnumerator ProcessDropEffect()
    {
        yield return new WaitForSeconds(0.2f);
        bShowEffect = false;
    }
}
