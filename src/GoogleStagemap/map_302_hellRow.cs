/*
 * Converts one table row given as strings into seven integer fields and exposes them again as text
 * by position, by column name, or as one formatted string. The constructor parses each value with
 * the invariant culture and the permissive NumberStyles.Any. A value that fails to parse is logged
 * and left at 0, and construction carries on with the next field. Length, the indexer and
 * GetStringDataByIndex share the column order map_id, level_min, level_max, enermy_id, rate_min,
 * rate_max, rate, numbered 0 to 6.
 */
namespace Google2u
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using UnityEngine;

    [Serializable]
    public class map_302_hellRow:IGoogle2uRow
    {
	    public int _map_id;
	    public int _level_min;
	    public int _level_max;
	    public int _enermy_id;
	    public int _rate_min;
	    public int _rate_max;
	    public int _rate;

        private static Dictionary<string, int> vn;
        public map_302_hellRow(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
        {
	        // NumberStyles.Any allows thousands separators, signs, currency symbols, parentheses,
	        // exponents and a decimal point, so "1,250" reads as 1250 and "2.0" as 2, while "2.5"
	        // fails because an int cannot hold a fraction. On failure TryParse sets the field to
	        // 0.
	        if(int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _map_id))
	        {
	        }
	        else
	        {
                UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id +" to int");
	        }
	        if(int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _level_min))
	        {
	        }
	        else
	        {
                UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min +" to int");
	        }
	        if(int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _level_max))
	        {
	        }
	        else
	        {
                UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max +" to int");
	        }
	        if(int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _enermy_id))
	        {
	        }
	        else
	        {
                UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id +" to int");
	        }
	        if(int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate_min))
	        {
	        }
	        else
	        {
                UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min +" to int");
	        }
	        if(int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate_max))
	        {
	        }
	        else
	        {
                UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max +" to int");
	        }
	        if(int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate))
	        {
	        }
	        else
	        {
                UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate +" to int");
	        }
        }
        /// <summary>
        /// Column count, equal to the number of cases in GetStringDataByIndex, so a loop from 0 to
        /// Length - 1 reaches every column.
        /// </summary>
        public int Length
        {
            get
            {
                return 7;
            }
        }
        /// <summary>
        /// Read-only positional access, e.g. row[3] gives enermy_id as text.
        /// </summary>
        public string this[int i]
        {
            get
            {
                return GetStringDataByIndex(i);
            }
        }
        /// <summary>
        /// Maps 0 to 6 onto the fields in declaration order; any other index, negative ones
        /// included, returns an empty string instead of throwing.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string temp = String.Empty;
            switch (index)
            {
                case 0:
                    temp = _map_id.ToString();
                    break;
                case 1:
                    temp = _level_min.ToString();
                    break;
                case 2:
                    temp = _level_max.ToString();
                    break;
                case 3:
                    temp = _enermy_id.ToString();
                    break;
                case 4:
                    temp = _rate_min.ToString();
                    break;
                case 5:
                    temp = _rate_max.ToString();
                    break;
                case 6:
                    temp = _rate.ToString();
                    break;
            }
            return temp;
        }
        /// <summary>
        /// Looks a column up by its name without the leading underscore. Matching is exact and
        /// case-sensitive, and an unknown name returns an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string temp = String.Empty;
            switch (colID)
            {
                case "map_id":
                    temp = _map_id.ToString();
                    break;
                case "level_min":
                    temp = _level_min.ToString();
                    break;
                case "level_max":
                    temp = _level_max.ToString();
                    break;
                case "enermy_id":
                    temp = _enermy_id.ToString();
                    break;
                case "rate_min":
                    temp = _rate_min.ToString();
                    break;
                case "rate_max":
                    temp = _rate_max.ToString();
                    break;
                case "rate":
                    temp = _rate.ToString();
                    break;
            }
            return temp;
        }
        /// <summary>
        /// Lists all seven fields in column order, each group followed by a space, the last one
        /// included; a row with map_id 302 and level_min 1 starts "{map_id : 302} {level_min : 1}
        /// ".
        /// </summary>
        public override string ToString()
        {
            string temp = String.Empty;
            temp += "{map_id : " +_map_id.ToString()+"} ";
            temp += "{level_min : " +_level_min.ToString()+"} ";
            temp += "{level_max : " +_level_max.ToString()+"} ";
            temp += "{enermy_id : " +_enermy_id.ToString()+"} ";
            temp += "{rate_min : " +_rate_min.ToString()+"} ";
            temp += "{rate_max : " +_rate_max.ToString()+"} ";
            temp += "{rate : " +_rate.ToString()+"} ";
            return temp;
        }
    }
    
}
