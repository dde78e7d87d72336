// Row of the sheet "character", whose columns were written for this project in place of the missing Google2u sheet.
using UnityEngine;
using System.Globalization;

namespace Google2u
{
	/// <summary>
	/// Each cell is converted on its own. Int cells go through TryParse, which logs and leaves 0 on
	/// failure, and text cells are trimmed, so one bad number never stops the row from loading.
	/// </summary>
	[System.Serializable]
	public class characterRow : IGoogle2uRow
	{
		/// <summary>
		/// _id has to match the row's position in character.Rows, because lookups index that list
		/// instead of searching this field.
		/// </summary>
		public int _id;
		public string _name;
		public int _tier;
		public int _get_type;
		/// <summary>
		/// In the character table _weapon_id and _weapon_type hold the same value in every row, but
		/// they are stored and read separately.
		/// </summary>
		public int _weapon_id;
		public int _weapon_type;
		public string _skin;
		public int _skin_index;
		public string _skin_upgrade;
		public int _hp;
		/// <summary>
		/// Each waste value is a min and max pair, e.g. 1 and 2 for tier 1 in the character table.
		/// Nothing here checks that the min is not above the max.
		/// </summary>
		public int _min_waste_food;
		public int _max_waste_food;
		public int _min_waste_water;
		public int _max_waste_water;

		public characterRow(string __G2U_ID, string __id, string __name, string __tier, string __get_type, string __weapon_id, string __weapon_type, string __skin, string __skin_index, string __skin_upgrade, string __hp, string __min_waste_food, string __max_waste_food, string __min_waste_water, string __max_waste_water)
		{
			// One buffer is reused for every int cell, and a field is written only when its own
			// parse succeeds.
			int outInt;
			// NumberStyles.Any with the invariant culture accepts padding, a sign and comma
			// groups, so " 12 " and "1,000" both parse.
			if (int.TryParse(__id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _id = outInt;
			else Debug.LogError("Failed To Convert _id string: " + __id + " to int");
			// Text cells must be non-null because Trim is called on them directly. Outer
			// whitespace is removed, so " Cha_00 " is stored as "Cha_00".
			_name = __name.Trim();
			if (int.TryParse(__tier, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _tier = outInt;
			else Debug.LogError("Failed To Convert _tier string: " + __tier + " to int");
			if (int.TryParse(__get_type, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _get_type = outInt;
			else Debug.LogError("Failed To Convert _get_type string: " + __get_type + " to int");
			if (int.TryParse(__weapon_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _weapon_id = outInt;
			else Debug.LogError("Failed To Convert _weapon_id string: " + __weapon_id + " to int");
			if (int.TryParse(__weapon_type, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _weapon_type = outInt;
			else Debug.LogError("Failed To Convert _weapon_type string: " + __weapon_type + " to int");
			_skin = __skin.Trim();
			if (int.TryParse(__skin_index, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _skin_index = outInt;
			else Debug.LogError("Failed To Convert _skin_index string: " + __skin_index + " to int");
			// The upgrade skin is its own cell. In the character table it is the skin name with
			// "_Upgrade" appended, but nothing here derives one from the other.
			_skin_upgrade = __skin_upgrade.Trim();
			// A failed cell leaves its field at 0, so an unparsable hp or waste value becomes 0
			// rather than stopping the row.
			if (int.TryParse(__hp, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _hp = outInt;
			else Debug.LogError("Failed To Convert _hp string: " + __hp + " to int");
			if (int.TryParse(__min_waste_food, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _min_waste_food = outInt;
			else Debug.LogError("Failed To Convert _min_waste_food string: " + __min_waste_food + " to int");
			if (int.TryParse(__max_waste_food, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _max_waste_food = outInt;
			else Debug.LogError("Failed To Convert _max_waste_food string: " + __max_waste_food + " to int");
			if (int.TryParse(__min_waste_water, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _min_waste_water = outInt;
			else Debug.LogError("Failed To Convert _min_waste_water string: " + __min_waste_water + " to int");
			if (int.TryParse(__max_waste_water, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _max_waste_water = outInt;
			else Debug.LogError("Failed To Convert _max_waste_water string: " + __max_waste_water + " to int");
		}
	}
}
