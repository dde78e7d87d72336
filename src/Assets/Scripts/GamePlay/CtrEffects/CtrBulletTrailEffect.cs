/*
 * Moves this object in a straight line from start to end over 0.1 seconds at constant speed, then
 * hands it to DestroyAPS when the tween completes.
 */
using UnityEngine;
using DG.Tweening;

public class CtrBulletTrailEffect : MonoBehaviour
{
	private GameObject myGameObject;
	private Transform myTransform;

	float fDuration = 0.1f;

	void Awake()
	{
		myGameObject = gameObject;
		myTransform = transform;
	}

	public void StartEffect(Vector3 _posStart, Vector3 _posEnd)
	{
		myTransform.position = _posStart;
		myTransform.DOMove(_posEnd, fDuration, false).SetEase(Ease.Linear).OnComplete(() =>
		{
			myGameObject.DestroyAPS();
		});
	}

}
