// Stand-in for Unity's UnityEngine.Camera: the main camera and its orthographic screen-to-world arithmetic (nothing is rendered).
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// main falls back to an untagged camera; Unity gives null then.
	/// </summary>
	public class Camera : Behaviour
	{
		public float orthographicSize { get; set; } = 5f;

		public static Camera main
		{
			get
			{
				Camera[] cameras = FindObjectsOfType<Camera>().Where(c => c.isActiveAndEnabled).ToArray();
				return cameras.FirstOrDefault(c => c.CompareTag("MainCamera")) ?? cameras.FirstOrDefault();
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float unitsPerPixel = orthographicSize / (Screen.height * 0.5f);
			Vector3 p = transform.position;
			return new Vector3(p.x + (position.x - Screen.width * 0.5f) * unitsPerPixel, p.y + (position.y - Screen.height * 0.5f) * unitsPerPixel, p.z + position.z);
		}
	}
}
