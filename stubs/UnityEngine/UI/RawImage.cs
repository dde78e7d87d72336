// Stand-in for Unity's UnityEngine.UI.RawImage: holds its texture.
namespace UnityEngine.UI
{
	public class RawImage : MaskableGraphic
	{
		public Texture texture { get; set; }
	}
}
