// Fills the serialized fields a scene builder leaves empty, as Unity's loader would from the scene:
// with the scene's object of that type if it has one, else with a new blank GameObject carrying that component.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Host
{
	public class Filler
	{
		static readonly Assembly game = typeof(World).Assembly;
		readonly SceneSpec spec;
		readonly List<Component> scripts = new List<Component>();
		readonly Queue<Component> todo = new Queue<Component>();

		public Filler(SceneSpec spec) { this.spec = spec; }

		// Adds a component and what the spec says stands beside it, and its Animator's controller.
		public Component AddWith(GameObject go, Type type, string key)
		{
			Component c = go.AddComponent(type);
			foreach (string k in new[] { type.Name, key })
			{
				if (k != null && spec.With.TryGetValue(k, out Type[] others))
					foreach (Type other in others)
						if (go.GetComponent(other) == null) Add(go.AddComponent(other));
				if (k != null && spec.Clips.TryGetValue(k, out RuntimeAnimatorController controller)) go.GetComponent<Animator>().runtimeAnimatorController = controller;
			}
			return c;
		}

		// The scene's script of a type.
		public T Get<T>() where T : Component { return scripts.OfType<T>().FirstOrDefault(); }

		public void Add(Component c)
		{
			if (c.GetType().Assembly != game) return;
			scripts.Add(c);
			todo.Enqueue(c);
		}

		public void FillAll()
		{
			while (todo.Count > 0) Fill(todo.Dequeue());
		}

		static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t.Assembly == game; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsNotSerialized && !f.IsInitOnly)
						yield return f;
		}

		static bool IsSceneType(Type t) { return t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t); }

		void Fill(Component owner)
		{
			foreach (FieldInfo f in SerializedFields(owner.GetType()))
			{
				Type ft = f.FieldType;
				string key = f.DeclaringType.Name + "." + f.Name;
				if (spec.Empty.Contains(key)) continue;
				if (IsSceneType(ft))
				{
					if (!(f.GetValue(owner) is UnityEngine.Object o && o)) f.SetValue(owner, Resolve(ft, owner, f.Name, key));
				}
				else if (f.GetValue(owner) is object value && !(value is IList empty && empty.Count == 0 && spec.Sizes.ContainsKey(key))) continue;
				else if (ft == typeof(string)) f.SetValue(owner, "");
				else if (ft.IsArray)
				{
					spec.Sizes.TryGetValue(key, out int size);
					Type et = ft.GetElementType();
					Array array = Array.CreateInstance(et, size);
					for (int i = 0; i < size; i++) array.SetValue(Element(et, owner, f.Name + i, key), i);
					f.SetValue(owner, array);
				}
				else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
				{
					spec.Sizes.TryGetValue(key, out int size);
					Type et = ft.GetGenericArguments()[0];
					IList list = (IList)Activator.CreateInstance(ft);
					for (int i = 0; i < size; i++) list.Add(Element(et, owner, f.Name + i, key));
					f.SetValue(owner, list);
				}
				else if (ft.IsClass && ft.IsDefined(typeof(SerializableAttribute)) && ft.GetConstructor(Type.EmptyTypes) != null)
					f.SetValue(owner, Activator.CreateInstance(ft));
			}
		}

		object Element(Type type, Component owner, string name, string key)
		{
			if (IsSceneType(type)) return Resolve(type, owner, name, key, true);
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}

		object Resolve(Type type, Component owner, string name, string key, bool element = false)
		{
			if (spec.Prefabs.TryGetValue(key, out Type carried))
			{
				GameObject prefab = new GameObject(name);
				Add(AddWith(prefab, carried, key));
				Engine.MakeAsset(prefab);
				return type == typeof(GameObject) ? prefab : (object)prefab.GetComponent(type);
			}
			if (type == typeof(GameObject) || type == typeof(Transform) || type == typeof(RectTransform))
			{
				GameObject blank = type == typeof(RectTransform) ? NewChild(owner, name, true) : NewChild(owner, name, false);
				if (spec.With.TryGetValue(key, out Type[] extra))
				{
					foreach (Type t in extra) Add(blank.AddComponent(t));
					if (extra.Any(t => t.Assembly == game) && !spec.Active.Contains(key)) blank.SetActive(false);
				}
				return type == typeof(GameObject) ? (object)blank : blank.transform;
			}
			if (type.Assembly == game && !element)
			{
				Component existing = scripts.FirstOrDefault(s => type.IsInstanceOfType(s) && s);
				if (existing != null) return existing;
			}
			GameObject go = NewChild(owner, name, false);
			Component c = AddWith(go, type, key);
			if (type.Assembly == game && !spec.Active.Contains(key)) go.SetActive(false);
			Add(c);
			return c;
		}

		static GameObject NewChild(Component owner, string name, bool rect)
		{
			GameObject go = new GameObject(name);
			if (rect) go.AddComponent<RectTransform>();
			go.transform.SetParent(owner.transform, false);
			return go;
		}
	}
}
