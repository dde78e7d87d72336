// Stand-in for TextMesh Pro (TMPro): text components holding their text and colour, and TMP_InputField with its text and end-edit event.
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

		public string text { get; set; } = "";
		[field: NonSerialized]
		public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
	}
}
