/*
 * After a 0.1 second delay, places a map prefab's two fences at fixed world x positions that
 * mirror each other about zero: ±10.5 in arcade mode, ±9.8 on the boss map and ±8.3 otherwise.
 * Only x changes, so each fence keeps its y and z.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CtrMapPrefab : MonoBehaviour
{
	public GameObject objFenceLeft;
	public GameObject objFenceRight;

	void Awake()
	{
		
	}

	IEnumerator Start()
	{
		// The wait gives CtrGame.Start, which sets bArcadeMode from World, time to run before the
		// flag is read.
		yield return new WaitForSeconds(0.1f);

        if (CtrGame.Instance.bArcadeMode)
        {
            Vector3 vPos = objFenceLeft.transform.position;
            vPos.x = -10.5f;
            objFenceLeft.transform.position = vPos;

            vPos = objFenceRight.transform.position;
            vPos.x = 10.5f;
            objFenceRight.transform.position = vPos;

            Debug.Log("objFenceLeft.transform.position " + objFenceLeft.transform.position);
        }
        else if( Singleton<MgrData>.Instance.mapIdBoss == Singleton<World>.Instance.mapID)
        {
            Vector3 vPos = objFenceLeft.transform.position;
            vPos.x = -9.8f;
            objFenceLeft.transform.position = vPos;

            vPos = objFenceRight.transform.position;
            vPos.x = 9.8f;
            objFenceRight.transform.position = vPos;
        }
        else
        {
            
            Vector3 vPos = objFenceLeft.transform.position;
            vPos.x = -8.3f;
            objFenceLeft.transform.position = vPos;

            vPos = objFenceRight.transform.position;
            vPos.x = 8.3f;
            objFenceRight.transform.position = vPos;
        }
    }
}
