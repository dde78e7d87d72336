// Stand-in for Unity's UnityEngine.Animator and its RuntimeAnimatorController: keeps the parameters set and the playback speed,
// and plays the events of its controller's clips (the controller assets are missing; the host gives their events): nothing is animated.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class RuntimeAnimatorController : Object
	{
		// Each state's clip events: the state ("" the default one, else the trigger or bool that starts it) -> (time in seconds, method), in time order.
		public Dictionary<string, (float time, string function)[]> states;
	}

	public class Animator : Behaviour
	{
		static readonly List<Animator> all = new List<Animator>();
		static readonly Func<bool> pending = () => Time.timeScale > 0f && all.Exists(a => a.Sending && !a.background);

		readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

		[NonSerialized] string state;
		[NonSerialized] (float time, string function)[] playing;
		[NonSerialized] float clipTime;
		[NonSerialized] int next;
		[NonSerialized] bool live;
		// Started by background work, or going on when the host last moved all work there: not pending.
		[NonSerialized] bool background;

		public float speed { get; set; } = 1f;

		public RuntimeAnimatorController runtimeAnimatorController { get; set; }

		static Animator()
		{
			Engine.OnFrame += Tick;
			Engine.OnReset += all.Clear;
			Engine.OnBackground += () => all.ForEach(a => a.background = true);
			Engine.PendingChecks.Add(pending);
		}

		internal override void Attach(GameObject go)
		{
			base.Attach(go);
			all.Add(this);
		}

		public void SetBool(string name, bool value)
		{
			if (value && state != name) Play(name);
			else if (!value && state == name) Play("");
			parameters[name] = value;
		}
		public void SetFloat(string name, float value) { parameters[name] = value; }
		public void SetTrigger(string name) { parameters[name] = true; Play(name); }
		public bool GetBool(string name) { return parameters.TryGetValue(name, out object v) && v is bool b && b; }

		bool InScene { get { return !destroyed && isActiveAndEnabled && !gameObject.transform.root.gameObject.isAsset; } }

		// A clip still has events to send: the playing one, or the default state's on an object just enabled.
		bool Sending
		{
			get
			{
				if (!InScene) return false;
				if (live) return playing != null && next < playing.Length;
				return runtimeAnimatorController?.states != null && runtimeAnimatorController.states.TryGetValue("", out (float time, string function)[] clip) && clip.Length > 0;
			}
		}

		// A state's clip starts from its beginning; a state without a clip plays no events.
		void Play(string name)
		{
			Dictionary<string, (float time, string function)[]> states = runtimeAnimatorController?.states;
			if (states == null || (name != "" && !states.ContainsKey(name)) || !InScene) return;
			live = true;
			background = Engine.InBackground;
			state = name;
			states.TryGetValue(name, out playing);
			clipTime = 0f;
			next = 0;
		}

		// Each frame, after Update: an object just enabled starts its default state; the playing clip moves on by deltaTime times speed
		// and sends each event it passes to its object's scripts.
		static void Tick()
		{
			all.RemoveAll(a => a.destroyed);
			foreach (Animator a in all.ToArray())
			{
				if (!a.InScene) { a.live = false; continue; }
				if (!a.live) a.Play("");
				if (a.playing == null) continue;
				(float time, string function)[] clip = a.playing;
				a.clipTime += Time.deltaTime * a.speed;
				Engine.InBackground = a.background;
				while (a.playing == clip && a.next < clip.Length && clip[a.next].time <= a.clipTime + 1e-4f && a.InScene)
					a.gameObject.SendMessage(clip[a.next++].function);
				Engine.InBackground = false;
			}
		}
	}
}
