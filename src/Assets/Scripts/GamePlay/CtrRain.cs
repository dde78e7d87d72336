/*
 * Cycles through three rain frames, showing exactly one of them for 0.1 seconds at a time, in the
 * order 0, 1, 2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CtrRain : MonoBehaviour
{
	public GameObject[] objRains;

	void Start()
	{
		StartCoroutine(RainCo());
	}

	IEnumerator RainCo()
	{
		objRains[0].SetActive(true);
		objRains[1].SetActive(false);
		objRains[2].SetActive(false);
		yield return new WaitForSeconds(0.1f);

		objRains[0].SetActive(false);
		objRains[1].SetActive(true);
		objRains[2].SetActive(false);
		yield return new WaitForSeconds(0.1f);

		objRains[0].SetActive(false);
		objRains[1].SetActive(false);
		objRains[2].SetActive(true);
		yield return new WaitForSeconds(0.1f);

		// Each pass starts a new coroutine, so the cycle repeats until the object stops. objRains
		// needs at least three entries.
		StartCoroutine(RainCo());
	}
}
