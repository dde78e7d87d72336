/*
 * Jitters this transform around its starting local position for 0.2 seconds per call, and passes
 * each new shake on to a linked camera.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ShakeCamera : MonoBehaviour 
{
    public bool _isShaking;
    private Vector3 initialPosition; // 흔들림이 끝난 시작 위치 


    public ShakeCamera linkCam;

    private float shakePower = 0.1f;
    void Start()
    {
        initialPosition = transform.localPosition;
    }

    void Update()
    {
        if (_isShaking)
        {
            // Each frame picks a new random offset of at most 0.1 units in any direction.
            transform.localPosition = initialPosition + Random.insideUnitSphere * shakePower;
        }
    }

	public void CameraShaking()
	{
        // A call made during a shake is ignored, so it neither restarts nor lengthens the shake.
        if (_isShaking == true)
            return;

        if (linkCam != null)
        {
			linkCam.CameraShaking();
        }

		StartCoroutine(CameraShakingCo());
	}

	IEnumerator CameraShakingCo()
	{
		_isShaking = true;
		yield return new WaitForSeconds(0.2f);
		_isShaking = false;
	}

}
