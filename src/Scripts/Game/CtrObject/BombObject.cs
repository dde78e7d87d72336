/*
 * Flies a thrown bomb along an arc for 0.5 seconds, from a start point to 5 units left or right
 * and 0.65 lower, while its image spins. At the end it explodes with a sound and a pooled effect
 * and returns to the pool. Hitting the ground, player, object or enemy collider layers makes it
 * explode early.
 */
using UnityEngine;
using DG.Tweening;

public class BombObject : MonoBehaviour
{
	public bool bRight = true;
	public Transform transformImage;
	private bool bFire = false;
	private float startTime;
	private float endTime = 0.5f;

	private Vector3 posStart;
	private Vector3 posEnd;

	private Transform myTransform;
	private GameObject myObj;

	void Awake()
	{
		myTransform = transform;
		myObj = gameObject;
	}

	public void StartBomb(Vector3 _pos, bool bRight = true)
	{
		startTime = Time.time;
		bFire = true;
		posStart = _pos;

		if (bRight) {
			posEnd = new Vector3 (posStart.x + 5.0f, posStart.y - 0.65f, posStart.z);
		} else {
			posEnd = new Vector3 (posStart.x - 5.0f, posStart.y - 0.65f, posStart.z);
		}

		transformImage.DOKill ();
		// Two full turns of 0.3 seconds each, so the spin lasts 0.6 seconds. DOKill first stops
		// any earlier spin on the image.
		transformImage.DOLocalRotate(new Vector3 (0,0,-360), 0.3f, RotateMode.FastBeyond360 ).SetEase(Ease.Linear).SetLoops(2);
	}

	void FixedUpdate()
	{
		if (bFire) {

			Vector3 center = (posStart + posEnd) * 0.5F;
			// The arc's centre sits 4 units below the midpoint. For example, a start of (0,0,0)
			// and an end of (5,-0.65,0) give a centre of (2.5,-4.325,0), and slerping the offsets
			// around it bows the path upward.
			center -= new Vector3 (0, 4, 0);
			Vector3 riseRelCenter = posStart - center;
			Vector3 setRelCenter = posEnd - center;
			float fracComplete = ( Time.time - startTime ) / endTime;
			myTransform.position = Vector3.Slerp( riseRelCenter, setRelCenter, fracComplete);
			myTransform.position += center;

			if (Time.time - startTime > endTime) {
				bFire = false;

				Singleton<SoundManager>.Instance.PlayEffect ("play_common_sfx_bomb");

				GameObject objEffectAdd = PoolingSystem.Instance.InstantiateAPS ("CFXM_GroundExplosion_Bomb", myTransform.position);
				objEffectAdd.GetComponent<CtrEffect> ().StartEffect (true);

				myObj.DestroyAPS ();
			}
		}
	}

	void OnTriggerEnter2D(Collider2D other)
	{

		Debug.Log ("Bomb OnTriggerEnter2D other.gameObject " + other.gameObject.name);

		if (other.gameObject.layer == (int)setting.eLayer.GroundCollider
		    || other.gameObject.layer == (int)setting.eLayer.PlayerCollider
		    || other.gameObject.layer == (int)setting.eLayer.ObjectCollider
		    || other.gameObject.layer == (int)setting.eLayer.EnermyCollider
		) {

				bFire = false;
			Singleton<SoundManager>.Instance.PlayEffect ("play_common_sfx_bomb");

				GameObject objEffectAdd = PoolingSystem.Instance.InstantiateAPS ("CFXM_GroundExplosion_Bomb", myTransform.position);
				objEffectAdd.GetComponent<CtrEffect> ().StartEffect (true);

				myObj.DestroyAPS ();
		}
	}
}
