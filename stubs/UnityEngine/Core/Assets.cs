// Stand-in for Unity's asset types: blank placeholders that hold what is set; nothing is drawn or heard.
namespace UnityEngine
{
	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class Sprite : Object
	{
		public Texture2D texture;
		public Rect rect;

		/// <summary>
		/// The pivot is dropped here; Unity's sprite keeps it.
		/// </summary>
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			return new Sprite { texture = texture, rect = rect, name = texture != null ? texture.name : "" };
		}
	}

	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a shader here; Unity returns null for one it can't find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = Color.white;
		public Shader shader;

		public Material() { }
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source)
		{
			mainTexture = source.mainTexture; color = source.color; shader = source.shader;
			foreach (var pair in source.colors) colors[pair.Key] = pair.Value;
		}

		readonly System.Collections.Generic.Dictionary<string, Color> colors = new System.Collections.Generic.Dictionary<string, Color>();

		public Color GetColor(string name) { return name == "_Color" ? color : colors.TryGetValue(name, out Color c) ? c : Color.white; }

		public void SetColor(string name, Color value) { if (name == "_Color") color = value; else colors[name] = value; }
	}

	public class AudioClip : Object
	{
		public float length;
	}
}
