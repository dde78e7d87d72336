// Stand-in for Unity's UnityEngine.UI.Image: holds its sprite; SetNativeSize sizes it to the sprite.
namespace UnityEngine.UI
{
	public class Image : MaskableGraphic
	{
		public Sprite sprite { get; set; }

		public virtual void SetNativeSize()
		{
			RectTransform rt = transform as RectTransform;
			if (sprite == null || rt == null) return;
			rt.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
		}
	}
}
