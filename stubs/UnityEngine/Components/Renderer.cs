// Stand-in for Unity's UnityEngine.Renderer, SpriteRenderer, LineRenderer and MeshRenderer: hold what is set (nothing is drawn).
using System;

namespace UnityEngine
{
	public class Renderer : Component
	{
		Material sharedMaterialHeld;
		[NonSerialized] Material materialHeld;

		public bool enabled { get; set; } = true;
		public int sortingOrder { get; set; }

		public Material material
		{
			get { return materialHeld ?? (materialHeld = sharedMaterialHeld != null ? new Material(sharedMaterialHeld) : new Material(Shader.Find("Standard"))); }
			set { sharedMaterialHeld = materialHeld = value; }
		}

		/// <summary>
		/// Always a single element built from material, unlike Unity, which gives one per material
		/// slot.
		/// </summary>
		public Material[] materials { get { return new[] { material }; } }
	}

	public class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = Color.white;
	}

	public class LineRenderer : Renderer
	{
		Vector3[] positions = new Vector3[2];

		public void SetPosition(int index, Vector3 position) { positions[index] = position; }
	}

	public class MeshRenderer : Renderer
	{
	}
}
