/*
 * Turns one row of strings into typed skill data, four ints and six floats, each parsed with
 * NumberStyles.Any under the invariant culture so that "0.5" reads the same on any device locale.
 * Each field is parsed on its own. A failure logs an error naming that field and leaves it at 0,
 * while the rest still parse. The first argument is accepted but not stored.
 */
using UnityEngine;
using System.Globalization;

namespace Google2u
{
	/// <summary>
	/// Lets Unity serialize the public fields along with any object that holds this row.
	/// </summary>
	[System.Serializable]
	public class char_skillRow : IGoogle2uRow
	{
		public int _char_id;
		public int _skill_id;
		public int _unlock_level;
		public int _target;
		public float _value_1;
		/// <summary>
		/// Each _value_n field has a matching _up field, filled from the argument that follows it.
		/// </summary>
		public float _value_1_up;
		public float _value_2;
		public float _value_2_up;
		public float _value_3;
		public float _value_3_up;

		/// <summary>
		/// Arguments follow the field order. NumberStyles.Any also admits thousands separators and
		/// an exponent, so "1,000" gives 1000 for an int, while "1.5" fails the int parse and
		/// leaves the field at 0.
		/// </summary>
		public char_skillRow(string __G2U_ID, string __char_id, string __skill_id, string __unlock_level, string __target, string __value_1, string __value_1_up, string __value_2, string __value_2_up, string __value_3, string __value_3_up)
		{
			int outInt;
			float outFloat;
			if (int.TryParse(__char_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _char_id = outInt;
			else Debug.LogError("Failed To Convert _char_id string: " + __char_id + " to int");
			if (int.TryParse(__skill_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _skill_id = outInt;
			else Debug.LogError("Failed To Convert _skill_id string: " + __skill_id + " to int");
			if (int.TryParse(__unlock_level, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _unlock_level = outInt;
			else Debug.LogError("Failed To Convert _unlock_level string: " + __unlock_level + " to int");
			if (int.TryParse(__target, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _target = outInt;
			else Debug.LogError("Failed To Convert _target string: " + __target + " to int");
			if (float.TryParse(__value_1, NumberStyles.Any, CultureInfo.InvariantCulture, out outFloat)) _value_1 = outFloat;
			else Debug.LogError("Failed To Convert _value_1 string: " + __value_1 + " to float");
			if (float.TryParse(__value_1_up, NumberStyles.Any, CultureInfo.InvariantCulture, out outFloat)) _value_1_up = outFloat;
			else Debug.LogError("Failed To Convert _value_1_up string: " + __value_1_up + " to float");
			if (float.TryParse(__value_2, NumberStyles.Any, CultureInfo.InvariantCulture, out outFloat)) _value_2 = outFloat;
			else Debug.LogError("Failed To Convert _value_2 string: " + __value_2 + " to float");
			if (float.TryParse(__value_2_up, NumberStyles.Any, CultureInfo.InvariantCulture, out outFloat)) _value_2_up = outFloat;
			else Debug.LogError("Failed To Convert _value_2_up string: " + __value_2_up + " to float");
			if (float.TryParse(__value_3, NumberStyles.Any, CultureInfo.InvariantCulture, out outFloat)) _value_3 = outFloat;
			else Debug.LogError("Failed To Convert _value_3 string: " + __value_3 + " to float");
			if (float.TryParse(__value_3_up, NumberStyles.Any, CultureInfo.InvariantCulture, out outFloat)) _value_3_up = outFloat;
			else Debug.LogError("Failed To Convert _value_3_up string: " + __value_3_up + " to float");
		}
	}
}
