/*
 * Holds one table row as seven ints, parsing each from a string handed to the constructor and
 * logging an error, rather than throwing, when a value does not parse. The stored values can be
 * read back as strings in several ways: by column position through the indexer or
 * GetStringDataByIndex, by column name through GetStringData, or all together through ToString.
 * Positions 0 to 6 follow the constructor's parameter order after its first parameter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Google2u
{
	/// <summary>
	/// This is the generic row class. It holds a sequential data 
	/// row from a data source.
	/// </summary>
	[System.Serializable]
	public class map_301Row : IGoogle2uRow
	{
		//--------------------------------------------------
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;
		//--------------------------------------------------
		public map_301Row(string __G2U_ID,
							string __map_id,
							string __level_min,
							string __level_max,
							string __enermy_id,
							string __rate_min,
							string __rate_max,
							string __rate)
		{
			// This out variable is shared by all seven parses. NumberStyles.Any with the invariant
			// culture accepts surrounding whitespace, a leading sign and comma group separators,
			// so " -1 " gives -1 and "1,000" gives 1000. A string that fails to parse is logged,
			// and its field keeps its default of 0.
			int j_ConvTryVar;
			// convert 'map_id' to int
			if(int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out j_ConvTryVar))
				this._map_id = j_ConvTryVar;
			else
				UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			// convert 'level_min' to int
			if(int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out j_ConvTryVar))
				this._level_min = j_ConvTryVar;
			else
				UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			// convert 'level_max' to int
			if(int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out j_ConvTryVar))
				this._level_max = j_ConvTryVar;
			else
				UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			// convert 'enermy_id' to int
			if(int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out j_ConvTryVar))
				this._enermy_id = j_ConvTryVar;
			else
				UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			// convert 'rate_min' to int
			if(int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out j_ConvTryVar))
				this._rate_min = j_ConvTryVar;
			else
				UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			// convert 'rate_max' to int
			if(int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out j_ConvTryVar))
				this._rate_max = j_ConvTryVar;
			else
				UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			// convert 'rate' to int
			if(int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out j_ConvTryVar))
				this._rate = j_ConvTryVar;
			else
				UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
		}
		
		//--------------------------------------------------
		public int Length
		{
			get
			{
				// This count matches the seven positions, 0 through 6, that GetStringDataByIndex
				// handles.
				return 7;
			}
		}
		
		//--------------------------------------------------

		public string this[int i]    // Indexer declaration
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		public string GetStringDataByIndex(int index)
 		{
			string data = string.Empty;
			// An index outside 0..6 matches no case and returns the empty string, so neither this
			// method nor the indexer throws on a bad position.
			switch (index)
			{
				case 0:
					data = this._map_id.ToString();
					break;
				case 1:
					data = this._level_min.ToString();
					break;
				case 2:
					data = this._level_max.ToString();
					break;
				case 3:
					data = this._enermy_id.ToString();
					break;
				case 4:
					data = this._rate_min.ToString();
					break;
				case 5:
					data = this._rate_max.ToString();
					break;
				case 6:
					data = this._rate.ToString();
					break;
			}
			return data;
		}

		public string GetStringData(string colID)
 		{
			string data = string.Empty;
			// Column names are matched exactly and case-sensitively, without the field's leading
			// underscore. "Map_ID" or "_map_id" falls through and returns the empty string.
			switch (colID)
			{
				case "map_id":
					data = this._map_id.ToString();
					break;
				case "level_min":
					data = this._level_min.ToString();
					break;
				case "level_max":
					data = this._level_max.ToString();
					break;
				case "enermy_id":
					data = this._enermy_id.ToString();
					break;
				case "rate_min":
					data = this._rate_min.ToString();
					break;
				case "rate_max":
					data = this._rate_max.ToString();
					break;
				case "rate":
					data = this._rate.ToString();
					break;
			}
			return data;
		}

		public override string ToString ()
		{
			// Each field adds a "{name : value} " pair with a trailing space, the last one
			// included. For example, a _map_id of 5 contributes "{map_id : 5} " at the start.
			string retStr = string.Empty;
			retStr += string.Concat("{map_id : ", this._map_id.ToString(), "} ");
			retStr += string.Concat("{level_min : ", this._level_min.ToString(), "} ");
			retStr += string.Concat("{level_max : ", this._level_max.ToString(), "} ");
			retStr += string.Concat("{enermy_id : ", this._enermy_id.ToString(), "} ");
			retStr += string.Concat("{rate_min : ", this._rate_min.ToString(), "} ");
			retStr += string.Concat("{rate_max : ", this._rate_max.ToString(), "} ");
			retStr += string.Concat("{rate : ", this._rate.ToString(), "} ");
			return retStr;
		}
		#region variables
		private static Dictionary<string, int> vk;
		#endregion

	}
}
