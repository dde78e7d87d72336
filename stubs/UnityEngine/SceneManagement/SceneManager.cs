// Stand-in for Unity's UnityEngine.SceneManagement: loading a scene hands its name to the host's scene builder at the end of the frame.
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
		public int buildIndex { get { return 0; } }
	}

	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		public static Scene GetActiveScene() { return new Scene { name = Engine.activeScene }; }

		public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }

		public static void LoadScene(string sceneName, LoadSceneMode mode) { Engine.RequestScene(sceneName); }

		public static AsyncOperation LoadSceneAsync(string sceneName) { Engine.RequestScene(sceneName); return new AsyncOperation(); }
	}
}
