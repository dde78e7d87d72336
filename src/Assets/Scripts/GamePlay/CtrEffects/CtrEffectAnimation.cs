/*
 * Plays one named Spine animation once, facing right or mirrored, and removes the object through
 * DestroyAPS once the animation's length has passed. Start reads that length from the skeleton
 * data, StartEffect sets depth and facing, and ProcessEffect runs the timed cleanup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;
using Spine;

public class CtrEffectAnimation : MonoBehaviour
{
	public string strAniName = "animation";

	private SkeletonAnimation spineAnimation;

	private GameObject myGameObject;
	private Transform myTransform;
	private float fDuration;
	bool bFirst = true;
	bool bRight = true;

	void Awake()
	{
		spineAnimation = this.GetComponent<SkeletonAnimation>();
		myGameObject = gameObject;
		myTransform = transform;
		
	}

	private void Start()
	{
		fDuration = spineAnimation.skeletonDataAsset.GetSkeletonData(true).FindAnimation(strAniName).Duration;
	}



	public void StartEffect(bool _bRight = true)
	{
		bRight = _bRight;
		CalculateZPos();
		// On the first run, ProcessEffect starts the animation after a 0.05 second delay. Later
		// runs start it here at once.
		if (!bFirst)
		{
			spineAnimation.state.SetAnimation(0, strAniName, false);
		}

		StartCoroutine(ProcessEffect());
	}

	IEnumerator ProcessEffect()
	{
		if (bFirst)
		{
			yield return new WaitForSeconds(0.05f);
			spineAnimation.state.SetAnimation(0, strAniName, false);
			bFirst = false;
		}
		
		yield return new WaitForSeconds(fDuration);
		myGameObject.DestroyAPS();
	}

	private void CalculateZPos()
	{
		Vector3 vecPos = myTransform.position;
		vecPos.z = vecPos.y;
		myTransform.position = vecPos;

		if (bRight)
		{
			myTransform.localEulerAngles = Vector3.zero;
		}
		else
		{
			myTransform.localEulerAngles = new Vector3(0, 180, 0);
		}
	}

	
}
