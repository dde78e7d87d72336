/*
 * Plays an effect sound once, then calls DestroyAPS on its own object after the clip's length has
 * passed.
 */
using System.Collections;
using UnityEngine;

public class CtrSound : MonoBehaviour
{
    public float fDuration;
    GameObject myGameObject;
    AudioSource myAudioSource;

    void Awake()
    {
        myGameObject = this.gameObject;
        myAudioSource = GetComponent<AudioSource>();
        // The wait time is read from the clip once here, so a clip swapped in later still uses the
        // old length.
        fDuration = myAudioSource.clip.length;
    }

    public void StartSound()                        // 효과음 실행 ( 이펙트 전용 )
    {
        // Stopping first makes a clip that is still playing restart from its beginning.
        myAudioSource.Stop();
        myAudioSource.Play();
        StartCoroutine(ProcessSound());
    }

    IEnumerator ProcessSound()
    {
        yield return new WaitForSeconds(fDuration);
        myAudioSource.Stop();
        myGameObject.DestroyAPS();
    }
}
