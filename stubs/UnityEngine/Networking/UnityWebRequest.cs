// Stand-in for Unity's UnityEngine.Networking.UnityWebRequest and its download handlers: no network here; a request for the game's arcade server is answered at once by its stand-in (stubs/ArcadeServer), every other ends at once with an error.
using System;

namespace UnityEngine.Networking
{
	public class UnityWebRequest : IDisposable
	{
		public string url { get; set; }
		public DownloadHandler downloadHandler { get; set; }
		public bool isDone { get; private set; }
		public string error { get; private set; }
		public bool isError { get { return error != null; } }

		public static UnityWebRequest Get(string uri) { return new UnityWebRequest { url = uri, downloadHandler = new DownloadHandler() }; }

		public static UnityWebRequest GetTexture(string uri) { return GetTexture(uri, false); }

		public static UnityWebRequest GetTexture(string uri, bool nonReadable) { return new UnityWebRequest { url = uri, downloadHandler = new DownloadHandlerTexture() }; }

		public AsyncOperation Send()
		{
			isDone = true;
			string answer = ArcadeServer.Server.Answer(url);
			if (answer == null) error = "Cannot resolve destination host";
			else downloadHandler.text = answer;
			return new AsyncOperation();
		}

		public void Dispose() { }
	}

	public class DownloadHandler
	{
		public string text { get; internal set; }
	}

	public sealed class DownloadHandlerTexture : DownloadHandler
	{
		public Texture2D texture { get { return null; } }
	}
}
