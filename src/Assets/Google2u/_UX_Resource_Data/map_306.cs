/*
 * Defines the row type for a map_306 table: a serializable record of seven int columns built from
 * strings. It can be read by column position, by column name, or as one formatted string. The
 * constructor parses each string with the invariant culture and logs an error for any value that
 * fails, leaving that field at 0. GetStringDataByIndex backs the int indexer, and Length reports
 * the seven columns that method covers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
//----- Google2u Imports -----
using Google2u;
//----- End Google2u Imports -----

namespace Google2u
{
    //////////////////////////////////////////
    // Google2u: Row Data
    //////////////////////////////////////////
    [System.Serializable]
    public class map_306Row : IGoogle2uRow
    {
        /// <summary>
        /// Each argument is parsed on its own, so one bad string logs one error without stopping
        /// the others; __G2U_ID is accepted but not stored. NumberStyles.Any lets "1,500" parse to
        /// 1500 and " -1 " parse to -1.
        /// </summary>
        public map_306Row (string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
        {
            // One out variable is reused for all seven parses; its value is copied into a field
            // only when TryParse returns true.
            int cnvert;
            if (Int32.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out cnvert))
            {
                this._map_id = cnvert;
            }
            else
            {
                Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
            }
            if (Int32.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out cnvert))
            {
                this._level_min = cnvert;
            }
            else
            {
                Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
            }
            if (Int32.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out cnvert))
            {
                this._level_max = cnvert;
            }
            else
            {
                Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
            }
            if (Int32.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out cnvert))
            {
                this._enermy_id = cnvert;
            }
            else
            {
                Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
            }
            if (Int32.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out cnvert))
            {
                this._rate_min = cnvert;
            }
            else
            {
                Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
            }
            if (Int32.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out cnvert))
            {
                this._rate_max = cnvert;
            }
            else
            {
                Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
            }
            if (Int32.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out cnvert))
            {
                this._rate = cnvert;
            }
            else
            {
                Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
            }
        }
        /// <summary>
        /// Each of these fields stays at 0 when its string fails to parse.
        /// </summary>
        public int _map_id;
        public int _level_min;
        public int _level_max;
        public int _enermy_id;
        public int _rate_min;
        public int _rate_max;
        public int _rate;

        /// <summary>
        /// Fixed at 7, the number of positions (0 to 6) that GetStringDataByIndex answers for.
        /// </summary>
        public int Length
        {
            get
            {
                return 7;
            } // end property
        } // end Length
        /// <summary>
        /// Read-only; an i outside 0..6 yields an empty string rather than an exception.
        /// </summary>
        public string this [int i]
        {
            get
            {
                return GetStringDataByIndex (i);
            } // end get
        } // end indexer
		static Dictionary<string, int> mirrorCols;

		/// <summary>
		/// Indices follow the constructor's column order without the ID: 0 is _map_id and 6 is
		/// _rate.
		/// </summary>
		public string GetStringDataByIndex (int index)
		{
			string result = string.Empty;
			switch (index)
			{
			case 0: // _map_id
				result = _map_id.ToString ();
				break;
			case 1: // _level_min
				result = _level_min.ToString ();
				break;
			case 2: // _level_max
				result = _level_max.ToString ();
				break;
			case 3: // _enermy_id
				result = _enermy_id.ToString ();
				break;
			case 4: // _rate_min
				result = _rate_min.ToString ();
				break;
			case 5: // _rate_max
				result = _rate_max.ToString ();
				break;
			case 6: // _rate
				result = _rate.ToString ();
				break;
			default:
				break;
			} // end switch case
			return result;
		} // end GetStringDataByIndex

		/// <summary>
		/// Column names are matched without the leading underscore and case-sensitively; an unknown
		/// name returns string.Empty.
		/// </summary>
		public string GetStringData ( string colID)
		{
			string result = string.Empty;
			
			switch (colID)
			{
			case "map_id": // _map_id
				result = _map_id.ToString ();
				break;
			case "level_min": // _level_min
				result = _level_min.ToString ();
				break;
			case "level_max": // _level_max
				result = _level_max.ToString ();
				break;
			case "enermy_id": // _enermy_id
				result = _enermy_id.ToString ();
				break;
			case "rate_min": // _rate_min
				result = _rate_min.ToString ();
				break;
			case "rate_max": // _rate_max
				result = _rate_max.ToString ();
				break;
			case "rate": // _rate
				result = _rate.ToString ();
				break;
			default:
				break;
			} // end switch case
			return result;
		} // end GetStringData
		/// <summary>
		/// Lists all seven columns as "{name : value} " pairs, each followed by a space, so the
		/// result ends with a trailing space; a row with map_id 306 would start "{map_id : 306} ".
		/// </summary>
		public override string ToString ()
		{
			string result = string.Empty;
			result += "{" + "map_id" + " : " + _map_id.ToString () + "} ";
			result += "{" + "level_min" + " : " + _level_min.ToString () + "} ";
			result += "{" + "level_max" + " : " + _level_max.ToString () + "} ";
			result += "{" + "enermy_id" + " : " + _enermy_id.ToString () + "} ";
			result += "{" + "rate_min" + " : " + _rate_min.ToString () + "} ";
			result += "{" + "rate_max" + " : " + _rate_max.ToString () + "} ";
			result += "{" + "rate" + " : " + _rate.ToString () + "} ";
			return result;
			} // end ToString
	} // end class
} // end Namespace
