/*
 * Stores one table row as seven integers parsed from strings and serves them back as strings by
 * column position or column name. The constructor parses each value with invariant culture, logs
 * any that fail and leaves that field at 0. The indexer, GetStringDataByIndex and GetStringData
 * all read the same fields in the order map_id, level_min, level_max, enermy_id, rate_min,
 * rate_max, rate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;

namespace Google2u
{
    /// <summary>
    /// Marked serializable so its public int fields can be serialized along with the object.
    /// </summary>
    [System.SerializableAttribute()]
    public class map_304Row : IGoogle2uRow
    {
        
        public int _map_id;
        
        public int _level_min;
        
        public int _level_max;
        
        public int _enermy_id;
        
        public int _rate_min;
        
        public int _rate_max;
        
        public int _rate;
        
        #region IGoogle2uRow interface methods
        
        public int Length
        {
            get
            {
                // Fixed at 7 to match the seven fields and the cases 0 to 6 below; change it
                // together with both switches if a column is added.
                return 7;
            }
        }
        
        public string this[int i]
        {
            get
            {
                // Delegates to GetStringDataByIndex, so this[7] or this[-1] gives an empty string
                // rather than throwing.
                return GetStringDataByIndex(i);
            }
        }
        
        /// <summary>
        /// Index follows declaration order, 0 being map_id and 6 being rate; any other index
        /// matches no case and leaves output empty.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string output = string.Empty;
            
            switch (index)
            {
            case 0:
                output = _map_id.ToString();
                break;
            case 1:
                output = _level_min.ToString();
                break;
            case 2:
                output = _level_max.ToString();
                break;
            case 3:
                output = _enermy_id.ToString();
                break;
            case 4:
                output = _rate_min.ToString();
                break;
            case 5:
                output = _rate_max.ToString();
                break;
            case 6:
                output = _rate.ToString();
                break;
            }
            
            return output;
        }
        
        /// <summary>
        /// Matches exact, case-sensitive column names without the leading underscore; an unknown
        /// name such as "Rate" returns an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string output = string.Empty;
            
            switch (colID)
            {
            case "map_id":
                output = _map_id.ToString();
                break;
            case "level_min":
                output = _level_min.ToString();
                break;
            case "level_max":
                output = _level_max.ToString();
                break;
            case "enermy_id":
                output = _enermy_id.ToString();
                break;
            case "rate_min":
                output = _rate_min.ToString();
                break;
            case "rate_max":
                output = _rate_max.ToString();
                break;
            case "rate":
                output = _rate.ToString();
                break;
            }
            
            return output;
            
        }
        #endregion
        
        private static Dictionary<string, int> columnLookup;

        /// <summary>
        /// Each value is parsed with NumberStyles.Any and invariant culture, so " 1,001 " gives
        /// 1001 and "-1" gives -1, while "1.5" or a number beyond int range fails. A failure only
        /// logs, and construction carries on with the remaining columns.
        /// </summary>
        public map_304Row(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
        {
            int int_map_id = int.MinValue;
            if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out int_map_id))
            {
                _map_id = int_map_id;
            }
            else
            { 
                // The field keeps its default 0, so a bad cell looks like a real 0 to every reader
                // except through this log.
                Debug.LogError("Failed To Convert _map_id string: " + 	__map_id + " to int"); 
            }

            int int_level_min = int.MinValue;
            if (int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out int_level_min))
            {
                _level_min = int_level_min;
            }
            else
            { 
                Debug.LogError("Failed To Convert _level_min string: " + 	__level_min + " to int"); 
            }

            int int_level_max = int.MinValue;
            if (int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out int_level_max))
            {
                _level_max = int_level_max;
            }
            else
            { 
                Debug.LogError("Failed To Convert _level_max string: " + 	__level_max + " to int"); 
            }

            int int_enermy_id = int.MinValue;
            if (int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out int_enermy_id))
            {
                _enermy_id = int_enermy_id;
            }
            else
            { 
                Debug.LogError("Failed To Convert _enermy_id string: " + 	__enermy_id + " to int"); 
            }

            int int_rate_min = int.MinValue;
            if (int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out int_rate_min))
            {
                _rate_min = int_rate_min;
            }
            else
            { 
                Debug.LogError("Failed To Convert _rate_min string: " + 	__rate_min + " to int"); 
            }

            int int_rate_max = int.MinValue;
            if (int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out int_rate_max))
            {
                _rate_max = int_rate_max;
            }
            else
            { 
                Debug.LogError("Failed To Convert _rate_max string: " + 	__rate_max + " to int"); 
            }

            int int_rate = int.MinValue;
            if (int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out int_rate))
            {
                _rate = int_rate;
            }
            else
            { 
                Debug.LogError("Failed To Convert _rate string: " + 	__rate + " to int"); 
            }
        }

        /// <summary>
        /// Builds "{map_id : 303} {level_min : 1} ..." for debugging, with a space after each pair,
        /// including the last.
        /// </summary>
        public override string ToString()
        {
            string retval = string.Empty;
            
            retval += "{map_id : " + _map_id.ToString() + "} ";
            retval += "{level_min : " + _level_min.ToString() + "} ";
            retval += "{level_max : " + _level_max.ToString() + "} ";
            retval += "{enermy_id : " + _enermy_id.ToString() + "} ";
            retval += "{rate_min : " + _rate_min.ToString() + "} ";
            retval += "{rate_max : " + _rate_max.ToString() + "} ";
            retval += "{rate : " + _rate.ToString() + "} ";
            return retval;
        }
    }
}
