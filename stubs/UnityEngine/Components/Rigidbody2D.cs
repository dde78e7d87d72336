// Stand-in for Unity's UnityEngine.Rigidbody2D: forces and torques change the velocities it holds (no motion is simulated).
namespace UnityEngine
{
	public enum ForceMode2D { Force, Impulse }

	public sealed class Rigidbody2D : Component
	{
		public Vector2 velocity { get; set; }
		public float angularVelocity { get; set; }
		public float gravityScale { get; set; } = 1f;

		public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
		{
			velocity += force * (mode == ForceMode2D.Impulse ? 1f : Time.fixedDeltaTime);
		}

		public void AddTorque(float torque, ForceMode2D mode = ForceMode2D.Force)
		{
			angularVelocity += torque * Mathf.Rad2Deg * (mode == ForceMode2D.Impulse ? 1f : Time.fixedDeltaTime);
		}
	}
}
