// Stand-in for Unity's UnityEngine.ParticleSystem: play state, duration and emission switch (no particles).
namespace UnityEngine
{
	/// <summary>
	/// No particles are kept: Simulate only marks the system not playing, and Clear does nothing.
	/// </summary>
	public class ParticleSystem : Component
	{
		float duration = 5f;
		bool emissionEnabled = true;

		public bool isPlaying { get; private set; }

		public MainModule main { get { return new MainModule(this); } }
		public EmissionModule emission { get { return new EmissionModule(this); } }

		public void Play() { isPlaying = true; }
		public void Simulate(float t) { isPlaying = false; }
		public void Clear() { }

		public struct MainModule
		{
			readonly ParticleSystem system;
			internal MainModule(ParticleSystem system) { this.system = system; }
			public float duration { get { return system.duration; } set { system.duration = value; } }
		}

		public struct EmissionModule
		{
			readonly ParticleSystem system;
			internal EmissionModule(ParticleSystem system) { this.system = system; }
			public bool enabled { get { return system.emissionEnabled; } set { system.emissionEnabled = value; } }
		}
	}
}
