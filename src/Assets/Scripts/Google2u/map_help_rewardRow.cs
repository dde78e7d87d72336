// Row of the sheet "map_help_reward", whose columns were written for this project in place of the missing Google2u sheet.
using UnityEngine;
using System.Globalization;

namespace Google2u
{
	/// <summary>
	/// Serializable, so Unity can serialize the row's public int fields.
	/// </summary>
	[System.Serializable]
	public class map_help_rewardRow : IGoogle2uRow
	{
		/// <summary>
		/// A field whose text fails to parse keeps its default 0, here and in every field below, so
		/// a bad cell looks the same as a real 0.
		/// </summary>
		public int _id;
		/// <summary>
		/// Four min and max pairs follow, one per tier; nothing here compares a min with its max.
		/// </summary>
		public int _tier01_min;
		public int _tier01_max;
		public int _tier02_min;
		public int _tier02_max;
		public int _tier03_min;
		public int _tier03_max;
		public int _tier04_min;
		public int _tier04_max;

		/// <summary>
		/// __G2U_ID is taken but not stored. NumberStyles.Any with the invariant culture reads
		/// "1,000" as 1000, "(5)" as -5 and "1.0" as 1, but "1.5" fails.
		/// </summary>
		public map_help_rewardRow(string __G2U_ID, string __id, string __tier01_min, string __tier01_max, string __tier02_min, string __tier02_max, string __tier03_min, string __tier03_max, string __tier04_min, string __tier04_max)
		{
			int outInt;
			// A failure only logs through Debug.LogError, so the remaining cells are still parsed.
			if (int.TryParse(__id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _id = outInt;
			else Debug.LogError("Failed To Convert _id string: " + __id + " to int");
			if (int.TryParse(__tier01_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _tier01_min = outInt;
			else Debug.LogError("Failed To Convert _tier01_min string: " + __tier01_min + " to int");
			if (int.TryParse(__tier01_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _tier01_max = outInt;
			else Debug.LogError("Failed To Convert _tier01_max string: " + __tier01_max + " to int");
			if (int.TryParse(__tier02_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _tier02_min = outInt;
			else Debug.LogError("Failed To Convert _tier02_min string: " + __tier02_min + " to int");
			if (int.TryParse(__tier02_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _tier02_max = outInt;
			else Debug.LogError("Failed To Convert _tier02_max string: " + __tier02_max + " to int");
			if (int.TryParse(__tier03_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _tier03_min = outInt;
			else Debug.LogError("Failed To Convert _tier03_min string: " + __tier03_min + " to int");
			if (int.TryParse(__tier03_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _tier03_max = outInt;
			else Debug.LogError("Failed To Convert _tier03_max string: " + __tier03_max + " to int");
			if (int.TryParse(__tier04_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _tier04_min = outInt;
			else Debug.LogError("Failed To Convert _tier04_min string: " + __tier04_min + " to int");
			// A value past int's range, such as "3000000000", also fails and leaves the field at
			// 0.
			if (int.TryParse(__tier04_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _tier04_max = outInt;
			else Debug.LogError("Failed To Convert _tier04_max string: " + __tier04_max + " to int");
		}
	}
}
