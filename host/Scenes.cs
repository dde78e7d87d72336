// The scene builders: each scene's root objects and the components the scripts find there; the rest is filled from the serialized fields.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Host
{
	// What a builder says of a scene: only what the code can't show.
	public class SceneSpec
	{
		// The scripts the scene holds as active root objects, each on its own object.
		public Type[] Roots = new Type[0];
		// Array and List sizes: "Class.field" -> size.
		public Dictionary<string, int> Sizes = new Dictionary<string, int>();
		// The component a prefab carries: "Class.field" of a prefab field, or a Resources path.
		public Dictionary<string, Type> Prefabs = new Dictionary<string, Type>();
		// Script fields ("Class.field") whose new object starts active; the others start inactive, as closed panels do.
		public HashSet<string> Active = new HashSet<string>();
		// Components that stand beside a script or on a field's object ("Type" or "Class.field" -> the other components).
		public Dictionary<string, Type[]> With = new Dictionary<string, Type[]>();
		// Fields the scene leaves empty.
		public HashSet<string> Empty = new HashSet<string>();
		// Settings of the scene's objects that the code can't show, made before they wake.
		public Action<Filler> Setup;
	}

	public static partial class Scenes
	{
		static readonly Dictionary<string, Func<SceneSpec>> specs = new Dictionary<string, Func<SceneSpec>>
		{
			{ "StartScene", StartScene },
		};

		public static SceneSpec Current { get; private set; } = new SceneSpec();

		public static void Build(string name)
		{
			if (!specs.TryGetValue(name, out Func<SceneSpec> spec)) throw new HostException("no scene " + name);
			Current = spec();
			Engine.Suspend();
			List<GameObject> built = new List<GameObject>();
			try
			{
				Filler filler = new Filler(Current);
				foreach (Type type in Current.Roots)
				{
					GameObject go = new GameObject(type.Name);
					filler.Add(filler.AddWith(go, type, null));
					built.Add(go);
				}
				filler.FillAll();
				Current.Setup?.Invoke(filler);
			}
			finally
			{
				Engine.Resume(built);
			}
		}

		// A Resources prefab: the component its path carries, in the current scene's spec or any other.
		public static GameObject Prefab(string path)
		{
			SceneSpec spec = Current.Prefabs.ContainsKey(path) ? Current : specs.Values.Select(s => s()).FirstOrDefault(s => s.Prefabs.ContainsKey(path));
			if (spec == null) return null;
			Engine.Suspend();
			try
			{
				GameObject go = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
				Filler filler = new Filler(spec);
				filler.Add(filler.AddWith(go, spec.Prefabs[path], path));
				filler.FillAll();
				return go;
			}
			finally
			{
				Engine.Resume(new GameObject[0]);
			}
		}
	}
}
