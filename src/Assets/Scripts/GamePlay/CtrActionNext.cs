/*
 * Plays the assigned AudioSource whenever another component or event calls SoundGo.
 */
using UnityEngine;
using DG.Tweening;

public class CtrActionNext : MonoBehaviour
{
    public AudioSource audio;

    public void SoundGo()
    {
        audio.Play();
    }
}
