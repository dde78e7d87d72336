/*
 * Draws a two-point line from a shot's start to its end, sets its tint alpha to half, fades that
 * alpha to zero over 0.2 seconds, and then hands the object to DestroyAPS once the fade time has
 * passed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class CtrBulletTrail : MonoBehaviour
{
	public LineRenderer lineRenderer;
	public Material material;

	GameObject myGameObject;

	float fDuration = 0.2f;
	float fAlpha = 0.5f;

	private void Awake()
	{
		myGameObject = gameObject;
	}

	public void StartEffect(Vector3 _posStart, Vector3 _posEnd)
	{
		lineRenderer.SetPosition(0, _posStart);
		lineRenderer.SetPosition(1, _posEnd);

		// The alpha is set again first because the earlier fade leaves the material at alpha zero,
		// and a new fade from zero would show nothing.
		InitColor();

		Color c_start = lineRenderer.material.GetColor("_TintColor");
		c_start.a = 0.0f;
		lineRenderer.material.DOColor(c_start, "_TintColor", fDuration).SetEase(Ease.OutCubic);
		StartCoroutine(ProcessEffect());
	}

	IEnumerator ProcessEffect()
	{
		yield return new WaitForSeconds(fDuration);
		myGameObject.DestroyAPS();
	}

	void InitColor()
	{
		fAlpha = 0.5f;
		Color c_start = lineRenderer.material.GetColor("_TintColor");
		c_start.a = fAlpha;
		lineRenderer.materials[0].SetColor("_TintColor", c_start);
	}

}
