// Stand-in for Unity's UnityEngine.UI.Text: holds the text shown.
namespace UnityEngine.UI
{
	public class Text : MaskableGraphic
	{
		public virtual string text { get; set; } = "";
	}
}
