// Stand-in for Unity's UnityEngine.Physics2D, RaycastHit2D and Collision2D: rays and contact messages against the active 2D colliders' boxes.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Every collider is an unrotated box here, and contacts are checked each frame with no
	/// Rigidbody2D needed; only OnTriggerEnter2D and OnCollisionEnter2D are sent, never the Stay or
	/// Exit messages that Unity also sends.
	/// </summary>
	public struct RaycastHit2D
	{
		internal float distance;

		public Collider2D collider { get; internal set; }
		public Vector2 point { get; internal set; }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}

	public class Collision2D
	{
		public Collider2D collider { get; internal set; }
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public static class Physics2D
	{
		static HashSet<(int, int)> touching = new HashSet<(int, int)>();

		static Collider2D[] ActiveColliders() { return Object.FindObjectsOfType<Collider2D>().Where(c => c.isActiveAndEnabled).ToArray(); }

		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
		{
			return RaycastAll(origin, direction, distance, layerMask).FirstOrDefault();
		}

		public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance, int layerMask)
		{
			List<RaycastHit2D> hits = new List<RaycastHit2D>();
			if (direction == Vector2.zero) return hits.ToArray();
			Vector2 dir = direction.normalized;
			foreach (Collider2D c in ActiveColliders())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				c.GetBox(out Vector2 min, out Vector2 max);
				float enter = 0f, exit = distance;
				if (Slab(origin.x, dir.x, min.x, max.x, ref enter, ref exit) && Slab(origin.y, dir.y, min.y, max.y, ref enter, ref exit))
					hits.Add(new RaycastHit2D { collider = c, point = origin + dir * enter, distance = enter });
			}
			return hits.OrderBy(h => h.distance).ToArray();
		}

		static bool Slab(float o, float d, float min, float max, ref float enter, ref float exit)
		{
			if (d == 0f) return o >= min && o <= max;
			float t1 = (min - o) / d, t2 = (max - o) / d;
			enter = Mathf.Max(enter, Mathf.Min(t1, t2));
			exit = Mathf.Min(exit, Mathf.Max(t1, t2));
			return enter <= exit;
		}

		internal static void SendContactMessages()
		{
			Collider2D[] colliders = ActiveColliders();
			Vector2[] mins = new Vector2[colliders.Length], maxs = new Vector2[colliders.Length];
			for (int i = 0; i < colliders.Length; i++) colliders[i].GetBox(out mins[i], out maxs[i]);
			HashSet<(int, int)> now = new HashSet<(int, int)>();
			List<(Collider2D, Collider2D)> entered = new List<(Collider2D, Collider2D)>();
			for (int i = 0; i < colliders.Length; i++)
				for (int j = i + 1; j < colliders.Length; j++)
				{
					Collider2D a = colliders[i], b = colliders[j];
					if (a.gameObject == b.gameObject) continue;
					if (mins[i].x > maxs[j].x || mins[j].x > maxs[i].x || mins[i].y > maxs[j].y || mins[j].y > maxs[i].y) continue;
					(int, int) key = (a.GetInstanceID(), b.GetInstanceID());
					now.Add(key);
					if (!touching.Contains(key)) entered.Add((a, b));
				}
			touching = now;
			foreach ((Collider2D a, Collider2D b) in entered)
			{
				if (a.isTrigger || b.isTrigger)
				{
					Send(a, b, "OnTriggerEnter2D", b);
					Send(b, a, "OnTriggerEnter2D", a);
				}
				else
				{
					Send(a, b, "OnCollisionEnter2D", new Collision2D { collider = b });
					Send(b, a, "OnCollisionEnter2D", new Collision2D { collider = a });
				}
			}
		}

		static void Send(Collider2D to, Collider2D other, string message, object arg)
		{
			if (to && other && to.isActiveAndEnabled && other.isActiveAndEnabled)
				to.gameObject.SendMessage(message, arg, SendMessageOptions.DontRequireReceiver);
		}
	}
}
