// Stand-in for Unity's UnityEngine.Time: simulated; each frame adds a fixed step times timeScale.
namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float smoothDeltaTime { get { return deltaTime; } }
		/// <summary>
		/// Setting is ignored and reading always gives Engine.FrameStep, whereas Unity stores the
		/// new fixed timestep.
		/// </summary>
		public static float fixedDeltaTime { get { return Engine.FrameStep; } set { } }
		public static float time { get; private set; }
		public static float unscaledTime { get; private set; }

		internal static void Reset()
		{
			time = unscaledTime = deltaTime = unscaledDeltaTime = 0f;
			timeScale = 1f;
		}

		internal static void Advance(float step)
		{
			unscaledDeltaTime = step;
			deltaTime = step * timeScale;
			unscaledTime += step;
			time += deltaTime;
		}
	}
}
