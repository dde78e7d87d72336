// Stand-in for Unity's Instantiate: clones an object, its children and their components field by field; references inside the clone point into the clone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Cloner
	{
		static readonly object Skip = new object();
		static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
		static readonly Assembly engineAssembly = typeof(Object).Assembly;

		public static Object Clone(Object original, Transform parent, bool placed, Vector3 position, Quaternion rotation, bool worldPositionStays = false)
		{
			if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null)
			{
				Object asset = (Object)Activator.CreateInstance(original.GetType(), true);
				CopyFields(original, asset, new Dictionary<object, object>(ReferenceEqualityComparer.Instance));
				asset.name = original.name + "(Clone)";
				return asset;
			}
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			Engine.Suspend();
			GameObject copy = null;
			try
			{
				GameObject tree = CopyTree(source, map);
				foreach (KeyValuePair<object, object> pair in map)
					if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, map);
				tree.name = source.name + "(Clone)";
				if (parent != null) tree.transform.SetParent(parent, worldPositionStays);
				if (placed)
				{
					tree.transform.position = position;
					tree.transform.rotation = rotation;
				}
				copy = tree;
			}
			finally
			{
				Engine.Resume(copy != null ? new[] { copy } : new GameObject[0]);
			}
			return (Object)map[original];
		}

		static GameObject CopyTree(GameObject source, Dictionary<object, object> map)
		{
			Transform st = source.transform;
			GameObject go = st is RectTransform ? new GameObject(source.name, new RectTransform()) : new GameObject(source.name);
			map[source] = go;
			map[st] = go.transform;
			go.transform.localPosition = st.localPosition;
			go.transform.localRotation = st.localRotation;
			go.transform.localScale = st.localScale;
			if (st is RectTransform rt) CopyFields(rt, go.transform, map);
			go.activeSelfValue = source.activeSelfValue;
			go.tag = source.tag;
			go.layer = source.layer;
			foreach (Component c in source.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component clone = (Component)Activator.CreateInstance(c.GetType(), true);
				clone.Attach(go);
				if (c is Behaviour b) ((Behaviour)clone).enabledValueRaw = b.enabledValueRaw;
				map[c] = clone;
			}
			foreach (Transform child in st.children)
			{
				GameObject childCopy = CopyTree(child.gameObject, map);
				childCopy.transform.parentTransform = go.transform;
				go.transform.children.Add(childCopy.transform);
			}
			return go;
		}

		static void CopyFields(object from, object to, Dictionary<object, object> map)
		{
			for (Type t = from.GetType(); t != null && t != typeof(object); t = t.BaseType)
			{
				if (t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(Transform)) break;
				bool engineType = t.Assembly == engineAssembly;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized) continue;
					if (!engineType && !f.IsPublic && !f.IsDefined(typeof(SerializeField))) continue;
					object value = Remap(f.GetValue(from), map, 0, engineType);
					if (value != Skip) f.SetValue(to, value);
				}
			}
		}

		static object Remap(object value, Dictionary<object, object> map, int depth, bool engineType)
		{
			if (value == null) return null;
			if (value is Object o) return map.TryGetValue(o, out object mapped) ? mapped : o;
			Type t = value.GetType();
			if (t.IsValueType || value is string) return value;
			// A UnityEvent field keeps whatever the fresh instance holds, unlike Unity, whose
			// Instantiate copies the event's persistent listeners.
			if (value is Delegate || t.FullName.StartsWith("UnityEngine.Events.")) return Skip;
			if (depth > 8) return Skip;
			if (value is Array array)
			{
				Array copy = Array.CreateInstance(t.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++)
				{
					object v = Remap(array.GetValue(i), map, depth + 1, engineType);
					if (v != Skip) copy.SetValue(v, i);
				}
				return copy;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(t);
				foreach (object item in (IList)value)
				{
					object v = Remap(item, map, depth + 1, engineType);
					list.Add(v == Skip ? null : v);
				}
				return list;
			}
			if (engineType && !t.IsDefined(typeof(SerializableAttribute))) return value;
			if (!t.IsDefined(typeof(SerializableAttribute)) || t.IsGenericType) return Skip;
			// Every field of a nested serializable object is copied, private ones too, whereas
			// Unity carries over only the fields it serializes.
			object clone = memberwiseClone.Invoke(value, null);
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (f.FieldType.IsValueType || f.FieldType == typeof(string)) continue;
				object v = Remap(f.GetValue(value), map, depth + 1, engineType);
				f.SetValue(clone, v == Skip ? null : v);
			}
			return clone;
		}
	}
}
