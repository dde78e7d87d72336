/*
 * Timed release for a pooled effect. StartEffect waits fDuration seconds and then calls DestroyAPS
 * on its object. Unity stops the coroutine if the object is deactivated first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class CtrTextEffectUI : MonoBehaviour
{
    public float fDuration;
    GameObject thisGameObject;

    void Awake()
    {
        thisGameObject = this.gameObject;

    }

    public void StartEffect()
    {
        StartCoroutine(ProcessEffect());
    }

    IEnumerator ProcessEffect()
    {
        yield return new WaitForSeconds(fDuration);
        thisGameObject.DestroyAPS();
    }
}
