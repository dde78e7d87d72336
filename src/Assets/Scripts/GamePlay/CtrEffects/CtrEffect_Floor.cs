/*
 * Plays a group of particle systems once, with a child transform set to a given floor height, then
 * removes the object through DestroyAPS after the longest particle duration. StartEffect sets
 * depth and facing, moves tfFloor to _posY, restarts every system and starts the timed cleanup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CtrEffect_Floor : MonoBehaviour
{
	public ParticleSystem[] arrayParticle;
	public Transform tfFloor;

	private GameObject myGameObject;
	private Transform myTransform;
	public float fDuration;
	bool bRight = true;

	void Awake()
	{
		myGameObject = gameObject;
		myTransform = transform;
		for (int i = 0; i < arrayParticle.Length; i ++)
		{
			if( fDuration < arrayParticle[i].main.duration)
			{
				fDuration = arrayParticle[i].main.duration;
			}
		}
	}

	public void StartEffect(bool _bRight = true,float _posY = 0.0f)
	{
		bRight = _bRight;
		CalculateZPos();

		// Only tfFloor's world y changes, so the floor part lands at _posY whatever height this
		// object has.
		Vector3 vecPos = tfFloor.position;
		vecPos.y = _posY;
		tfFloor.position = vecPos;

		for (int i = 0; i < arrayParticle.Length; i ++)
		{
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
		vecPos.z = vecPos.y;
		myTransform.position = vecPos;

		if (bRight)
		{
			// Facing is set by scale here, not rotation: right uses x=-1, and left keeps the
			// unflipped scale.
			myTransform.localScale = new Vector3(-1, 1, 1);
		}
		else
		{
			myTransform.localScale = Vector3.one;
		}
	}
}
