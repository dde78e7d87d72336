// The game's sound player: BGM and sub BGM loops and the one-shot effects, silent while World mutes them.
using UnityEngine;

/// <summary>
/// Awake adds three AudioSources to this object's own GameObject, so every other method depends on
/// Awake having run first.
/// </summary>
public class SoundManager : Singleton<SoundManager>
{
    AudioSource bgm;
    AudioSource subBgm;
    AudioSource effect;

    void Awake()
    {
        // The two music sources repeat their clip, while effect stays non-looping because it only
        // plays one-shots.
        bgm = gameObject.AddComponent<AudioSource>();
        bgm.loop = true;
        subBgm = gameObject.AddComponent<AudioSource>();
        subBgm.loop = true;
        effect = gameObject.AddComponent<AudioSource>();
    }

    AudioClip Load(string _name)
    {
        // The name is a path under a Resources/Sound folder, given without an extension.
        return Resources.Load<AudioClip>("Sound/" + _name);
    }

    void PlayLoop(AudioSource _source, string _name)
    {
        // While BGM is muted the request is dropped, not queued, so unmuting plays nothing until
        // PlayBGM or PlaySubBGM is called again.
        if (Singleton<World>.Instance.isBGMmute)
        {
            return;
        }
        AudioClip clip = Load(_name);
        // Asking for the clip that is already playing leaves it running instead of restarting it
        // from the start.
        if (_source.isPlaying && _source.clip != null && _source.clip.name == clip.name)
        {
            return;
        }
        _source.clip = clip;
        _source.Play();
    }

    public void PlayBGM(string _name) { PlayLoop(bgm, _name); }
    public void PlaySubBGM(string _name) { PlayLoop(subBgm, _name); }

    public void StopBGM() { bgm.Stop(); }
    public void StopSubBGM() { subBgm.Stop(); }

    public void PauseBGM() { bgm.Pause(); }
    public void PauseSubBGM() { subBgm.Pause(); }

    /// <summary>
    /// Resume respects the mute flag, so a paused track stays paused while BGM is muted.
    /// </summary>
    public void ResumeBGM() { if (!Singleton<World>.Instance.isBGMmute) bgm.UnPause(); }
    public void ResumeSubBGM() { if (!Singleton<World>.Instance.isBGMmute) subBgm.UnPause(); }

    public void PlayEffect(string _name, float _volume = 1f)
    {
        if (Singleton<World>.Instance.isSOUNDmute)
        {
            return;
        }
        // PlayOneShot lets effects overlap on the one source, and _volume scales only this shot.
        effect.PlayOneShot(Load(_name), _volume);
    }
}
