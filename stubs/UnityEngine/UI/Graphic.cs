// Stand-in for Unity's UnityEngine.UI.Graphic and MaskableGraphic: the colour and raycast flag of a UI element (nothing is drawn).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public abstract class Graphic : UIBehaviour
	{
		Color colorValue = Color.white;

		public virtual Color color
		{
			get { return colorValue; }
			set { colorValue = value; }
		}

		public virtual bool raycastTarget { get; set; } = true;
	}

	public abstract class MaskableGraphic : Graphic
	{
	}
}
