// Stand-in for I2 Localization (I2.Loc): the project holds no language data, so a term's translation is the term itself; the language choice is kept in PlayerPrefs.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace I2.Loc
{
	/// <summary>
	/// Get returns the term unchanged here, where I2 returns its translation in the current
	/// language. Localize and LocalizationParamsManager still fill "{[name]}" parameters into that
	/// text.
	/// </summary>
	public static class ScriptLocalization
	{
		public static string Get(string Term) { return Term; }
	}

	public static class LocalizationManager
	{
		static readonly string[] languages = { "Korean", "English", "Chinese", "Taiwan", "Japanese", "Spanish", "Portuguese", "German", "French", "Russian" };

		public static string CurrentLanguage
		{
			get { return PlayerPrefs.GetString("I2 Language", languages[0]); }
			set { if (HasLanguage(value)) PlayerPrefs.SetString("I2 Language", value); }
		}

		public static bool HasLanguage(string Language) { return Array.IndexOf(languages, Language) >= 0; }
	}

	public class Localize : MonoBehaviour
	{
		string term;

		public void SetTerm(string primary)
		{
			term = primary;
			OnLocalize();
		}

		internal void OnLocalize()
		{
			if (string.IsNullOrEmpty(term)) return;
			string translation = ScriptLocalization.Get(term);
			foreach (LocalizationParamsManager p in GetComponents<LocalizationParamsManager>()) translation = p.Apply(translation);
			TMP_Text tmp = GetComponent<TMP_Text>();
			if (tmp != null) { tmp.text = translation; return; }
			Text text = GetComponent<Text>();
			if (text != null) text.text = translation;
		}
	}

	public class LocalizationParamsManager : MonoBehaviour
	{
		struct ParamValue { public string Name, Value; }

		List<ParamValue> _Params = new List<ParamValue>();

		public void SetParameterValue(string ParamName, string ParamValue, bool localize = true)
		{
			_Params.RemoveAll(p => p.Name == ParamName);
			_Params.Add(new ParamValue { Name = ParamName, Value = ParamValue });
			if (!localize) return;
			Localize loc = GetComponent<Localize>();
			if (loc != null) loc.OnLocalize();
		}

		internal string Apply(string translation)
		{
			foreach (ParamValue p in _Params) translation = translation.Replace("{[" + p.Name + "]}", p.Value);
			return translation;
		}
	}
}
