// Scene "TestMap": the debug map scene LobbyController.LoadNewScene opens; no script in src tells what it holds, so a camera only.
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static SceneSpec TestMap()
		{
			return new SceneSpec { Roots = new[] { typeof(Camera) } };
		}
	}
}
