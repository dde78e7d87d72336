// Stand-in for Unity's UnityEngine.Networking.UnityWebRequest and its download handlers: no network here, so every request ends at once with an error.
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
			error = "Cannot resolve destination host";
			return new AsyncOperation();
		}

		public void Dispose() { }
	}

	public class DownloadHandler
	{
		public string text { get { return null; } }
	}

	public sealed class DownloadHandlerTexture : DownloadHandler
	{
		public Texture2D texture { get { return null; } }
	}
}
