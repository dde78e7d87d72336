/*
 * Plays a set of particle systems once at this object's position, facing right or mirrored, then
 * removes the object through DestroyAPS after the longest particle duration has passed.
 * StartEffect sets facing and depth, restarts every system and starts the timed cleanup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CtrEffect : MonoBehaviour
{
	public ParticleSystem[] arrayParticle;

	private GameObject myGameObject;
	private Transform  myTransform;
    public float fDuration;
	bool bRight = true;

	void Awake()
	{
		myGameObject = gameObject;
		myTransform = transform;
		for (int i = 0; i < arrayParticle.Length; i ++)
		{
			// fDuration keeps any larger inspector value; for example, durations 0.5 and 1.2 with
			// fDuration 0 give 1.2.
			if( fDuration < arrayParticle[i].main.duration)
			{
				fDuration = arrayParticle[i].main.duration;
			}
		}
	}



	public void StartEffect(bool _bRight = true)
	{
		bRight = _bRight;
		CalculateZPos();
		for ( int i = 0; i < arrayParticle.Length; i ++)
		{
			// Simulate(0) rewinds each system so that a restart begins from time zero.
			arrayParticle[i].Simulate(0);
			arrayParticle[i].Play();
		}
		StartCoroutine(ProcessEffect());
	}

	IEnumerator ProcessEffect()
	{
		yield return new WaitForSeconds(fDuration);
		for (int i = 0; i < arrayParticle.Length; i++)
		{
			arrayParticle[i].Clear();
		}
		myGameObject.DestroyAPS();
	}

	private void CalculateZPos()
	{
		Vector3 vecPos = myTransform.position;
		// Depth follows height: an effect at y=-3 gets z=-3, so its vertical position decides its
		// draw order.
		vecPos.z = vecPos.y;
		myTransform.position = vecPos;

		if (bRight)
		{
			myTransform.localEulerAngles = Vector3.zero;
		}
		else
		{
			// Facing left is a 180 degree turn about y, which mirrors the effect horizontally.
			myTransform.localEulerAngles = new Vector3(0,180,0);
		}
	}
}
