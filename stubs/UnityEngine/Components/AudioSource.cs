// Stand-in for Unity's UnityEngine.AudioSource and AudioListener: hold clip, volume and play state over simulated time (nothing is heard).
namespace UnityEngine
{
	/// <summary>
	/// PlayOneShot has an empty body here, while Unity plays the clip once at volumeScale.
	/// </summary>
	public class AudioSource : Behaviour
	{
		bool playing, paused;
		float startedAt, pausedAt;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }

		public bool isPlaying
		{
			get
			{
				if (!playing || paused || clip == null) return false;
				return loop || Time.unscaledTime - startedAt < clip.length;
			}
		}

		public void Play() { playing = true; paused = false; startedAt = Time.unscaledTime; }
		public void Stop() { playing = false; paused = false; }
		public void Pause() { if (playing && !paused) { paused = true; pausedAt = Time.unscaledTime; } }
		public void UnPause() { if (paused) { paused = false; startedAt += Time.unscaledTime - pausedAt; } }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
	}
}
