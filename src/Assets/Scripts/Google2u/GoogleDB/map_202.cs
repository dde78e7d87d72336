/*
 * Stores one row of a seven-column table, parsing each column from text into an int when
 * constructed and reading the values back as strings. The constructor takes an identifier plus
 * seven strings. It converts each with the invariant culture, and a failed parse is logged and
 * leaves that field at 0. The Length property, the int indexer, GetStringDataByIndex and
 * GetStringData all expose the same seven fields in the same order.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace Google2u
{
	[System.SerializableAttribute]
	public class map_202Row : IGoogle2uRow 
	{
		/// <summary>
		/// Each field keeps C#'s default of 0 when its string cannot be parsed, so 0 here can mean
		/// either a real zero or bad input.
		/// </summary>
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;
		/// <summary>
		/// __G2U_ID is accepted but never stored, so a row does not know its own name. Each column
		/// is parsed on its own; one failure is logged but does not stop the others.
		/// NumberStyles.Any with the invariant culture accepts a leading sign such as "-1", as well
		/// as surrounding whitespace.
		/// </summary>
		public map_202Row(
			string __G2U_ID,    //G2U_ID
			string __map_id,    //map_id
			string __level_min,    //level_min
			string __level_max,    //level_max
			string __enermy_id,    //enermy_id
			string __rate_min,    //rate_min
			string __rate_max,    //rate_max
			string __rate)    //rate
		{
			int intTryParse_map_id;
			if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out intTryParse_map_id))
			{
				this._map_id =  intTryParse_map_id;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			int intTryParse_level_min;
			if (int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out intTryParse_level_min))
			{
				this._level_min =  intTryParse_level_min;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}
			int intTryParse_level_max;
			if (int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out intTryParse_level_max))
			{
				this._level_max =  intTryParse_level_max;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}
			int intTryParse_enermy_id;
			if (int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out intTryParse_enermy_id))
			{
				this._enermy_id =  intTryParse_enermy_id;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}
			int intTryParse_rate_min;
			if (int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out intTryParse_rate_min))
			{
				this._rate_min =  intTryParse_rate_min;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			int intTryParse_rate_max;
			if (int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out intTryParse_rate_max))
			{
				this._rate_max =  intTryParse_rate_max;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			int intTryParse_rate;
			if (int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out intTryParse_rate))
			{
				this._rate =  intTryParse_rate;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}
		} // end constructor
		/// <summary>
		/// Fixed at 7, matching the indexes 0 to 6 handled by GetStringDataByIndex. The unstored
		/// identifier is not counted.
		/// </summary>
		public int Length {
			get {
				return 7;
			} // end get
		} // end default field
 
		public string this[int i]
		{
			get { return GetStringDataByIndex(i); }
		} // end string index
		/// <summary>
		/// Index 0 is map_id through index 6 for rate, in constructor order. Any other index,
		/// including a negative one or 7, returns an empty string instead of throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty;
			switch (index)
			{
				case 0: result = this._map_id.ToString(); break;
				case 1: result = this._level_min.ToString(); break;
				case 2: result = this._level_max.ToString(); break;
				case 3: result = this._enermy_id.ToString(); break;
				case 4: result = this._rate_min.ToString(); break;
				case 5: result = this._rate_max.ToString(); break;
				case 6: result = this._rate.ToString(); break;
			}
			return result;
		} // end GetStringDataByIndex
 
		/// <summary>
		/// Keys are matched case-sensitively against the column names without the underscore
		/// prefix. "rate" returns _rate, while "Rate" or an unknown name returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string result = string.Empty;
			switch (colID)
			{
				case "map_id": result = this._map_id.ToString(); break;
				case "level_min": result = this._level_min.ToString(); break;
				case "level_max": result = this._level_max.ToString(); break;
				case "enermy_id": result = this._enermy_id.ToString(); break;
				case "rate_min": result = this._rate_min.ToString(); break;
				case "rate_max": result = this._rate_max.ToString(); break;
				case "rate": result = this._rate.ToString(); break;
			}
			return result;
		} // end GetStringData
 
		/// <summary>
		/// Produces one brace group per column, each followed by a space, for example "{map_id :
		/// 202} {level_min : 1} ...". The output therefore always ends with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string result = string.Empty;
			result += "{map_id : " + this._map_id.ToString() + "} ";
			result += "{level_min : " + this._level_min.ToString() + "} ";
			result += "{level_max : " + this._level_max.ToString() + "} ";
			result += "{enermy_id : " + this._enermy_id.ToString() + "} ";
			result += "{rate_min : " + this._rate_min.ToString() + "} ";
			result += "{rate_max : " + this._rate_max.ToString() + "} ";
			result += "{rate : " + this._rate.ToString() + "} ";
			return result;
		} // end tostring
	} // end map_202RowClass
}
