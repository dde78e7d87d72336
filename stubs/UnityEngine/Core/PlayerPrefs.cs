// Stand-in for Unity's PlayerPrefs: a real key/value store; the host loads it from a file at start and writes it at quit.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values = new Dictionary<string, string>();

		public static void SetInt(string key, int value) { values[key] = value.ToString(); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		/// <summary>
		/// A value saved with SetString that parses as a number is returned here, so SetString("k",
		/// "5") then GetInt("k") gives 5, where Unity keeps the types apart and gives the default.
		/// </summary>
		public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return values.TryGetValue(key, out string v) ? v : defaultValue; }
		public static void DeleteAll() { values.Clear(); }

		public static void LoadFrom(string path)
		{
			values = System.IO.File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(System.IO.File.ReadAllText(path)) : new Dictionary<string, string>();
		}

		public static void SaveTo(string path) { System.IO.File.WriteAllText(path, JsonSerializer.Serialize(values)); }
	}
}
