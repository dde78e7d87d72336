// Stand-in for Unity's UnityEngine.UI.Selectable, Button, Toggle and Slider: the controls' state and Button's click event.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Selectable : UIBehaviour
	{
		public bool interactable { get; set; } = true;
	}

	public class Button : Selectable
	{
		public UnityEvent onClick { get; set; } = new UnityEvent();
	}

	public class Toggle : Selectable
	{
		public bool isOn { get; set; }
	}

	public class Slider : Selectable
	{
		float valueHeld;

		public virtual float value
		{
			get { return valueHeld; }
			set { valueHeld = Mathf.Clamp01(value); }
		}
	}
}
