// Stand-in for Unity's UnityEngine.SceneManagement: loading a scene hands its name to the host's scene builder at the end of the frame.
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}


	public static class SceneManager
	{
		public static Scene GetActiveScene() { return new Scene { name = Engine.activeScene }; }

		public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }


	}
}
