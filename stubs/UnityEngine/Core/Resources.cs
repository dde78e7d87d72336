// Stand-in for Unity's Resources: blank placeholder assets named after the path; a prefab's components come from Provider (set by the host).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Resources
	{
		// Builds the prefab for a path, or returns null for a blank one; the host's scene builders set it.
		public static Func<string, GameObject> Provider;
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path) { return Load(path, typeof(GameObject)); }

		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

		public static Object Load(string path, Type type)
		{
			string key = type.Name + ":" + path;
			if (loaded.TryGetValue(key, out Object asset) && asset) return asset;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			if (type == typeof(GameObject) || type == typeof(Object))
			{
				GameObject prefab = Provider?.Invoke(path) ?? new GameObject(name);
				prefab.name = name;
				Engine.MakeAsset(prefab);
				asset = prefab;
			}
			else
			{
				asset = (Object)Activator.CreateInstance(type, true);
				asset.name = name;
			}
			return loaded[key] = asset;
		}

		public static T[] LoadAll<T>(string path) where T : Object { return new[] { Load<T>(path) }; }
	}
}
