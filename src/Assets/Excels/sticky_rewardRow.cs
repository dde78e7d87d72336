/*
 * Parses one text row of a reward sheet into int map id, grade, image index, item id and a count
 * range, plus a trimmed item name. Each cell is handled on its own, so one bad number only zeroes
 * its own field.
 */
using UnityEngine;
using System.Globalization;

namespace Google2u
{
	[System.Serializable]
	public class sticky_rewardRow : IGoogle2uRow
	{
		public int _map_id;
		public int _grade;
		public string _item_name;
		public int _img_index;
		public int _item_id;
		public int _count_min;
		public int _count_max;

		public sticky_rewardRow(string __G2U_ID, string __map_id, string __grade, string __item_name, string __img_index, string __item_id, string __count_min, string __count_max)
		{
			// The same buffer is used for every int cell, and a field is set only on success.
			int outInt;
			if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _map_id = outInt;
			else Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			if (int.TryParse(__grade, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _grade = outInt;
			else Debug.LogError("Failed To Convert _grade string: " + __grade + " to int");
			// The name is kept as text with outer whitespace removed, so " Cap " is stored as
			// "Cap". Trim requires the cell to be non-null.
			_item_name = __item_name.Trim();
			if (int.TryParse(__img_index, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _img_index = outInt;
			else Debug.LogError("Failed To Convert _img_index string: " + __img_index + " to int");
			if (int.TryParse(__item_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _item_id = outInt;
			else Debug.LogError("Failed To Convert _item_id string: " + __item_id + " to int");
			// Both count bounds are stored as given, and nothing here checks that _count_min is
			// not above _count_max.
			if (int.TryParse(__count_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _count_min = outInt;
			else Debug.LogError("Failed To Convert _count_min string: " + __count_min + " to int");
			if (int.TryParse(__count_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _count_max = outInt;
			else Debug.LogError("Failed To Convert _count_max string: " + __count_max + " to int");
		}
	}
}
