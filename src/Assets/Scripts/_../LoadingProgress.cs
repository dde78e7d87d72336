/*
 * Shows a looping spinner and hides it on demand or after a timeout. StartLoadingProgress spins
 * progressFill and starts AutoCloseCo, which after delayTime shows a toast and calls
 * EndLoadingProgress to stop the tween, reset the rotation and deactivate the object.
 */
using DG.Tweening;
using I2.Loc;
using System.Collections;
using UnityEngine;

public class LoadingProgress : MonoBehaviour
{
    [System.NonSerialized]
    public GameObject objTarget;
    public GameObject progressFill;
    private IEnumerator coroutine;
    public float delayTime = 10.0f;

    public void StartLoadingProgress(float _delayTime = 10.0f)
    {
        delayTime = _delayTime;
        gameObject.SetActive(true);
        // Killing the old tween first keeps repeated calls from stacking rotations.
        progressFill.transform.DOKill();
        progressFill.transform.DOLocalRotate(new Vector3(0.0f, 0.0f, 360.0f), 0.5f, RotateMode.Fast).SetLoops(-1, LoopType.Restart).SetRelative(true).SetEase(Ease.Linear);

        // Stopping earlier coroutines restarts the timeout instead of running two timers.
        StopAllCoroutines();
        coroutine = AutoCloseCo();
        StartCoroutine(coroutine);
    }

    private IEnumerator AutoCloseCo()
    {
        yield return new WaitForSeconds(delayTime);
        if (objTarget != null)
        {
            objTarget.SendMessage(string.Empty, SendMessageOptions.DontRequireReceiver);
        }
        Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("죄송합니다. 잠시 후 다시 이용해 주세요."), false);
        EndLoadingProgress();
    }

    public void EndLoadingProgress()
    {
        progressFill.transform.DOKill();
        progressFill.transform.DOLocalRotate(new Vector3(0.0f, 0.0f, 0.0f), 0.0f);
        // Deactivating the object also stops a pending AutoCloseCo, so an early end cancels the
        // timeout toast.
        gameObject.SetActive(false);
    }
}
