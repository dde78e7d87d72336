// The toast panel: each toast shows its text for dealyTime seconds, then hides.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

/// <summary>
/// Shows a text on one of three labels and hides it after a delay, keeping one hide coroutine per
/// label.
/// </summary>
public class PanelTextAlram : MonoBehaviour
{
	public TextMeshProUGUI textBottom;

	public TextMeshProUGUI textMiddle;

	public TextMeshProUGUI textTutorial;

	public float dealyTime = 2.0f;

	Dictionary<TextMeshProUGUI, Coroutine> hides = new Dictionary<TextMeshProUGUI, Coroutine>();

	public void Show(TextMeshProUGUI _toast, string _text, Color _color)
	{
		_toast.text = _text;
		_toast.color = _color;
		_toast.gameObject.SetActive(true);

		Coroutine co;
		// Because the old timer is stopped, a label shown twice stays up for dealyTime after the
		// latest Show, not after the first.
		if (hides.TryGetValue(_toast, out co))
		{
			StopCoroutine(co);
		}
		hides[_toast] = StartCoroutine(HideCo(_toast, dealyTime));
		// A dealyTime set before Show applies to that one toast only, and then goes back to 2
		// seconds.
		dealyTime = 2.0f;
	}

	IEnumerator HideCo(TextMeshProUGUI _toast, float _time)
	{
		yield return new WaitForSecondsRealtime(_time);
		_toast.gameObject.SetActive(false);
	}
}
