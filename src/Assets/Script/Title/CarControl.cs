/*
 * Plays the title-screen car intro. CarStart runs a timed coroutine that starts an engine-idle
 * bounce, slides the carPos marker right and then back left with tweens, and fades the engine
 * sound in unless the stored SettingBGM flag is true. It ends by calling CtrTitle.TitleReady.
 * Meanwhile FixedUpdate makes myCar trail carPos, spins both wheels and deactivates the body once
 * it passes x 15.35.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class CarControl : MonoBehaviour
{
    //차량 동력 관련 스크립트
    public GameObject frontWheel, backWheel;
    public GameObject myCar, carPos;
    public GameObject carBody;
    public float rotateSpeed;
    private WheelJoint2D[] wheels;
    public bool _isEngineMotionOn = true;
    private bool _carMove;
    public float moveSpeed;
    public float carMaxSpeed = -1000;
    public AudioSource carSound;

    /// <summary>
    /// 차량 동력 전달하는 스크립트
    /// 타이틀 씬에서만 사용합니다
    /// 바퀴 돌리기와 앞으로 가기를 담당합니다
    /// </summary>
    ///

    // 차량 시동 시작하기
    public void CarStart()
    {
        StartCoroutine(CarStartCo());
    }

    /// <summary>
    /// Each wait adds to the timeline, so TitleReady fires 1.5 + 1 + 2.5 + 1 = 6 seconds after
    /// CarStart. At that moment the 2-second return tween to -2.53 is only halfway through.
    /// </summary>
    IEnumerator CarStartCo() // 타이틀에서 차량 시동 키는 코루틴
    {
        yield return new WaitForSeconds(1.5f);
        wheels = carBody.GetComponents<WheelJoint2D>();
        StartCoroutine(EngineMotionOn());
        carPos.transform.DOMoveX(0.53f, 3f).SetEase(Ease.OutCubic);
        yield return new WaitForSeconds(1f);

        if (!PlayerPrefs2.GetBool("SettingBGM"))
        {
            carSound.DOFade(1, 3f).SetEase(Ease.OutCubic);
        }

        yield return new WaitForSeconds(2.5f);
        carPos.transform.DOMoveX(-2.53f, 2f).SetEase(Ease.OutCubic);

        yield return new WaitForSeconds(1f);

        CtrTitle.instance.TitleReady();
    }

    /// <summary>
    /// Stops myCar from following carPos, then lowers moveSpeed by carSpeed while it is still above
    /// carMaxSpeed. Each decrement spends two frames. For example, starting from 0 with carSpeed 50
    /// and the default -1000, it takes 20 decrements, about 40 frames.
    /// </summary>
    IEnumerator CarFrontMove(float carSpeed)
    {
        _carMove = true;
        _isCarposOn = false;
        while (_carMove)
        {
            if (moveSpeed > carMaxSpeed)
            {
                moveSpeed -= carSpeed;
                yield return null;
            }
            yield return null;
        }
    }

    /// <summary>
    /// SmoothDamp reads and updates this velocity on every step, so it is kept as a field and not a
    /// local.
    /// </summary>
    Vector3 velocity = Vector3.zero;
    private bool _isCarposOn = true;
    private void FixedUpdate()
    {
        if (_isCarposOn)
        {
            Vector3 targetPos = carPos.transform.position;
            targetPos.y = carBody.transform.position.y;
            // Only x and z track carPos; y is copied from carBody so the physics body's height is
            // kept. The 1-second smoothing time makes the car lag behind the tweened marker.
            myCar.transform.position = Vector3.SmoothDamp(myCar.transform.position, targetPos, ref velocity, 1f);
        }
        frontWheel.transform.Rotate(-Vector3.forward * rotateSpeed * Time.smoothDeltaTime);
        backWheel.transform.Rotate(-Vector3.forward * rotateSpeed * Time.smoothDeltaTime);

        // Once the body passes x 15.35 it is deactivated, and it is not reactivated in this class.
        if (carBody.transform.position.x > 15.35f)
        {
            carBody.SetActive(false);
        }
    }

    /// <summary>
    /// The trailing yield null means the loop still yields each frame while _isEngineMotionOn is
    /// false; without it the coroutine would spin forever within a single frame. Each active cycle
    /// is two relative 0.1-second tweens of +0.005 on local Y, plus 0.3 seconds of waiting.
    /// </summary>
    IEnumerator EngineMotionOn()
    {
        while (true)
        {
            if (_isEngineMotionOn)
            {
                carBody.transform.DOLocalMoveY(0.005f, 0.1f).SetEase(Ease.InCubic).SetRelative(true);
                yield return new WaitForSeconds(0.15f);
                carBody.transform.DOLocalMoveY(0.005f, 0.1f).SetEase(Ease.OutCubic).SetRelative(true);
                yield return new WaitForSeconds(0.15f);
            }

            yield return null;
        }
    }
}
