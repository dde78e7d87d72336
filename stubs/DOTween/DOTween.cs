// Stand-in for DOTween (DG.Tweening): tweens run over simulated time, ticked by the engine's frame loop, and end on their end value.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	/// <summary>
	/// Tweens register when they are made and step by Time.deltaTime on each engine frame, reading
	/// their start value once any delay ends. SetUpdate and the Flash eases do less than in
	/// DOTween, as noted where they are defined.
	/// </summary>
	public delegate void TweenCallback();

	public enum Ease { Linear, OutSine, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic, OutQuart, OutExpo, InOutCirc, OutElastic, InBack, OutBack, InFlash, OutFlash, InOutFlash }

	public enum LoopType { Restart, Yoyo }

	public enum RotateMode { Fast, FastBeyond360 }

	public enum UpdateType { Fixed }

	public abstract class Tween
	{
		internal UnityEngine.Object target;
		internal bool hasTarget;
		internal float duration, delay, elapsed;
		internal Ease ease = Ease.OutQuad;
		internal int loops = 1;
		internal LoopType loopType;
		internal bool relative, started, active = true, background;
		internal TweenCallback onComplete;
		internal object id;

		internal abstract void Begin();
		internal abstract void Apply(float position);

		internal void Step(float dt)
		{
			elapsed += dt;
			if (!started)
			{
				if (elapsed < delay) return;
				elapsed -= delay;
				started = true;
				Begin();
			}
			if (duration <= 0f && loops < 0) { Apply(1f); return; }
			if (loops >= 0 && elapsed >= duration * loops)
			{
				bool backAtStart = loopType == LoopType.Yoyo && loops % 2 == 0 && duration > 0f;
				Apply(backAtStart ? 0f : 1f);
				Complete();
				return;
			}
			int loop = (int)(elapsed / duration);
			float t = (elapsed - loop * duration) / duration;
			if (loopType == LoopType.Yoyo && loop % 2 == 1) t = 1f - t;
			Apply(Easing.Evaluate(ease, t));
		}

		internal void Complete()
		{
			active = false;
			if (onComplete == null) return;
			try { onComplete(); }
			catch (Exception e) { Debug.LogError("DOTween OnComplete callback error: " + e); }
		}

		internal bool TargetGone { get { return hasTarget && target == null; } }
	}

	public class Tweener : Tween
	{
		internal Action begin;
		internal Action<float> apply;

		internal override void Begin() { begin(); }
		internal override void Apply(float position) { apply(position); }

		internal static Tweener Make<T>(UnityEngine.Object target, Func<T> get, Action<T> set, T endValue, float duration, Func<T, T, float, T> lerp, Func<T, T, T> add)
		{
			var t = new Tweener { target = target, hasTarget = !ReferenceEquals(target, null), duration = duration };
			t.begin = () =>
			{
				T from = get();
				T to = t.relative ? add(from, endValue) : endValue;
				t.apply = p => set(lerp(from, to, p));
			};
			TweenRunner.Add(t);
			return t;
		}
	}

	public static class DOTween
	{
		public static Tweener To(Func<float> getter, Action<float> setter, float endValue, float duration)
		{
			return Tweener.Make(null, getter, setter, endValue, duration, Lerp.Float, (a, b) => a + b);
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
		public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
		public static T SetLoops<T>(this T t, int loops) where T : Tween { t.loops = loops; return t; }
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
		public static T SetRelative<T>(this T t) where T : Tween { return t.SetRelative(true); }
		public static T SetRelative<T>(this T t, bool isRelative) where T : Tween { if (!t.started) t.relative = isRelative; return t; }
		/// <summary>
		/// The update type is ignored here, so a tween set to UpdateType.Fixed still advances in
		/// the per-frame Tick by Time.deltaTime, unlike DOTween, which steps it in the fixed
		/// update.
		/// </summary>
		public static T SetUpdate<T>(this T t, UpdateType updateType) where T : Tween { return t; }
		public static T SetId<T>(this T t, object id) where T : Tween { t.id = id; return t; }
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
	}

	internal static class TweenRunner
	{
		static readonly List<Tween> tweens = new List<Tween>();
		static readonly Func<bool> pending = () => Time.timeScale > 0f && tweens.Exists(t => t.active && t.loops >= 0 && !t.background);

		internal static void Add(Tween t)
		{
			Engine.OnFrame -= Tick;
			Engine.OnFrame += Tick;
			Engine.OnReset -= tweens.Clear;
			Engine.OnReset += tweens.Clear;
			Engine.OnBackground -= ToBackground;
			Engine.OnBackground += ToBackground;
			if (!Engine.PendingChecks.Contains(pending)) Engine.PendingChecks.Add(pending);
			t.background = Engine.InBackground;
			tweens.Add(t);
		}

		internal static int Kill(UnityEngine.Object target, bool complete)
		{
			int n = 0;
			foreach (Tween t in tweens.ToArray())
			{
				if (!t.active || !ReferenceEquals(t.target, target)) continue;
				n++;
				if (!complete) { t.active = false; continue; }
				if (!t.started) { t.started = true; t.Begin(); }
				t.Apply(t.loopType == LoopType.Yoyo && t.loops > 0 && t.loops % 2 == 0 ? 0f : 1f);
				t.Complete();
			}
			tweens.RemoveAll(t => !t.active);
			return n;
		}

		static void ToBackground() { foreach (Tween t in tweens) t.background = true; }

		static void Tick()
		{
			foreach (Tween t in tweens.ToArray())
			{
				if (!t.active) continue;
				if (t.TargetGone) { t.active = false; continue; }
				Engine.InBackground = t.background;
				t.Step(Time.deltaTime);
				Engine.InBackground = false;
			}
			tweens.RemoveAll(t => !t.active);
		}
	}

	internal static class Lerp
	{
		internal static float Float(float a, float b, float t) { return a + (b - a) * t; }
		internal static Vector3 Vector3(Vector3 a, Vector3 b, float t) { return a + (b - a) * t; }
		internal static Color Color(Color a, Color b, float t) { return new Color(Float(a.r, b.r, t), Float(a.g, b.g, t), Float(a.b, b.b, t), Float(a.a, b.a, t)); }
	}

	internal static class Easing
	{
		internal static float Evaluate(Ease ease, float t)
		{
			const float s = 1.70158f;
			switch (ease)
			{
				case Ease.Linear: return t;
				case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
				// OutFlash gets the OutQuad curve here, and InFlash and InOutFlash below are plain
				// quadratics too, so none of them flashes as DOTween's Flash eases do.
				case Ease.OutQuad: case Ease.OutFlash: return t * (2f - t);
				case Ease.InFlash: return t * t;
				case Ease.InOutQuad: case Ease.InOutFlash: return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
				case Ease.InCubic: return t * t * t;
				case Ease.OutCubic: { float u = t - 1f; return u * u * u + 1f; }
				case Ease.InOutCubic: return t < 0.5f ? 4f * t * t * t : 1f + 4f * (t - 1f) * (t - 1f) * (t - 1f);
				case Ease.OutQuart: { float u = t - 1f; return 1f - u * u * u * u; }
				case Ease.OutExpo: return t >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * t);
				case Ease.InOutCirc: return t < 0.5f ? (1f - (float)Math.Sqrt(1f - 4f * t * t)) / 2f : ((float)Math.Sqrt(1f - (2f * t - 2f) * (2f * t - 2f)) + 1f) / 2f;
				case Ease.OutElastic: return t <= 0f || t >= 1f ? t : (float)(Math.Pow(2, -10 * t) * Math.Sin((t * 10 - 0.75) * (2 * Math.PI / 3)) + 1);
				case Ease.InBack: return t * t * ((s + 1f) * t - s);
				case Ease.OutBack: { float u = t - 1f; return u * u * ((s + 1f) * u + s) + 1f; }
				default: return t;
			}
		}
	}
}
