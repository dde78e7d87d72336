/*
 * Turns one text row of a sheet into seven int fields. Each cell is parsed on its own, so a bad
 * cell logs an error and leaves only that field at 0 while the other fields still load.
 */
using UnityEngine;
using System.Globalization;

namespace Google2u
{
	[System.Serializable]
	public class map_101Row : IGoogle2uRow
	{
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;

		public map_101Row(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
		{
			// One buffer serves every cell. TryParse writes it even when it fails, but a field is
			// assigned only when parsing succeeds.
			int outInt;
			// NumberStyles.Any with the invariant culture accepts surrounding spaces, a sign and
			// comma group separators, so " 1,000 " reads as 1000 on any device locale.
			if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _map_id = outInt;
			else Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			if (int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _level_min = outInt;
			else Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			if (int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _level_max = outInt;
			else Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			if (int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _enermy_id = outInt;
			else Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			if (int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _rate_min = outInt;
			else Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			if (int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _rate_max = outInt;
			else Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			// A failed cell leaves its field at the int default of 0, and nothing after this line
			// tells that apart from a real 0 in the sheet.
			if (int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _rate = outInt;
			else Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
		}
	}
}
