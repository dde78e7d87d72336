/*
 * Defines one row of a seven-column integer table filled from text. The constructor parses each
 * string argument into its own public int field. The other members read those fields back as
 * strings: by column position, by column name, or all together as one line. Every accessor uses
 * the column order map_id, level_min, level_max, enermy_id, rate_min, rate_max, rate, so index 3
 * and the name "enermy_id" both return the same field.
 */
using System;
using System.Collections.Generic;
using Google2u;
using System.Globalization;

namespace Google2u
{
	[Serializable]
	public class map_303Row : IGoogle2uRow
	{
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;
		static Dictionary<string, int> vo;
		/// <summary>
		/// Parses each value with NumberStyles.Any under the invariant culture. So " 1,000 "
		/// becomes 1000, "-1" becomes -1 and "12.0" becomes 12, while "12.5" or an empty string
		/// fails. A failure only logs an error and leaves that field at its default of 0, then
		/// parsing moves on to the next column, so a bad cell never stops the row from being built.
		/// </summary>
		public map_303Row(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
		{
			int __map_idIntVar;
			if(int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __map_idIntVar))
			{
				_map_id = __map_idIntVar;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			int __level_minIntVar;
			if(int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __level_minIntVar))
			{
				_level_min = __level_minIntVar;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}
			int __level_maxIntVar;
			if(int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __level_maxIntVar))
			{
				_level_max = __level_maxIntVar;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}
			int __enermy_idIntVar;
			if(int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __enermy_idIntVar))
			{
				_enermy_id = __enermy_idIntVar;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}
			int __rate_minIntVar;
			if(int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_minIntVar))
			{
				_rate_min = __rate_minIntVar;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			int __rate_maxIntVar;
			if(int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_maxIntVar))
			{
				_rate_max = __rate_maxIntVar;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			int __rateIntVar;
			if(int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out __rateIntVar))
			{
				_rate = __rateIntVar;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}
		}

		/// <summary>
		/// Must match the number of cases in GetStringDataByIndex; raise both together when a
		/// column is added.
		/// </summary>
		public int Length { get {return 7;} }
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}
		/// <summary>
		/// An index outside 0 to 6 matches no case and returns an empty string rather than
		/// throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string retVal = string.Empty;
			switch(index)
			{
				case 0: retVal = _map_id.ToString(); break;
				case 1: retVal = _level_min.ToString(); break;
				case 2: retVal = _level_max.ToString(); break;
				case 3: retVal = _enermy_id.ToString(); break;
				case 4: retVal = _rate_min.ToString(); break;
				case 5: retVal = _rate_max.ToString(); break;
				case 6: retVal = _rate.ToString(); break;
			}
			return retVal;
		}
		/// <summary>
		/// Matching is exact and case-sensitive. "Map_ID" or an unknown name returns an empty
		/// string, which no int field can produce, so callers can test for it.
		/// </summary>
		public string GetStringData(string colID)
		{
			string retVal = string.Empty;
			switch(colID)
			{
				case "map_id": retVal = _map_id.ToString(); break;
				case "level_min": retVal = _level_min.ToString(); break;
				case "level_max": retVal = _level_max.ToString(); break;
				case "enermy_id": retVal = _enermy_id.ToString(); break;
				case "rate_min": retVal = _rate_min.ToString(); break;
				case "rate_max": retVal = _rate_max.ToString(); break;
				case "rate": retVal = _rate.ToString(); break;
			}
			return retVal;
		}
		/// <summary>
		/// Joins every column as a {name : value} pair followed by a space. A row with map_id 7
		/// starts with "{map_id : 7} ", and the result ends with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string retVal = string.Empty;
			retVal += "{map_id : " + _map_id.ToString() + "} ";
			retVal += "{level_min : " + _level_min.ToString() + "} ";
			retVal += "{level_max : " + _level_max.ToString() + "} ";
			retVal += "{enermy_id : " + _enermy_id.ToString() + "} ";
			retVal += "{rate_min : " + _rate_min.ToString() + "} ";
			retVal += "{rate_max : " + _rate_max.ToString() + "} ";
			retVal += "{rate : " + _rate.ToString() + "} ";
			return retVal;
		}
	}
}
