/*
 * Turns one row of seven text columns into integer fields and exposes them again as strings,
 * either by position or by column name. The constructor parses each column on its own, so one bad
 * value logs an error and leaves only that field at 0 while the other fields still load. Length,
 * the indexer and GetStringDataByIndex share the same 0 to 6 column order, which matches the field
 * order and the order used by ToString.
 */
namespace Google2u {
	[System.Serializable]
	public class map_305_hellRow : IGoogle2uRow {
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;
		private static System.Collections.Generic.Dictionary<string, int> headers;

		public map_305_hellRow(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate) { 
			int __map_idVal;
			// NumberStyles.Any with the invariant culture allows thousands separators, signs and
			// surrounding spaces. For example, "1,200" parses to 1200 and "-1" parses to -1. A
			// non-numeric or fractional string fails, and on failure the field keeps its default
			// of 0.
			if(!int.TryParse(__map_id, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __map_idVal)) { 
			    UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			else { 
				_map_id = __map_idVal;
			}		
			
			int __level_minVal;
			if(!int.TryParse(__level_min, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __level_minVal)) { 
			    UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}
			else { 
				_level_min = __level_minVal;
			}		
			
			int __level_maxVal;
			if(!int.TryParse(__level_max, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __level_maxVal)) { 
			    UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}
			else { 
				_level_max = __level_maxVal;
			}		
			
			int __enermy_idVal;
			if(!int.TryParse(__enermy_id, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __enermy_idVal)) { 
			    UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}
			else { 
				_enermy_id = __enermy_idVal;
			}		
			
			int __rate_minVal;
			if(!int.TryParse(__rate_min, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __rate_minVal)) { 
			    UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			else { 
				_rate_min = __rate_minVal;
			}		
			
			int __rate_maxVal;
			if(!int.TryParse(__rate_max, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __rate_maxVal)) { 
			    UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			else { 
				_rate_max = __rate_maxVal;
			}		
			
			int __rateVal;
			if(!int.TryParse(__rate, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out __rateVal)) { 
			    UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}
			else { 
				_rate = __rateVal;
			}		
			
		}		

		 
		/// <summary>
		/// Fixed at seven, one per integer field. Valid positions for the indexer are therefore 0
		/// to 6.
		/// </summary>
		public int Length {
			get {
				return 7;
			}
		}
		
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}

		/// <summary>
		/// Maps a position to a field in declaration order, for example 3 to _enermy_id. Any index
		/// outside 0 to 6 falls through the switch and returns an empty string rather than
		/// throwing.
		/// </summary>
		public string GetStringDataByIndex(int index) { 
			string retData = string.Empty;

			switch(index) { 
				case 0: 
					retData = _map_id.ToString();
					break;
				case 1: 
					retData = _level_min.ToString();
					break;
				case 2: 
					retData = _level_max.ToString();
					break;
				case 3: 
					retData = _enermy_id.ToString();
					break;
				case 4: 
					retData = _rate_min.ToString();
					break;
				case 5: 
					retData = _rate_max.ToString();
					break;
				case 6: 
					retData = _rate.ToString();
					break;
			}
			
			return retData;
		}

		/// <summary>
		/// Column names are matched exactly and case-sensitively, without the leading underscore,
		/// for example "rate_max". An unknown name returns an empty string.
		/// </summary>
		public string GetStringData(string colID) { 
			string retData = string.Empty;

			switch(colID) { 
				case "map_id": 
					retData = _map_id.ToString();
					break;
				case "level_min": 
					retData = _level_min.ToString();
					break;
				case "level_max": 
					retData = _level_max.ToString();
					break;
				case "enermy_id": 
					retData = _enermy_id.ToString();
					break;
				case "rate_min": 
					retData = _rate_min.ToString();
					break;
				case "rate_max": 
					retData = _rate_max.ToString();
					break;
				case "rate": 
					retData = _rate.ToString();
					break;
			}
			
			return retData;
		}
		
		/// <summary>
		/// Concatenates every field as "{name : value} ", so the result always ends with a space.
		/// For example, the result begins "{map_id : 305} {level_min : 1} " when those are the
		/// field values.
		/// </summary>
		public override string ToString() {
			string retVal = string.Empty;
			retVal += "{" +  "map_id : " + _map_id.ToString() + "} ";
			retVal += "{" +  "level_min : " + _level_min.ToString() + "} ";
			retVal += "{" +  "level_max : " + _level_max.ToString() + "} ";
			retVal += "{" +  "enermy_id : " + _enermy_id.ToString() + "} ";
			retVal += "{" +  "rate_min : " + _rate_min.ToString() + "} ";
			retVal += "{" +  "rate_max : " + _rate_max.ToString() + "} ";
			retVal += "{" +  "rate : " + _rate.ToString() + "} ";
			return retVal;
		}
	}
}
