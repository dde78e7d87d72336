/*
 * Parses one text row of a promotion recipe into ints: a tier, a weapon type and a grade, then six
 * item id and count pairs. MgrNewItems.EnableUpgradePlayer gets such a row from
 * MgrData.GetPlayerUpradeRecipe using a player's tier, grade and weapon type. It then passes every
 * pair to HasItem and allows the upgrade only if all six pass.
 */
using UnityEngine;
using System.Globalization;

namespace Google2u
{
	[System.Serializable]
	public class promote_recipeRow : IGoogle2uRow
	{
		/// <summary>
		/// These three columns key the recipe. Every other column describes what the promotion
		/// consumes.
		/// </summary>
		public int _char_tier;
		public int _weapon_type;
		public int _promote_grade;
		/// <summary>
		/// Each slot pairs an item id with a count. An id of -1 makes HasItem pass the slot
		/// whatever the count. An id outside 401 to 403 and 201 to 208 is treated as owned zero
		/// times.
		/// </summary>
		public int _recipe_1_item;
		public int _recipe_1_count;
		public int _recipe_2_item;
		public int _recipe_2_count;
		public int _recipe_3_item;
		public int _recipe_3_count;
		public int _recipe_4_item;
		public int _recipe_4_count;
		public int _recipe_5_item;
		public int _recipe_5_count;
		public int _recipe_6_item;
		/// <summary>
		/// All six slots are always checked, so a recipe with fewer needs fills its unused slots
		/// with -1.
		/// </summary>
		public int _recipe_6_count;

		public promote_recipeRow(string __G2U_ID, string __char_tier, string __weapon_type, string __promote_grade, string __recipe_1_item, string __recipe_1_count, string __recipe_2_item, string __recipe_2_count, string __recipe_3_item, string __recipe_3_count, string __recipe_4_item, string __recipe_4_count, string __recipe_5_item, string __recipe_5_count, string __recipe_6_item, string __recipe_6_count)
		{
			// One buffer is reused for every cell, and a field is assigned only when its cell
			// parses.
			int outInt;
			// NumberStyles.Any with the invariant culture accepts spaces, a sign and comma
			// separators, so " 2,000 " gives 2000 regardless of locale.
			if (int.TryParse(__char_tier, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _char_tier = outInt;
			else Debug.LogError("Failed To Convert _char_tier string: " + __char_tier + " to int");
			if (int.TryParse(__weapon_type, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _weapon_type = outInt;
			else Debug.LogError("Failed To Convert _weapon_type string: " + __weapon_type + " to int");
			if (int.TryParse(__promote_grade, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _promote_grade = outInt;
			else Debug.LogError("Failed To Convert _promote_grade string: " + __promote_grade + " to int");
			// A failed item cell leaves its id at 0, not -1. HasItem then looks 0 up, finds no
			// match and passes only if that slot's count is 0 or less.
			if (int.TryParse(__recipe_1_item, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_1_item = outInt;
			else Debug.LogError("Failed To Convert _recipe_1_item string: " + __recipe_1_item + " to int");
			// A failed count cell leaves the count at 0, and a count of 0 passes HasItem for any
			// item.
			if (int.TryParse(__recipe_1_count, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_1_count = outInt;
			else Debug.LogError("Failed To Convert _recipe_1_count string: " + __recipe_1_count + " to int");
			if (int.TryParse(__recipe_2_item, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_2_item = outInt;
			else Debug.LogError("Failed To Convert _recipe_2_item string: " + __recipe_2_item + " to int");
			if (int.TryParse(__recipe_2_count, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_2_count = outInt;
			else Debug.LogError("Failed To Convert _recipe_2_count string: " + __recipe_2_count + " to int");
			if (int.TryParse(__recipe_3_item, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_3_item = outInt;
			else Debug.LogError("Failed To Convert _recipe_3_item string: " + __recipe_3_item + " to int");
			if (int.TryParse(__recipe_3_count, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_3_count = outInt;
			else Debug.LogError("Failed To Convert _recipe_3_count string: " + __recipe_3_count + " to int");
			if (int.TryParse(__recipe_4_item, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_4_item = outInt;
			else Debug.LogError("Failed To Convert _recipe_4_item string: " + __recipe_4_item + " to int");
			if (int.TryParse(__recipe_4_count, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_4_count = outInt;
			else Debug.LogError("Failed To Convert _recipe_4_count string: " + __recipe_4_count + " to int");
			if (int.TryParse(__recipe_5_item, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_5_item = outInt;
			else Debug.LogError("Failed To Convert _recipe_5_item string: " + __recipe_5_item + " to int");
			if (int.TryParse(__recipe_5_count, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_5_count = outInt;
			else Debug.LogError("Failed To Convert _recipe_5_count string: " + __recipe_5_count + " to int");
			if (int.TryParse(__recipe_6_item, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_6_item = outInt;
			else Debug.LogError("Failed To Convert _recipe_6_item string: " + __recipe_6_item + " to int");
			// Each failure is logged separately, so a row with several bad cells logs one error
			// per cell.
			if (int.TryParse(__recipe_6_count, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _recipe_6_count = outInt;
			else Debug.LogError("Failed To Convert _recipe_6_count string: " + __recipe_6_count + " to int");
		}
	}
}
