// Stand-in for DOTween's shortcut extensions (DG.Tweening.ShortcutExtensions and its UI/audio modules): DO... tweens on Unity objects, and DOKill.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	/// <summary>
	/// Each DO shortcut wraps Tweener.Make with the target object as the tween's target, so DOKill
	/// or a destroyed target stops it. DOMove and DOLocalMove ignore their snapping argument.
	/// </summary>
	public static class ShortcutExtensions
	{
		static float Snap(float v, bool snapping) { return snapping ? Mathf.Round(v) : v; }

		static float DeltaAngle(float from, float to)
		{
			float d = ((to - from) % 360f + 540f) % 360f - 180f;
			return d == -180f ? 180f : d;
		}

		static Tweener Axis(Object target, System.Func<float> get, System.Action<float> set, float endValue, float duration, bool snapping = false)
		{
			return Tweener.Make(target, get, v => set(Snap(v, snapping)), endValue, duration, Lerp.Float, (a, b) => a + b);
		}

		static Tweener Vector(Object target, System.Func<Vector3> get, System.Action<Vector3> set, Vector3 endValue, float duration)
		{
			return Tweener.Make(target, get, set, endValue, duration, Lerp.Vector3, (a, b) => a + b);
		}

		static Tweener Rotation(Object target, System.Func<Vector3> get, System.Action<Vector3> set, Vector3 endValue, float duration, RotateMode mode)
		{
			Tweener t = null;
			t = Tweener.Make(target, get, set, endValue, duration, (from, to, p) =>
			{
				Vector3 change = to - from;
				if (mode == RotateMode.Fast && !t.relative)
					change = new Vector3(DeltaAngle(from.x, to.x), DeltaAngle(from.y, to.y), DeltaAngle(from.z, to.z));
				return from + change * p;
			}, (a, b) => a + b);
			return t;
		}

		/// <summary>
		/// snapping is not used here, so positions stay fractional, unlike DOTween, which rounds
		/// every value to an integer when snapping is true.
		/// </summary>
		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return Vector(target, () => target.position, v => target.position = v, endValue, duration);
		}

		public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return Axis(target, () => target.position.x, x => { Vector3 p = target.position; p.x = x; target.position = p; }, endValue, duration, snapping);
		}

		/// <summary>
		/// snapping is ignored here too, as in DOMove.
		/// </summary>
		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return Vector(target, () => target.localPosition, v => target.localPosition = v, endValue, duration);
		}

		public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return Axis(target, () => target.localPosition.x, x => { Vector3 p = target.localPosition; p.x = x; target.localPosition = p; }, endValue, duration, snapping);
		}

		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return Axis(target, () => target.localPosition.y, y => { Vector3 p = target.localPosition; p.y = y; target.localPosition = p; }, endValue, duration, snapping);
		}

		public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
		{
			return Axis(target, () => target.anchoredPosition.x, x => { Vector2 p = target.anchoredPosition; p.x = x; target.anchoredPosition = p; }, endValue, duration, snapping);
		}

		public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
		{
			return Axis(target, () => target.anchoredPosition.y, y => { Vector2 p = target.anchoredPosition; p.y = y; target.anchoredPosition = p; }, endValue, duration, snapping);
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return Vector(target, () => target.localScale, v => target.localScale = v, endValue, duration);
		}

		public static Tweener DOScale(this Transform target, float endValue, float duration)
		{
			return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
		}

		public static Tweener DOScaleX(this Transform target, float endValue, float duration)
		{
			return Axis(target, () => target.localScale.x, x => { Vector3 s = target.localScale; s.x = x; target.localScale = s; }, endValue, duration);
		}

		public static Tweener DOScaleY(this Transform target, float endValue, float duration)
		{
			return Axis(target, () => target.localScale.y, y => { Vector3 s = target.localScale; s.y = y; target.localScale = s; }, endValue, duration);
		}

		public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return Rotation(target, () => target.eulerAngles, v => target.eulerAngles = v, endValue, duration, mode);
		}

		public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return Rotation(target, () => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration, mode);
		}

		public static Tweener DOFade(this Graphic target, float endValue, float duration)
		{
			return Axis(target, () => target.color.a, a => { Color c = target.color; c.a = a; target.color = c; }, endValue, duration);
		}

		public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
		{
			return Axis(target, () => target.alpha, a => target.alpha = a, endValue, duration);
		}

		public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
		{
			return Axis(target, () => target.color.a, a => { Color c = target.color; c.a = a; target.color = c; }, endValue, duration);
		}

		public static Tweener DOFade(this AudioSource target, float endValue, float duration)
		{
			return Axis(target, () => target.volume, v => target.volume = Mathf.Clamp01(v), endValue, duration);
		}

		public static Tweener DOColor(this Graphic target, Color endValue, float duration)
		{
			return Tweener.Make(target, () => target.color, c => target.color = c, endValue, duration, Lerp.Color, (a, b) => a + b);
		}

		public static Tweener DOColor(this Material target, Color endValue, string property, float duration)
		{
			return Tweener.Make(target, () => target.GetColor(property), c => target.SetColor(property, c), endValue, duration, Lerp.Color, (a, b) => a + b);
		}

		public static int DOKill(this Component target, bool complete = false)
		{
			return TweenRunner.Kill(target, complete);
		}
	}
}
