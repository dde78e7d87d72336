// The scene builders: each scene's root objects and the components the scripts find there; the rest is filled from the serialized fields.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
		// The clips of the missing animation assets, for the Animator beside a script ("Type") or of a field ("Class.field"):
		// a controller whose states hold their clips' events.
		public Dictionary<string, RuntimeAnimatorController> Clips = new Dictionary<string, RuntimeAnimatorController>();
		// Fields the scene leaves empty.
		public HashSet<string> Empty = new HashSet<string>();
		// Settings of the scene's objects that the code can't show, made before they wake.
		public Action<Filler> Setup;
		// A battle: a command lets only a moment pass (Player.BattleMoment).
		public bool Battle;
	}

	public static partial class Scenes
	{
		// A scene's spec: the method named after it (spaces left out), then each part "Name_Part(SceneSpec)" in name order.
		static SceneSpec Spec(string name)
		{
			string key = name.Replace(" ", "");
			MethodInfo main = typeof(Scenes).GetMethod(key, BindingFlags.Static | BindingFlags.NonPublic);
			if (main == null) return null;
			SceneSpec spec = (SceneSpec)main.Invoke(null, null);
			foreach (MethodInfo part in typeof(Scenes).GetMethods(BindingFlags.Static | BindingFlags.NonPublic).Where(m => m.Name.StartsWith(key + "_")).OrderBy(m => m.Name))
				part.Invoke(null, new object[] { spec });
			return spec;
		}

		static readonly string[] names = { "StartScene", "Synopsis", "GunSelect", "Lobby Main", "Play Search", "Result Search", "Lobby Arcade", "Play Arcade", "Play Raid", "TestMap", "test_box" };

		public static SceneSpec Current { get; private set; } = new SceneSpec();

		public static void Build(string name)
		{
			Current = Spec(name) ?? throw new HostException("no scene " + name);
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
			SceneSpec spec = Current.Prefabs.ContainsKey(path) ? Current : names.Select(Spec).FirstOrDefault(s => s != null && s.Prefabs.ContainsKey(path));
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
