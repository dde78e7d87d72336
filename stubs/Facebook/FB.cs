// Stand-in for the Facebook SDK (Facebook.Unity): initialised but never logged in; a login or a share answers cancelled, a Graph call answers with an error; no app request is sent.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public enum HttpMethod { GET }

	public interface IResult
	{
		string Error { get; }
		bool Cancelled { get; }
	}

	public interface IGraphResult : IResult
	{
		Texture2D Texture { get; }
	}

	public interface ILoginResult : IResult { }

	public interface IShareResult : IResult { }

	class Result : IGraphResult, ILoginResult, IShareResult
	{
		public string Error { get; set; }
		public bool Cancelled { get; set; }
		public Texture2D Texture => null;
	}

	public static class FB
	{
		public static bool IsInitialized => true;

		public static bool IsLoggedIn => false;

		public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
		{
			callback?.Invoke(new Result { Cancelled = true });
		}

		public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null)
		{
			callback?.Invoke(new Result { Error = "Not logged in" });
		}

		public static void ShareLink(Uri contentURL = null, FacebookDelegate<IShareResult> callback = null)
		{
			callback?.Invoke(new Result { Cancelled = true });
		}

		public static void AppRequest(string message)
		{
			Debug.Log("Facebook: not logged in; no app request sent");
		}
	}
}
