// Stand-in for Unity's UnityEngine.Collider2D, BoxCollider2D and CircleCollider2D: an axis-aligned box around the transform for Physics2D.
namespace UnityEngine
{
	/// <summary>
	/// A circle collides as its bounding square here, and no collider has an offset.
	/// </summary>
	public class Collider2D : Behaviour
	{
		static Collider2D() { Engine.OnFrame += Physics2D.SendContactMessages; }

		public bool isTrigger { get; set; }

		internal virtual Vector2 extent { get { return Vector2.one; } }

		internal void GetBox(out Vector2 min, out Vector2 max)
		{
			Vector3 scale = transform.lossyScale;
			Vector2 half = new Vector2(Mathf.Abs(extent.x * scale.x), Mathf.Abs(extent.y * scale.y)) * 0.5f;
			min = (Vector2)transform.position - half;
			max = (Vector2)transform.position + half;
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size { get; set; } = Vector2.one;

		internal override Vector2 extent { get { return size; } }
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius { get; set; } = 0.5f;

		internal override Vector2 extent { get { return Vector2.one * radius * 2f; } }
	}
}
