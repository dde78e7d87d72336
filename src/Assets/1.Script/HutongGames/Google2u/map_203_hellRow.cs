/*
 * Holds one parsed row of seven integer columns and exposes them as strings by position, by column
 * name or all at once. The constructor turns each string argument into its field, and every read
 * method only formats those stored ints.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;



//--------------------------------------
//
//   Auto generated 
//   Don't modify it manaully
//--------------------------------------

namespace Google2u
{
	[System.Serializable]
	public class map_203_hellRow : IGoogle2uRow
	{
		
		/// <summary>
		/// Fields in column order; this order also fixes the index positions used by
		/// GetStringDataByIndex.
		/// </summary>
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;

		private static Dictionary<string, int> vc = null;
		
		/// <summary>
		/// The row ID argument is accepted but not stored. Each remaining string is parsed with
		/// NumberStyles.Any and the invariant culture, so "203", " -1 " or "1,001" (read as 1001)
		/// all parse. A value that fails to parse is logged, its field keeps the default 0, and the
		/// remaining fields are still parsed.
		/// </summary>
		public map_203_hellRow(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
		{
			
			// One temporary is reused by every parse, and each field is assigned only inside its
			// success branch.
			int _tryParsedInt;
			if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _tryParsedInt))
			{
				this._map_id = _tryParsedInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			
			if (int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _tryParsedInt))
			{
				this._level_min = _tryParsedInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}
			
			if (int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _tryParsedInt))
			{
				this._level_max = _tryParsedInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}
			
			if (int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _tryParsedInt))
			{
				this._enermy_id = _tryParsedInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}
			
			if (int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _tryParsedInt))
			{
				this._rate_min = _tryParsedInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			
			if (int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _tryParsedInt))
			{
				this._rate_max = _tryParsedInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			
			if (int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out _tryParsedInt))
			{
				this._rate = _tryParsedInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}
			
		}
		
		/// <summary>
		/// Must equal the number of cases in GetStringDataByIndex, which handles indexes 0 to 6.
		/// </summary>
		public int Length
		{
			get 
			{ 
				return 7; 
			}
		}
		
		/// <summary>
		/// Read-only positional access; it gives the same result as GetStringDataByIndex.
		/// </summary>
		public string this[int i]
		{
			get 
			{ 
				return GetStringDataByIndex(i); 
			}
		}
		
		/// <summary>
		/// Index 0 is _map_id and 6 is _rate; any other index, negative included, returns an empty
		/// string rather than throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string ret = string.Empty;
			switch (index)
			{
				case 0:
					ret = this._map_id.ToString();
					break;
				case 1:
					ret = this._level_min.ToString();
					break;
				case 2:
					ret = this._level_max.ToString();
					break;
				case 3:
					ret = this._enermy_id.ToString();
					break;
				case 4:
					ret = this._rate_min.ToString();
					break;
				case 5:
					ret = this._rate_max.ToString();
					break;
				case 6:
					ret = this._rate.ToString();
					break;
			}
			return ret;
		}
		
		/// <summary>
		/// Column names are the field names without the leading underscore and are matched
		/// case-sensitively, so "Map_id" or an unknown name returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string ret = string.Empty;
			switch (colID)
			{
				case "map_id":
					ret = this._map_id.ToString();
					break;
				case "level_min":
					ret = this._level_min.ToString();
					break;
				case "level_max":
					ret = this._level_max.ToString();
					break;
				case "enermy_id":
					ret = this._enermy_id.ToString();
					break;
				case "rate_min":
					ret = this._rate_min.ToString();
					break;
				case "rate_max":
					ret = this._rate_max.ToString();
					break;
				case "rate":
					ret = this._rate.ToString();
					break;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Builds text like "{map_id : 203} {level_min : 1} ... {rate : 300} ", which ends with a
		/// trailing space.
		/// </summary>
		public override string ToString()
		{
			string ret = string.Empty;
			ret += "{map_id : " + this._map_id.ToString() + "} ";
			ret += "{level_min : " + this._level_min.ToString() + "} ";
			ret += "{level_max : " + this._level_max.ToString() + "} ";
			ret += "{enermy_id : " + this._enermy_id.ToString() + "} ";
			ret += "{rate_min : " + this._rate_min.ToString() + "} ";
			ret += "{rate_max : " + this._rate_max.ToString() + "} ";
			ret += "{rate : " + this._rate.ToString() + "} ";
			
			return ret;
		}
	}
}
