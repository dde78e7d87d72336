/*
 * Runs an enemy's layered shield made of three shield pieces and two hit flashes under
 * objShieldZone. The level set through SetLevelShield decides how many pieces show and which
 * sounds play. InitShield shows the zone at level 0 and starts a polling loop that moves the
 * pieces in front of or behind the body as it turns. StartHitEffect shakes the zone and flashes
 * the two hit effects in turn, and DisableShield hides the zone after a short delay. Sounds come
 * from the pool only when the world's mute flag is off.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class CtrEnermyDefence : MonoBehaviour
{
	// Magic Start

	public GameObject objShieldZone;		// 방어모드 Active GameObject. 방어모드 아닐 경우 SetActive false.

	// Magic End
	private Transform transformSpineZombie;
	private Spine.Unity.SkeletonAnimator		spineAnimator;

	private int levelShield;
	private GameObject[]	objShield = new GameObject[3];
	private GameObject[]	objEffectHit = new GameObject[2];

	void Awake ()
	{
		// 바라보는 방향 체크
		transformSpineZombie = transform.GetChild (0);
		spineAnimator = transform.GetChild (0).GetComponent<Spine.Unity.SkeletonAnimator> ();

		// Zone children 0 to 2 must be the shield pieces and children 3 and 4 the hit flashes, in
		// that order.
		objShield [0] = objShieldZone.transform.GetChild (0).gameObject;
		objShield [1] = objShieldZone.transform.GetChild (1).gameObject;
		objShield [2] = objShieldZone.transform.GetChild (2).gameObject;

		objEffectHit [0] = objShieldZone.transform.GetChild (3).gameObject;
		objEffectHit [1] = objShieldZone.transform.GetChild (4).gameObject;

	}

	IEnumerator CheckDirection()
	{
		while (true)
		{
			// Polls every 0.2 s plus one frame. A body y rotation of exactly 0 passes false to
			// SetZPos_Shield, and any other angle passes true.
			yield return new WaitForSeconds (0.2f);
		
			if (transformSpineZombie.eulerAngles.y == 0f) {
				SetZPos_Shield (false);
			} else {
				SetZPos_Shield (true);
			}

			yield return null;
		}
	}

	public void InitShield()
	{
		objShieldZone.SetActive (true);
		objEffectHit [0].SetActive (false);
		objEffectHit [1].SetActive (false);

		SetLevelShield (0);

		// Cancels a pending DisableShieldCo and any older direction loop, so a quick re-init is
		// not hidden 0.2 s later.
		StopAllCoroutines();
		StartCoroutine (CheckDirection ());
	}

	public void DisableShield()
	{
		StopAllCoroutines();
		StartCoroutine (DisableShieldCo ());
	}

	IEnumerator DisableShieldCo()
	{
		yield return new WaitForSeconds (0.2f);
		objShieldZone.SetActive (false);
	}

	public void StartHitEffect()
	{
		// Both tweens set an absolute local y: down to -0.05 over 0.05 s, then up to 0.05 after a
		// 0.05 s delay, so the zone ends at y 0.05.
		objShieldZone.transform.DOLocalMoveY (-0.05f, 0.05f);
		objShieldZone.transform.DOLocalMoveY (0.05f, 0.05f).SetDelay(0.05f);
		// Running coroutines are not cancelled first, so rapid hits run overlapping flash
		// sequences.
		StartCoroutine (HitEffectCo ());
	}

	IEnumerator HitEffectCo()
	{
		if (Singleton<World>.Instance.isSOUNDmute == false) {
			// The hit sound follows the current level; levels other than 0, 1 and 2 play none.
			if (levelShield == 0) {
				GameObject objSoundAdd = PoolingSystem.Instance.InstantiateAPS ("s01_14_01 shield hit");
				objSoundAdd.GetComponent<CtrSound> ().StartSound ();
			} else if (levelShield == 1) {
				GameObject objSoundAdd = PoolingSystem.Instance.InstantiateAPS ("s01_14_02 shield hit");
				objSoundAdd.GetComponent<CtrSound> ().StartSound ();
			} else if (levelShield == 2) {
				GameObject objSoundAdd = PoolingSystem.Instance.InstantiateAPS ("s01_14_03 shield hit");
				objSoundAdd.GetComponent<CtrSound> ().StartSound ();
			}
		}


		objEffectHit [0].SetActive (true);
		yield return new WaitForSeconds (0.1f);
		objEffectHit [0].SetActive (false);

		objEffectHit [1].SetActive (true);
		yield return new WaitForSeconds (0.1f);
		objEffectHit [1].SetActive (false);
	}

	public void SetLevelShield(int _level)
	{
		bool _bChange = false;

		if (levelShield != _level) {
			_bChange = true;
		}

		// A repeated level does nothing. Because levelShield starts at 0, InitShield's
		// SetLevelShield(0) on a fresh component neither shows the pieces nor plays a sound.
		if (_bChange == false)
			return;

		levelShield = _level;

		// 결과 보여주기

		if (levelShield == 0) {
			// Level n hides the pieces below n: 0 shows all three, 1 hides piece 0, and 2 hides
			// pieces 0 and 1. Any other value is stored but changes nothing on screen.
			objShield [0].SetActive (true);
			objShield [1].SetActive (true);
			objShield [2].SetActive (true);

			if (Singleton<World>.Instance.isSOUNDmute == false) {
				GameObject objSoundAdd = PoolingSystem.Instance.InstantiateAPS ("s01_15_01 shield destroy");
				objSoundAdd.GetComponent<CtrSound> ().StartSound ();
			}
		} else if (levelShield == 1) {
			objShield [0].SetActive (false);
			objShield [1].SetActive (true);
			objShield [2].SetActive (true);

			if (Singleton<World>.Instance.isSOUNDmute == false) {
				GameObject objSoundAdd = PoolingSystem.Instance.InstantiateAPS ("s01_15_02 shield destroy");
				objSoundAdd.GetComponent<CtrSound> ().StartSound ();
			}



		} else if (levelShield == 2) {
			objShield [0].SetActive (false);
			objShield [1].SetActive (false);
			objShield [2].SetActive (true);

			if (Singleton<World>.Instance.isSOUNDmute == false) {
				GameObject objSoundAdd = PoolingSystem.Instance.InstantiateAPS ("s01_15_03 shield destroy");
				objSoundAdd.GetComponent<CtrSound> ().StartSound ();
			}


		}
	}

	private void SetZPos_Shield(bool _bRight)
	{
		if (_bRight) {
			// The z sign flips only when piece 0's sign disagrees with the direction; for example,
			// z -0.1 facing right becomes 0.1. Repeated polls in the same direction therefore
			// change nothing, and both hit flashes and all three pieces flip together, keyed only
			// on piece 0.
			if (objShield [0].transform.localPosition.z <= 0f) {
				{
					Vector3 vecPos = objEffectHit [0].transform.localPosition;
					vecPos.z = vecPos.z * -1;
					objEffectHit [0].transform.localPosition = vecPos;

					Vector3 vecPos2 = objEffectHit [1].transform.localPosition;
					vecPos2.z = vecPos2.z * -1;
					objEffectHit [1].transform.localPosition = vecPos2;
				}


				{
					Vector3 vecPos = objShield [0].transform.localPosition;
					vecPos.z = vecPos.z * -1;
					objShield [0].transform.localPosition = vecPos;

					Vector3 vecPos2 = objShield [1].transform.localPosition;
					vecPos2.z = vecPos2.z * -1;
					objShield [1].transform.localPosition = vecPos2;

					Vector3 vecPos3 = objShield [2].transform.localPosition;
					vecPos3.z = vecPos3.z * -1;
					objShield [2].transform.localPosition = vecPos3;
				}
			}


		} else {
			// In the mirror case, a positive z flips to negative.
			if (objShield [0].transform.localPosition.z > 0f) {
				{
					Vector3 vecPos = objEffectHit [0].transform.localPosition;
					vecPos.z = vecPos.z * -1;
					objEffectHit [0].transform.localPosition = vecPos;

					Vector3 vecPos2 = objEffectHit [1].transform.localPosition;
					vecPos2.z = vecPos2.z * -1;
					objEffectHit [1].transform.localPosition = vecPos2;
				}


				{
					Vector3 vecPos = objShield [0].transform.localPosition;
					vecPos.z = vecPos.z * -1;
					objShield [0].transform.localPosition = vecPos;

					Vector3 vecPos2 = objShield [1].transform.localPosition;
					vecPos2.z = vecPos2.z * -1;
					objShield [1].transform.localPosition = vecPos2;

					Vector3 vecPos3 = objShield [2].transform.localPosition;
					vecPos3.z = vecPos3.z * -1;
					objShield [2].transform.localPosition = vecPos3;
				}
			}

		}

	}
}
