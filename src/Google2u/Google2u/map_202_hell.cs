/*
 * Defines the serializable row type for a table of seven integer columns, each parsed from a
 * string in the constructor. Values are read back as strings either by column position, through
 * the indexer and GetStringDataByIndex, or by column name through GetStringData. ToString lists
 * all seven columns as name/value pairs.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Each public int starts at 0 and keeps that value when its string cannot be parsed, so a 0
	/// can mean either a real zero or bad input.
	/// </summary>
	[System.Serializable]
	public class map_202_hellRow : IGoogle2uRow
	{

		/* structure */
		public int _map_id;

		public int _level_min;

		public int _level_max;

		public int _enermy_id;

		public int _rate_min;

		public int _rate_max;

		public int _rate;

		static Dictionary<string,int> _dic_rate;
		
		/// <summary>
		/// Parses each argument with NumberStyles.Any and the invariant culture, so surrounding
		/// whitespace and comma thousands separators are accepted; for example, " 1,000 " becomes
		/// 1000. Each failure is logged on its own and does not stop the remaining fields from
		/// being parsed.
		/// </summary>
		public map_202_hellRow( string __G2U_ID,string __map_id,string __level_min,string __level_max,string __enermy_id,string __rate_min,string __rate_max,string __rate)
	        {
			// int::_map_id
			int try__map_id;
			if (int.TryParse(__map_id, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture,out try__map_id)) 
			{
				this._map_id = try__map_id;
			}else
			{
				Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}

			// int::_level_min
			int try__level_min;
			if (int.TryParse(__level_min, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture,out try__level_min)) 
			{
				this._level_min = try__level_min;
			}else
			{
				Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}

			// int::_level_max
			int try__level_max;
			if (int.TryParse(__level_max, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture,out try__level_max)) 
			{
				this._level_max = try__level_max;
			}else
			{
				Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}

			// int::_enermy_id
			int try__enermy_id;
			if (int.TryParse(__enermy_id, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture,out try__enermy_id)) 
			{
				this._enermy_id = try__enermy_id;
			}else
			{
				Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}

			// int::_rate_min
			int try__rate_min;
			if (int.TryParse(__rate_min, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture,out try__rate_min)) 
			{
				this._rate_min = try__rate_min;
			}else
			{
				Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}

			// int::_rate_max
			int try__rate_max;
			if (int.TryParse(__rate_max, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture,out try__rate_max)) 
			{
				this._rate_max = try__rate_max;
			}else
			{
				Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}

			// int::_rate
			int try__rate;
			if (int.TryParse(__rate, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture,out try__rate)) 
			{
				this._rate = try__rate;
			}else
			{
				Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}

	        }
	        /* Properties */
		public int Length { get { return 7; } }
	        
	        /// <summary>
	        /// Column positions 0 to 6 follow declaration order, from _map_id to _rate.
	        /// </summary>
	        public string this[int i]
	        {
	            get { return GetStringDataByIndex(i); }
	        }

	        /// <summary>
	        /// An index outside 0..6 falls through the switch and returns an empty string instead
	        /// of throwing.
	        /// </summary>
	        public string GetStringDataByIndex(int index)
	        {
	            string retVal = string.Empty;
	            switch(index)
	            {
			 case 0:
				retVal = this._map_id.ToString(); 
			break;

			 case 1:
				retVal = this._level_min.ToString(); 
			break;

			 case 2:
				retVal = this._level_max.ToString(); 
			break;

			 case 3:
				retVal = this._enermy_id.ToString(); 
			break;

			 case 4:
				retVal = this._rate_min.ToString(); 
			break;

			 case 5:
				retVal = this._rate_max.ToString(); 
			break;

			 case 6:
				retVal = this._rate.ToString(); 
			break;

	            } // switch
	            return retVal;
	        }
	  
	        /// <summary>
	        /// Column names drop the leading underscore and must match exactly, including case; an
	        /// unknown name returns an empty string.
	        /// </summary>
	        public string GetStringData(string colID)
	        {
	            string retVal = string.Empty;
	            switch(colID)
	            {
			case "map_id":
				retVal = this._map_id.ToString(); 
			break;

			case "level_min":
				retVal = this._level_min.ToString(); 
			break;

			case "level_max":
				retVal = this._level_max.ToString(); 
			break;

			case "enermy_id":
				retVal = this._enermy_id.ToString(); 
			break;

			case "rate_min":
				retVal = this._rate_min.ToString(); 
			break;

			case "rate_max":
				retVal = this._rate_max.ToString(); 
			break;

			case "rate":
				retVal = this._rate.ToString(); 
			break;

	            } // switch
	            return retVal;
	        }

	        /// <summary>
	        /// Builds one "{name : value} " block per column in declaration order, so a row with
	        /// _map_id 7 starts with "{map_id : 7} " and the result ends with a trailing space.
	        /// </summary>
	        public override string ToString()
	        {
	            string result = string.Empty;
	            result = result + "{" + "map_id" + " : " + this._map_id.ToString() + "} ";
	            result = result + "{" + "level_min" + " : " + this._level_min.ToString() + "} ";
	            result = result + "{" + "level_max" + " : " + this._level_max.ToString() + "} ";
	            result = result + "{" + "enermy_id" + " : " + this._enermy_id.ToString() + "} ";
	            result = result + "{" + "rate_min" + " : " + this._rate_min.ToString() + "} ";
	            result = result + "{" + "rate_max" + " : " + this._rate_max.ToString() + "} ";
	            result = result + "{" + "rate" + " : " + this._rate.ToString() + "} ";
	            return result;
	        }
	}

}
