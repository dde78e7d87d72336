// The game's kept manager: scene loads behind the loading panel, and the toasts.
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using I2.Loc;

/// <summary>
/// Loads scenes and shows toasts through two panels set in the inspector. SceneLoad runs a
/// coroutine that, when fading, turns the loading panel on and waits for its loadingPanel object to
/// become active before calling LoadScene. Each toast method picks one of PanelTextAlram's three
/// labels and a colour and passes them to Show.
/// </summary>
public class GameManager : Singleton<GameManager>
{
	public PanelLoading _PanelLoading;

	public PanelTextAlram _PanelTextAlram;

	public void SceneLoad(string _name, bool isFade = true)
	{
		StartCoroutine(SceneLoadCo(_name, isFade));
	}

	IEnumerator SceneLoadCo(string _name, bool isFade)
	{
		if (isFade)
		{
			_PanelLoading.LoadingOn();
			// This is checked once per frame, and if loadingPanel never turns active, the scene
			// never loads.
			yield return new WaitUntil(() => _PanelLoading.loadingPanel.activeSelf);
		}
		SceneManager.LoadScene(_name);
	}

	public void BottomToast(string _text)
	{
		_PanelTextAlram.Show(_PanelTextAlram.textBottom, _text, Color.white);
	}

	public void BottomWarringToast(string _text)
	{
		_PanelTextAlram.Show(_PanelTextAlram.textBottom, _text, Color.red);
	}

	public void MiddleToast(string _text, bool isWhite = true)
	{
		_PanelTextAlram.Show(_PanelTextAlram.textMiddle, _text, isWhite ? Color.white : Color.black);
	}

	public void MiddleToast(string _text, string _subText, bool isWhite = true)
	{
		MiddleToast(_text + "\n" + _subText, isWhite);
	}

	public void MiddleToastWithVaule(string _term, string _value, bool isWhite = true)
	{
		// Each "{[value01]}" in the localized text becomes _value, so "Got {[value01]}" with "5"
		// shows "Got 5".
		MiddleToast(ScriptLocalization.Get(_term).Replace("{[value01]}", _value), isWhite);
	}

	public void MiddleToast_Tutorial(string _text, bool isWhite = true)
	{
		_PanelTextAlram.Show(_PanelTextAlram.textTutorial, _text, isWhite ? Color.white : Color.black);
	}

	public void DisableToastTutorial()
	{
		_PanelTextAlram.textTutorial.gameObject.SetActive(false);
	}
}
