// Stand-in for TextMesh Pro (TMPro): text components holding their text and colour, and TMP_InputField with its text, its value-changed and end-edit events.
using System;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
	public abstract class TMP_Text : MaskableGraphic
	{
		public virtual string text { get; set; } = "";
	}

	public class TextMeshProUGUI : TMP_Text
	{
	}

	public class TextMeshPro : TMP_Text
	{
	}

	public class TMP_InputField : Selectable
	{
		public class SubmitEvent : UnityEvent<string> { }

		public class OnChangeEvent : UnityEvent<string> { }

		string value = "";
		// Setting the text, as typing does, tells onValueChanged.
		public string text { get { return value; } set { if (this.value == value) return; this.value = value; onValueChanged.Invoke(value); } }
		[field: NonSerialized]
		public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
		[field: NonSerialized]
		public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
	}
}
