/*
 * Endlessly spins the object around local Z, one full turn every two seconds.
 */
using UnityEngine;
using DG.Tweening;

public class HandFx : MonoBehaviour
{
    void Start()
    {
        transform.DOLocalRotate( new Vector3(0,0,360f), 2f, RotateMode.Fast ).SetRelative().SetEase(Ease.Linear).SetLoops( -1, LoopType.Restart );
    }
}
