/*
 * Plays an enemy's idle and attack voices on one AudioSource. DefaultSound plays a random default
 * clip at volume 0.2 and schedules the next one after the clip length plus fAddTime. AttackSound
 * cuts into that loop, plays a random attack clip at full volume, then resumes the default loop
 * one second after the clip ends. Jump sounds use their own sources. Every play method checks the
 * World mute flag at the moment it is called.
 */
using UnityEngine;
using System.Collections;

public class CtrEnermySound : MonoBehaviour 
{
    public AudioClip[] defaultSounds;
    public AudioClip[] AttackSounds;
    public AudioSource myAS;
    public AudioSource jumpStartSound;
    public AudioSource jumpEndSound;
    public AudioSource finishSound;

    int indexDefault;
    int indexAttack;
    float fSoundTime = 1.0f;
    float fAddTime = 1.0f;
    bool bAttack;
    /// <summary>
    /// Cached in Start and SetData, though the play methods read the World flag directly.
    /// </summary>
    bool isSOUNDmute;

	void Start () 
    {
        indexDefault = Random.Range(0, defaultSounds.Length);
        indexAttack = Random.Range(0, AttackSounds.Length);
        isSOUNDmute = Singleton<World>.Instance.isSOUNDmute;
    }

    public void SetData()
    {
        isSOUNDmute = Singleton<World>.Instance.isSOUNDmute;
        indexDefault = Random.Range(0, defaultSounds.Length);
        indexAttack = Random.Range(0, AttackSounds.Length);
        // Sets the gap between idle clips. A 2 s clip with fAddTime 1.3 schedules the next default
        // sound 3.3 s later.
        fAddTime = Random.Range(1.0f, 1.5f);
        DefaultSound();
    }

    public void DefaultSound()
    {
        // Returning here also skips scheduling, so the idle loop ends until DefaultSound or
        // AttackSound is called again.
        if (Singleton<World>.Instance.isSOUNDmute)
        {
            return;
        }
        myAS.Stop();
        myAS.clip = defaultSounds[indexDefault];
        myAS.volume = 0.2f;
        myAS.Play();
        fSoundTime = myAS.clip.length;
        StartCoroutine(CoDefaultSoundPlay());
    }

    IEnumerator CoDefaultSoundPlay()
    {
        yield return new WaitForSeconds(fSoundTime + fAddTime);
        indexDefault = Random.Range(0, defaultSounds.Length);
        DefaultSound();
    }

    public void AttackSound()
    {
        if (Singleton<World>.Instance.isSOUNDmute)
        {
            return;
        }
        // Cancels the pending default-loop or attack coroutine, so the attack clip is not replaced
        // early and only one loop goes on afterwards.
        StopAllCoroutines();
        myAS.Stop();
        indexAttack = Random.Range(0, AttackSounds.Length);
        myAS.clip = AttackSounds[indexAttack];
        myAS.volume = 1.0f;
        myAS.Play();
        fSoundTime = myAS.clip.length;
        StartCoroutine(CoAttackSoundPlay());
    }

    IEnumerator CoAttackSoundPlay()
    {
        yield return new WaitForSeconds(fSoundTime);
        yield return new WaitForSeconds(1.0f);
        indexDefault = Random.Range(0, defaultSounds.Length);
        DefaultSound();
    }

    public void JumpStartSound()
    {
        if (Singleton<World>.Instance.isSOUNDmute)
        {
            return;
        }

        jumpStartSound.Play();
    }

    public void JumpEndSound()
    {
        if (Singleton<World>.Instance.isSOUNDmute)
        {
            return;
        }

        jumpEndSound.Play();
    }
}
