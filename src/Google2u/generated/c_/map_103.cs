/*
 * Holds one row of seven integer columns. The constructor converts each string cell to an int
 * using culture-invariant parsing; a cell that fails is logged and left at zero. The accessors
 * turn the values back into strings by column position, by column name, or all together for
 * display.
 */
using System; 
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Xml.Serialization;
using UnityEngine;
namespace Google2u
{
	/// <summary>
	/// Marked serializable so the row's public int fields can be stored by serializers that honour
	/// this attribute.
	/// </summary>
	[Serializable]
	public class map_103Row  : IGoogle2uRow
	{
		/// <summary>
		/// Each field holds its parsed cell, or 0 when that cell could not be parsed.
		/// </summary>
		public int	_map_id;
		public int	_level_min;
		public int	_level_max;
		public int	_enermy_id;
		public int	_rate_min;
		public int	_rate_max;
		public int	_rate;
		static Dictionary<string, int> RowOffsets;
		/// <summary>
		/// The seven strings after the first are parsed in the same order as the fields are
		/// declared.
		/// </summary>
		public map_103Row(
		string __G2U_ID
		, string __map_id
		, string __level_min
		, string __level_max
		, string __enermy_id
		, string __rate_min
		, string __rate_max
		, string __rate
			)
		{
			int map_idTryParseRetVal;
			// NumberStyles.Any with invariant formatting accepts " 1,200 " as 1200, "(5)" as -5
			// and "1e3" as 1000. Text such as "1.5", or a value beyond the int range, fails to
			// parse.
			if(int.TryParse(__map_id,
				NumberStyles.Any,
				CultureInfo.InvariantCulture.NumberFormat,
				out map_idTryParseRetVal))
			{
				_map_id	= map_idTryParseRetVal;
			}
			else
			{
				// On failure the field keeps its default of 0 and construction continues, so one
				// bad cell does not stop the row from being built.
				UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			int level_minTryParseRetVal;
			if(int.TryParse(__level_min,
				NumberStyles.Any,
				CultureInfo.InvariantCulture.NumberFormat,
				out level_minTryParseRetVal))
			{
				_level_min	= level_minTryParseRetVal;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}
			int level_maxTryParseRetVal;
			if(int.TryParse(__level_max,
				NumberStyles.Any,
				CultureInfo.InvariantCulture.NumberFormat,
				out level_maxTryParseRetVal))
			{
				_level_max	= level_maxTryParseRetVal;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}
			int enermy_idTryParseRetVal;
			if(int.TryParse(__enermy_id,
				NumberStyles.Any,
				CultureInfo.InvariantCulture.NumberFormat,
				out enermy_idTryParseRetVal))
			{
				_enermy_id	= enermy_idTryParseRetVal;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}
			int rate_minTryParseRetVal;
			if(int.TryParse(__rate_min,
				NumberStyles.Any,
				CultureInfo.InvariantCulture.NumberFormat,
				out rate_minTryParseRetVal))
			{
				_rate_min	= rate_minTryParseRetVal;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			int rate_maxTryParseRetVal;
			if(int.TryParse(__rate_max,
				NumberStyles.Any,
				CultureInfo.InvariantCulture.NumberFormat,
				out rate_maxTryParseRetVal))
			{
				_rate_max	= rate_maxTryParseRetVal;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			int rateTryParseRetVal;
			if(int.TryParse(__rate,
				NumberStyles.Any,
				CultureInfo.InvariantCulture.NumberFormat,
				out rateTryParseRetVal))
			{
				_rate	= rateTryParseRetVal;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}
		}
		
		/// <summary>
		/// Equals the number of cases handled by GetStringDataByIndex, 0 through 6.
		/// </summary>
		public int Length { get { return 7; } }
		public string this[int i] { get { return GetStringDataByIndex(i); } }
		
		/// <summary>
		/// Index order matches the field order. An index outside 0 to 6 falls through the switch
		/// and returns an empty string rather than throwing.
		/// </summary>
		public string GetStringDataByIndex(int index) 
        { 
            string strRet = string.Empty; 
            switch(index)
            { 
                case 0: 
					strRet = _map_id.ToString();
				break; 
                case 1: 
					strRet = _level_min.ToString();
				break; 
                case 2: 
					strRet = _level_max.ToString();
				break; 
                case 3: 
					strRet = _enermy_id.ToString();
				break; 
                case 4: 
					strRet = _rate_min.ToString();
				break; 
                case 5: 
					strRet = _rate_max.ToString();
				break; 
                case 6: 
					strRet = _rate.ToString();
				break; 
            } 
            return strRet; 
        } 

		/// <summary>
		/// Column names match case-sensitively, and an unknown name returns an empty string.
		/// </summary>
		public string GetStringData(string colID) 
        { 
            string strRet = string.Empty; 
            switch(colID)
            { 
				case "map_id":
					strRet = _map_id.ToString();
				break; 
				case "level_min":
					strRet = _level_min.ToString();
				break; 
				case "level_max":
					strRet = _level_max.ToString();
				break; 
				case "enermy_id":
					strRet = _enermy_id.ToString();
				break; 
				case "rate_min":
					strRet = _rate_min.ToString();
				break; 
				case "rate_max":
					strRet = _rate_max.ToString();
				break; 
				case "rate":
					strRet = _rate.ToString();
				break; 
			} 
            return strRet; 
        } 

        /// <summary>
        /// Produces one "{name : value} " group per column in field order, with a trailing space
        /// after the last group.
        /// </summary>
        public override string ToString()
        {
            string ret = string.Empty;
            ret += "{map_id : " + _map_id.ToString()+ "} ";
            ret += "{level_min : " + _level_min.ToString()+ "} ";
            ret += "{level_max : " + _level_max.ToString()+ "} ";
            ret += "{enermy_id : " + _enermy_id.ToString()+ "} ";
            ret += "{rate_min : " + _rate_min.ToString()+ "} ";
            ret += "{rate_max : " + _rate_max.ToString()+ "} ";
            ret += "{rate : " + _rate.ToString()+ "} ";
            return ret;
        }
	}
	
}
