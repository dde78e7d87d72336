// Stand-in for Unity's player loop: the live objects, the lifecycle messages, coroutines, Invoke, deferred Destroy, scene loading, and the work still pending (background work aside).
// The host (host/) drives it frame by frame; it is not part of Unity's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Every frame is this one fixed step, passed to Time.Advance, whereas Unity's frames last
		/// as long as they really take.
		/// </summary>
		public const float FrameStep = 1f / 30f;
		public static event Action OnFrame;
		// Raised by Reset, for stand-ins that keep work of their own.
		public static event Action OnReset;
		public static readonly List<Func<bool>> PendingChecks = new List<Func<bool>>();
		// Raised by ToBackground, for stand-ins that keep work of their own.
		public static event Action OnBackground;
		// True while background work runs: what it starts is background too.
		public static bool InBackground { get; set; }
		public static Action<string> SceneBuilder;

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
		static readonly List<DestroyEntry> destroys = new List<DestroyEntry>();
		static readonly Dictionary<Type, Dictionary<string, MethodInfo>> methods = new Dictionary<Type, Dictionary<string, MethodInfo>>();
		static int suspended;
		static Coroutine stepping;
		static string pendingScene;
		static bool sceneJustLoaded;

		internal static string activeScene = "";

		class InvokeEntry
		{
			public MonoBehaviour owner;
			public string name;
			public float at, repeat;
			public bool background;
		}

		class DestroyEntry
		{
			public Object obj;
			public float at;
			public bool background;
		}

		internal static void Register(GameObject go) { objects.Add(go); }

		// A prefab: kept out of the scene (no messages, not found, not ended by a scene load) until instantiated.
		public static void MakeAsset(GameObject root)
		{
			root.isAsset = true;
			objects.Remove(root);
			foreach (Transform child in root.transform.children) MakeAsset(child.gameObject);
		}

		public static GameObject[] LiveObjects() { return objects.Where(o => !o.destroyed && !o.transform.root.gameObject.isAsset).ToArray(); }

		public static GameObject[] RootObjects() { return objects.Where(o => !o.destroyed && o.transform.parentTransform == null).ToArray(); }

		internal static IEnumerable<Object> FindObjects(Type type)
		{
			foreach (GameObject go in LiveObjects())
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) yield return go;
				foreach (Component c in go.components.ToArray())
					if (!c.destroyed && type.IsInstanceOfType(c)) yield return c;
			}
		}

		// Scene building: while suspended, added components and activation send no messages; Resume sends Awake and OnEnable to what is active.
		public static void Suspend() { suspended++; }

		public static void Resume(IEnumerable<GameObject> built)
		{
			suspended--;
			foreach (GameObject go in built.ToArray())
				if (go.transform.parentTransform == null || !built.Contains(go.transform.parentTransform.gameObject)) WakeTree(go);
		}

		static void WakeTree(GameObject go)
		{
			if (go.destroyed || !go.activeInHierarchy) return;
			foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
			{
				if (go.destroyed || !go.activeInHierarchy) return;
				if (!b.awoken) { b.awoken = true; Send(b, "Awake"); }
				if (b.enabled && !b.destroyed && go.activeInHierarchy) Enable(b);
			}
			foreach (Transform child in go.transform.children.ToArray()) WakeTree(child.gameObject);
		}

		internal static void ComponentAdded(Component c)
		{
			if (suspended > 0 || !(c is MonoBehaviour b) || !c.gameObject.activeInHierarchy) return;
			b.awoken = true;
			Send(b, "Awake");
			if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Enable(b);
		}

		internal static void ActivationChanged(GameObject go, bool nowActive)
		{
			if (suspended > 0) return;
			if (nowActive) WakeTree(go);
			else SleepTree(go);
		}

		static void SleepTree(GameObject go)
		{
			foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
			{
				Disable(b);
				StopCoroutines(b, c => true);
			}
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.activeSelfValue) SleepTree(child.gameObject);
		}

		internal static void Enable(MonoBehaviour b)
		{
			if (b.enabledCalled) return;
			b.enabledCalled = true;
			Send(b, "OnEnable");
		}

		internal static void Disable(MonoBehaviour b)
		{
			if (!b.enabledCalled) return;
			b.enabledCalled = false;
			Send(b, "OnDisable");
		}

		public static MethodInfo FindMethod(Type type, string name)
		{
			if (!methods.TryGetValue(type, out Dictionary<string, MethodInfo> byName)) methods[type] = byName = new Dictionary<string, MethodInfo>();
			if (byName.TryGetValue(name, out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
			{
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == name).OrderBy(m => m.GetParameters().Length).FirstOrDefault();
				if (found != null) break;
			}
			return byName[name] = found;
		}

		public static object Call(object target, MethodInfo m, object[] args)
		{
			try
			{
				if (args == null && m.GetParameters().Length > 0) args = m.GetParameters().Select(p => p.HasDefaultValue ? p.DefaultValue : null).ToArray();
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
				return null;
			}
		}

		public static object Send(MonoBehaviour b, string message)
		{
			MethodInfo m = FindMethod(b.GetType(), message);
			return m == null ? null : Call(b, m, null);
		}

		public static void SendToAll(string message, object value = null)
		{
			foreach (GameObject go in LiveObjects())
				if (go.activeInHierarchy) go.SendMessage(message, value, SendMessageOptions.DontRequireReceiver);
		}

		// Coroutines
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null) return null;
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			// A routine that starts itself anew from inside itself loops for ever: it is background from the start.
			bool loop = stepping != null && stepping.owner == (object)owner && stepping.stack.Peek().GetType() == routine.GetType();
			Coroutine c = new Coroutine { owner = owner, root = routine, background = InBackground || loop };
			c.stack.Push(routine);
			coroutines.Add(c);
			Step(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			c.wait = null;
			c.waitKind = Coroutine.Wait.NextFrame;
			while (!c.done)
			{
				if (c.stack.Count == 0) { c.done = true; break; }
				IEnumerator top = c.stack.Peek();
				bool moved;
				Coroutine outer = stepping;
				stepping = c;
				try { moved = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); c.done = true; break; }
				finally { stepping = outer; }
				if (c.done) break;
				if (!moved) { c.stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
				c.wait = y;
				if (y is WaitForSeconds s) { c.waitKind = Coroutine.Wait.Scaled; c.resumeAt = Time.time + s.seconds; }
				else if (y is WaitForSecondsRealtime r) { c.waitKind = Coroutine.Wait.Unscaled; c.resumeAt = Time.unscaledTime + r.waitTime; }
				else if (y is WaitForEndOfFrame) c.waitKind = Coroutine.Wait.EndOfFrame;
				return;
			}
			coroutines.Remove(c);
		}

		static bool Ready(Coroutine c)
		{
			switch (c.waitKind)
			{
				case Coroutine.Wait.Scaled: return Time.time >= c.resumeAt - 1e-4f;
				case Coroutine.Wait.Unscaled: return Time.unscaledTime >= c.resumeAt - 1e-4f;
			}
			if (c.wait is Coroutine other) return other.done;
			if (c.wait is CustomYieldInstruction custom) return !custom.keepWaiting;
			if (c.wait is AsyncOperation op) return op.isDone;
			return true;
		}

		static void ResumeCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.done) continue;
				if (!c.owner || !c.owner.gameObject.activeInHierarchy) { c.done = true; coroutines.Remove(c); continue; }
				if ((c.waitKind == Coroutine.Wait.EndOfFrame) != endOfFrame || !Ready(c)) continue;
				InBackground = c.background;
				Step(c);
				InBackground = false;
			}
		}

		internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
		{
			foreach (Coroutine c in coroutines.Where(c => c.owner == (object)owner && which(c)).ToArray())
			{
				c.done = true;
				coroutines.Remove(c);
			}
		}

		// Invoke
		internal static void AddInvoke(MonoBehaviour owner, string name, float time, float repeat)
		{
			invokes.Add(new InvokeEntry { owner = owner, name = name, at = Time.time + time, repeat = repeat, background = InBackground });
		}

		internal static void CancelInvoke(MonoBehaviour owner, string name)
		{
			invokes.RemoveAll(i => i.owner == (object)owner && (name == null || i.name == name));
		}

		internal static bool IsInvoking(MonoBehaviour owner, string name)
		{
			return invokes.Any(i => i.owner == (object)owner && (name == null || i.name == name));
		}

		static void RunInvokes()
		{
			foreach (InvokeEntry i in invokes.ToArray())
			{
				if (!invokes.Contains(i) || Time.time < i.at - 1e-4f) continue;
				if (!i.owner) { invokes.Remove(i); continue; }
				if (i.repeat < 0) invokes.Remove(i);
				else i.at += Math.Max(i.repeat, FrameStep);
				MethodInfo m = FindMethod(i.owner.GetType(), i.name);
				if (m == null) Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.name + " couldn't be called.");
				else if (i.owner.isActiveAndEnabled || i.repeat < 0)
				{
					InBackground = i.background;
					Call(i.owner, m, null);
					InBackground = false;
				}
			}
		}

		// Destroy
		internal static void ScheduleDestroy(Object obj, float t)
		{
			destroys.Add(new DestroyEntry { obj = obj, at = Time.time + t, background = InBackground });
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject go)
			{
				if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove(go.transform);
				go.transform.parentTransform = null;
				if (go.activeInHierarchy && suspended == 0) SleepTree(go);
				DestroyTree(go);
			}
			else if (obj is Transform) Debug.LogError("Destroying the transform component is not allowed.");
			else if (obj is Component c)
			{
				if (c is MonoBehaviour b) { Disable(b); StopCoroutines(b, x => true); CancelInvoke(b, null); if (b.awoken) Send(b, "OnDestroy"); }
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
			else obj.destroyed = true;
		}

		static void DestroyTree(GameObject go)
		{
			foreach (Transform child in go.transform.children.ToArray()) DestroyTree(child.gameObject);
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour b) { StopCoroutines(b, x => true); CancelInvoke(b, null); if (b.awoken) Send(b, "OnDestroy"); }
				c.destroyed = true;
			}
			go.destroyed = true;
			objects.Remove(go);
		}

		static void RunDestroys()
		{
			foreach (DestroyEntry d in destroys.ToArray())
			{
				if (Time.time < d.at - 1e-4f) continue;
				destroys.Remove(d);
				DestroyNow(d.obj);
			}
		}

		// Scenes
		internal static void RequestScene(string name) { pendingScene = name; }

		public static void LoadSceneNow(string name)
		{
			pendingScene = null;
			foreach (GameObject root in RootObjects())
				if (!root.keepOnLoad) DestroyNow(root);
			destroys.RemoveAll(d => d.obj.destroyed);
			activeScene = name;
			sceneJustLoaded = true;
			if (SceneBuilder != null) SceneBuilder(name);
			else Debug.LogError("Scene '" + name + "' couldn't be loaded: no scene builder.");
		}

		// The frame
		// Work not yet done, leaving out the background.
		public static bool Pending
		{
			get
			{
				return pendingScene != null || sceneJustLoaded || destroys.Any(d => !d.background) || invokes.Any(i => !i.background)
					|| coroutines.Any(c => !c.done && !c.background) || PendingChecks.Any(f => f());
			}
		}

		// All work going on now becomes background: it goes on, but is no longer pending, nor is what it starts.
		public static void ToBackground()
		{
			foreach (Coroutine c in coroutines) c.background = true;
			foreach (InvokeEntry i in invokes) i.background = true;
			foreach (DestroyEntry d in destroys) d.background = true;
			OnBackground?.Invoke();
		}

		public static void Frame()
		{
			Time.Advance(FrameStep);
			sceneJustLoaded = false;
			MonoBehaviour[] live = StartNew();
			// FixedUpdate runs exactly once per frame here; Unity runs it as many times as fixed
			// time steps fit into the frame, zero included.
			Each(live, "FixedUpdate");
			Each(live, "Update");
			ResumeCoroutines(false);
			RunInvokes();
			OnFrame?.Invoke();
			Each(live, "LateUpdate");
			ResumeCoroutines(true);
			// Deferred destroys happen after the end-of-frame coroutines here; Unity carries them
			// out before rendering, so before WaitForEndOfFrame resumes.
			RunDestroys();
			if (pendingScene != null) LoadSceneNow(pendingScene);
			StartNew();
		}

		// Start, before anything else can happen, for each behaviour not yet started, and for those that their Starts create in turn,
		// as Unity starts what a frame created before its next input. Returns the live behaviours once none is left to start.
		static MonoBehaviour[] StartNew()
		{
			while (true)
			{
				MonoBehaviour[] live = Behaviours();
				bool any = false;
				foreach (MonoBehaviour b in live)
				{
					if (b.started || !b.awoken || !b.isActiveAndEnabled || b.destroyed) continue;
					b.started = any = true;
					if (Send(b, "Start") is IEnumerator routine) StartCoroutine(b, routine);
				}
				if (!any) return live;
			}
		}

		static MonoBehaviour[] Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in LiveObjects())
				if (go.activeInHierarchy) list.AddRange(go.GetComponents<MonoBehaviour>());
			return list.ToArray();
		}

		static void Each(MonoBehaviour[] live, string message)
		{
			foreach (MonoBehaviour b in live)
				if (b.started && !b.destroyed && b.isActiveAndEnabled) Send(b, message);
		}

		public static void Quit()
		{
			SendToAll("OnApplicationQuit");
		}

		// Ends every object and all pending work: a fresh player, for tests.
		public static void Reset()
		{
			foreach (GameObject root in RootObjects()) DestroyNow(root);
			objects.Clear();
			coroutines.Clear();
			invokes.Clear();
			destroys.Clear();
			pendingScene = null;
			suspended = 0;
			stepping = null;
			InBackground = false;
			Time.Reset();
			OnReset?.Invoke();
		}
	}
}
