/*
 * Parses one row of seven integer columns from strings and returns them as text by column position
 * or column name. The constructor converts each argument on its own with the invariant culture. A
 * value that fails to parse is logged and its field keeps its default of zero, so construction
 * never stops partway. Length, the indexer, GetStringDataByIndex, GetStringData and ToString all
 * use the same column order, with map_id first and rate last.
 */
using System;

using System.Linq;
using System.Globalization;
using UnityEngine;


namespace Google2u
{
    //--
    [System.Serializable]
    public class map_204_hellRow : IGoogle2uRow
    {
        /// <summary>
        /// Unity serializes public fields of a class marked Serializable. Each field holds one
        /// parsed column and stays 0 if its string did not parse.
        /// </summary>
        public int _map_id;
        public int _level_min;
        public int _level_max;
        public int _enermy_id;
        public int _rate_min;
        public int _rate_max;
        public int _rate;
        public map_204_hellRow( string __G2U_ID
		 , string __map_id
		 , string __level_min
		 , string __level_max
		 , string __enermy_id
		 , string __rate_min
		 , string __rate_max
		 , string __rate
		) {
			int _map_id_int;
			// NumberStyles.Any allows surrounding whitespace, a sign, parentheses, thousands
			// separators, a decimal point and an exponent, but the result must be a whole number
			// in Int32 range. " 1,250 " gives 1250, "(5)" gives -5 and "2.0" gives 2. "2.5", an
			// empty string, null or a value past 2147483647 fails.
			if (Int32.TryParse(__map_id
				, NumberStyles.Any
				, CultureInfo.InvariantCulture
				, out _map_id_int))
			{
				this._map_id = _map_id_int;
			} else
			{
				// On failure only an error is logged: the field stays 0 and the remaining columns
				// are still parsed.
				Debug.LogError( "Failed To Convert _map_id string: " + __map_id + " to int");	
			}


			int _level_min_int;
			if (Int32.TryParse(__level_min
				, NumberStyles.Any
				, CultureInfo.InvariantCulture
				, out _level_min_int))
			{
				this._level_min = _level_min_int;
			} else
			{
				Debug.LogError( "Failed To Convert _level_min string: " + __level_min + " to int");	
			}


			int _level_max_int;
			if (Int32.TryParse(__level_max
				, NumberStyles.Any
				, CultureInfo.InvariantCulture
				, out _level_max_int))
			{
				this._level_max = _level_max_int;
			} else
			{
				Debug.LogError( "Failed To Convert _level_max string: " + __level_max + " to int");	
			}


			int _enermy_id_int;
			if (Int32.TryParse(__enermy_id
				, NumberStyles.Any
				, CultureInfo.InvariantCulture
				, out _enermy_id_int))
			{
				this._enermy_id = _enermy_id_int;
			} else
			{
				Debug.LogError( "Failed To Convert _enermy_id string: " + __enermy_id + " to int");	
			}


			int _rate_min_int;
			if (Int32.TryParse(__rate_min
				, NumberStyles.Any
				, CultureInfo.InvariantCulture
				, out _rate_min_int))
			{
				this._rate_min = _rate_min_int;
			} else
			{
				Debug.LogError( "Failed To Convert _rate_min string: " + __rate_min + " to int");	
			}


			int _rate_max_int;
			if (Int32.TryParse(__rate_max
				, NumberStyles.Any
				, CultureInfo.InvariantCulture
				, out _rate_max_int))
			{
				this._rate_max = _rate_max_int;
			} else
			{
				Debug.LogError( "Failed To Convert _rate_max string: " + __rate_max + " to int");	
			}


			int _rate_int;
			if (Int32.TryParse(__rate
				, NumberStyles.Any
				, CultureInfo.InvariantCulture
				, out _rate_int))
			{
				this._rate = _rate_int;
			} else
			{
				Debug.LogError( "Failed To Convert _rate string: " + __rate + " to int");	
			}

           }
        //--
        public int Length
        {
            // Fixed at seven, matching cases 0 to 6 in GetStringDataByIndex.
            get { return 7; }
        }

        //--
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
        //--
        //--
        public string GetStringDataByIndex(int index)
        {
            // An index outside 0 to 6 matches no case, so an empty string is returned instead of
            // an exception.
            string findVal = string.Empty;
            switch (index)
            {
                case 0: { findVal = this._map_id.ToString(); break; }
                case 1: { findVal = this._level_min.ToString(); break; }
                case 2: { findVal = this._level_max.ToString(); break; }
                case 3: { findVal = this._enermy_id.ToString(); break; }
                case 4: { findVal = this._rate_min.ToString(); break; }
                case 5: { findVal = this._rate_max.ToString(); break; }
                case 6: { findVal = this._rate.ToString(); break; }
            }
            return findVal;
        }
        //--
        public string GetStringData(string colID)
        {
            string retVal = string.Empty;
            // Column names match exactly, case included and without the leading underscore, so an
            // unknown name such as "Rate" returns the empty string.
            switch (colID)
            {
                case "map_id": { retVal = this._map_id.ToString(); break; }
                case "level_min": { retVal = this._level_min.ToString(); break; }
                case "level_max": { retVal = this._level_max.ToString(); break; }
                case "enermy_id": { retVal = this._enermy_id.ToString(); break; }
                case "rate_min": { retVal = this._rate_min.ToString(); break; }
                case "rate_max": { retVal = this._rate_max.ToString(); break; }
                case "rate": { retVal = this._rate.ToString(); break; }
            }
            return retVal;
        }
        //--
        //--
        //--
        public override string ToString()
        {
            // Builds "{name : value} " pairs in column order, with a trailing space after the last
            // pair. With map_id 204 and level_min 1, the output starts "{map_id : 204} {level_min
            // : 1} ".
            string stringOut = string.Empty;
            stringOut += "{map_id : " + this._map_id.ToString() + "} ";
            stringOut += "{level_min : " + this._level_min.ToString() + "} ";
            stringOut += "{level_max : " + this._level_max.ToString() + "} ";
            stringOut += "{enermy_id : " + this._enermy_id.ToString() + "} ";
            stringOut += "{rate_min : " + this._rate_min.ToString() + "} ";
            stringOut += "{rate_max : " + this._rate_max.ToString() + "} ";
            stringOut += "{rate : " + this._rate.ToString() + "} ";
            return stringOut;
        }
        //--
        }
   
}
