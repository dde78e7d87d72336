/*
 * Holds one map's enemy table as data compiled into code, with a row type that turns the sheet's
 * text cells into integers and a singleton database that builds every row once. Each row's
 * constructor takes cell strings, parses them with invariant-culture rules, and logs any cell that
 * fails instead of throwing. The database's enum, name array and row list all share one order, so
 * an enum value is the list index of its row. Lookups by enum or by name go through that index,
 * and string lookups that fail are logged and return null.
 */
namespace Google2u
{
	using System.Collections.Generic;
	using UnityEngine;
	using System;
	using System.Globalization;
	
	/// <summary>
	/// One sheet row with seven integer columns; the indexer, the by-name lookup and ToString
	/// expose them as text in the fixed order map_id, level_min, level_max, enermy_id, rate_min,
	/// rate_max, rate.
	/// </summary>
	[System.Serializable]
	
	public class map_104_hellRow: IGoogle2uRow
	{      	
		/// <summary>
		/// Each field keeps its default of 0 when its cell fails to parse, so a 0 here can mean
		/// either a real zero or a logged conversion error.
		/// </summary>
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;

		
		// Constructor
		public map_104_hellRow(string 	__G2U_ID, string 	__map_id, string 	__level_min, string 	__level_max, string 	__enermy_id, string 	__rate_min, string 	__rate_max, string 	__rate)
		{        
			/////////////////////////////////////////////////////////////////////////////////////////////
			// _map_id
			
			int __map_idparseResult;
			// NumberStyles.Any allows surrounding spaces, a sign, thousands separators and a zero
			// fraction, so under the invariant culture " 1,000 " gives 1000 and "-1" gives -1,
			// while "abc" or an empty cell fails.
			if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __map_idparseResult)) 
			{
				_map_id = __map_idparseResult;
			} else 
			{ 
				// Only logs; the constructor keeps going, so one bad cell never stops the
				// remaining columns from being parsed.
				Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			
			/////////////////////////////////////////////////////////////////////////////////////////////
			// _level_min
			
			int __level_minparseResult;
			// Same parse-or-log pattern as map_id; each column is handled on its own, so a failure
			// here leaves the other fields unaffected.
			if (int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __level_minparseResult)) 
			{
				_level_min = __level_minparseResult;
			} else 
			{ 
				Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}
			
			/////////////////////////////////////////////////////////////////////////////////////////////
			// _level_max
			
			int __level_maxparseResult;
			if (int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __level_maxparseResult)) 
			{
				_level_max = __level_maxparseResult;
			} else 
			{ 
				Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}
			
			/////////////////////////////////////////////////////////////////////////////////////////////
			// _enermy_id
			
			int __enermy_idparseResult;
			// The column is spelled enermy_id in the field, in the error text and in the name
			// lookup, so a caller passing "enemy_id" to GetStringData gets an empty string.
			if (int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __enermy_idparseResult)) 
			{
				_enermy_id = __enermy_idparseResult;
			} else 
			{ 
				Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}
			
			/////////////////////////////////////////////////////////////////////////////////////////////
			// _rate_min
			
			int __rate_minparseResult;
			if (int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_minparseResult)) 
			{
				_rate_min = __rate_minparseResult;
			} else 
			{ 
				Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			
			/////////////////////////////////////////////////////////////////////////////////////////////
			// _rate_max
			
			int __rate_maxparseResult;
			if (int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_maxparseResult)) 
			{
				_rate_max = __rate_maxparseResult;
			} else 
			{ 
				Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			
			/////////////////////////////////////////////////////////////////////////////////////////////
			// _rate
			
			int __rateparseResult;
			// The last of the seven columns, matching index 6 in GetStringDataByIndex.
			if (int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out __rateparseResult)) 
			{
				_rate = __rateparseResult;
			} else 
			{ 
				Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}
			
		}
		
		/// <summary>
		/// Fixed at 7, the count of cases in GetStringDataByIndex; adding a column means raising
		/// this and adding a case in both lookups and in ToString.
		/// </summary>
		public int Length
		{
			get
			{
				return 7;
			}
		}
		
		public string this[int i]
		{
			get
			{
				// Delegates to GetStringDataByIndex, so row[3] returns the enermy_id value as
				// text.
				return GetStringDataByIndex(i);
			}
		}
		
		public string GetStringDataByIndex(int index)
		{
			string ReturnValue = string.Empty;
			
			// Indexes 0 to 6 follow the field order; any other index, negative or 7 and up,
			// matches no case.
			switch (index)
			{
				
				case 0:
					ReturnValue = _map_id.ToString();
					break;
					
				case 1:
					ReturnValue = _level_min.ToString();
					break;
					
				case 2:
					ReturnValue = _level_max.ToString();
					break;
					
				case 3:
					ReturnValue = _enermy_id.ToString();
					break;
					
				case 4:
					ReturnValue = _rate_min.ToString();
					break;
					
				case 5:
					ReturnValue = _rate_max.ToString();
					break;
					
				case 6:
					ReturnValue = _rate.ToString();
					break;
					
			} // END SWITCH
			
			// Out-of-range indexes return an empty string rather than throwing, so callers cannot
			// tell a missing column from an empty cell by the result alone.
			return ReturnValue;
		}
		
		public string GetStringData(string colID)
		{
			string ReturnValue = string.Empty;
			
			// Matches exact, case-sensitive column names without the leading underscore; "Map_ID"
			// or "_map_id" match nothing and give an empty string.
			switch (colID)
			{
				
				case "map_id":
					ReturnValue = _map_id.ToString();
					break;
					
				case "level_min":
					ReturnValue = _level_min.ToString();
					break;
					
				case "level_max":
					ReturnValue = _level_max.ToString();
					break;
					
				case "enermy_id":
					ReturnValue = _enermy_id.ToString();
					break;
					
				case "rate_min":
					ReturnValue = _rate_min.ToString();
					break;
					
				case "rate_max":
					ReturnValue = _rate_max.ToString();
					break;
					
				case "rate":
					ReturnValue = _rate.ToString();
					break;
					
			} // END SWITCH
			
			return ReturnValue;
		}
		
		public override string ToString()
		{
			// Builds text of the form "{map_id : 104} {level_min : 1} " and so on for all seven
			// columns, each pair followed by a space, so the result ends with a trailing space.
			string ReturnValue = string.Empty;
			
			// -> _map_id
			ReturnValue += "{map_id : " + _map_id.ToString() + "} ";
			// -> _level_min
			ReturnValue += "{level_min : " + _level_min.ToString() + "} ";
			// -> _level_max
			ReturnValue += "{level_max : " + _level_max.ToString() + "} ";
			// -> _enermy_id
			ReturnValue += "{enermy_id : " + _enermy_id.ToString() + "} ";
			// -> _rate_min
			ReturnValue += "{rate_min : " + _rate_min.ToString() + "} ";
			// -> _rate_max
			ReturnValue += "{rate_max : " + _rate_max.ToString() + "} ";
			// -> _rate
			ReturnValue += "{rate : " + _rate.ToString() + "} ";
			
			// Returned text uses int.ToString with no culture given, unlike the invariant culture
			// used when parsing.
			return ReturnValue;
		}
	}
	
	
	// Singleton Wrapper
	public sealed class map_104 : IGoogle2uDB
	{
		/// <summary>
		/// Eighty members with values 0 to 79 in declaration order; the lookups cast a member
		/// straight to a list index, so this order must match the order of the Rows.Add calls.
		/// </summary>
		public enum rowIds
		{
			MapEnermy_00,
			MapEnermy_01,
			MapEnermy_02,
			MapEnermy_03,
			MapEnermy_04,
			MapEnermy_05,
			MapEnermy_06,
			MapEnermy_07,
			MapEnermy_08,
			MapEnermy_09,
			MapEnermy_10,
			MapEnermy_11,
			MapEnermy_12,
			MapEnermy_13,
			MapEnermy_14,
			MapEnermy_15,
			MapEnermy_16,
			MapEnermy_17,
			MapEnermy_18,
			MapEnermy_19,
			MapEnermy_20,
			MapEnermy_21,
			MapEnermy_22,
			MapEnermy_23,
			MapEnermy_24,
			MapEnermy_25,
			MapEnermy_26,
			MapEnermy_27,
			MapEnermy_28,
			MapEnermy_29,
			MapEnermy_30,
			MapEnermy_31,
			MapEnermy_32,
			MapEnermy_33,
			MapEnermy_34,
			MapEnermy_35,
			MapEnermy_36,
			MapEnermy_37,
			MapEnermy_38,
			MapEnermy_39,
			MapEnermy_40,
			MapEnermy_41,
			MapEnermy_42,
			MapEnermy_43,
			MapEnermy_44,
			MapEnermy_45,
			MapEnermy_46,
			MapEnermy_47,
			MapEnermy_48,
			MapEnermy_49,
			MapEnermy_50,
			MapEnermy_51,
			MapEnermy_52,
			MapEnermy_53,
			MapEnermy_54,
			MapEnermy_55,
			MapEnermy_56,
			MapEnermy_57,
			MapEnermy_58,
			MapEnermy_59,
			MapEnermy_60,
			MapEnermy_61,
			MapEnermy_62,
			MapEnermy_63,
			MapEnermy_64,
			MapEnermy_65,
			MapEnermy_66,
			MapEnermy_67,
			MapEnermy_68,
			MapEnermy_69,
			MapEnermy_70,
			MapEnermy_71,
			MapEnermy_72,
			MapEnermy_73,
			MapEnermy_74,
			MapEnermy_75,
			MapEnermy_76,
			MapEnermy_77,
			MapEnermy_78,
			MapEnermy_79,
		}
		
		// row names
		public string[] rowNames = new string[]{"MapEnermy_00","MapEnermy_01","MapEnermy_02","MapEnermy_03","MapEnermy_04","MapEnermy_05","MapEnermy_06","MapEnermy_07","MapEnermy_08","MapEnermy_09","MapEnermy_10","MapEnermy_11","MapEnermy_12","MapEnermy_13","MapEnermy_14","MapEnermy_15","MapEnermy_16","MapEnermy_17","MapEnermy_18","MapEnermy_19","MapEnermy_20","MapEnermy_21","MapEnermy_22","MapEnermy_23","MapEnermy_24","MapEnermy_25","MapEnermy_26","MapEnermy_27","MapEnermy_28","MapEnermy_29","MapEnermy_30","MapEnermy_31","MapEnermy_32","MapEnermy_33","MapEnermy_34","MapEnermy_35","MapEnermy_36","MapEnermy_37","MapEnermy_38","MapEnermy_39","MapEnermy_40","MapEnermy_41","MapEnermy_42","MapEnermy_43","MapEnermy_44","MapEnermy_45","MapEnermy_46","MapEnermy_47","MapEnermy_48","MapEnermy_49","MapEnermy_50","MapEnermy_51","MapEnermy_52","MapEnermy_53","MapEnermy_54","MapEnermy_55","MapEnermy_56","MapEnermy_57","MapEnermy_58","MapEnermy_59","MapEnermy_60","MapEnermy_61","MapEnermy_62","MapEnermy_63","MapEnermy_64","MapEnermy_65","MapEnermy_66","MapEnermy_67","MapEnermy_68","MapEnermy_69","MapEnermy_70","MapEnermy_71","MapEnermy_72","MapEnermy_73","MapEnermy_74","MapEnermy_75","MapEnermy_76","MapEnermy_77","MapEnermy_78","MapEnermy_79"};
		
		/// <summary>
		/// Public and mutable; inserting, removing or reordering entries after construction breaks
		/// the enum-to-index mapping used by every GetRow and GetGenRow.
		/// </summary>
		public List<map_104Row> Rows = new List<map_104Row>();

		// Constructor
		private map_104()
		{
			// Rows are added in enum order, so MapEnermy_00 lands at index 0; the first argument
			// is the row's name and the rest are the seven column cells in field order.
			Rows.Add (new map_104Row("MapEnermy_00", "104", "1", "-1", "1001", "1", "300", "300"));
			Rows.Add (new map_104Row("MapEnermy_01", "104", "1", "-1", "1002", "301", "600", "300"));
			Rows.Add (new map_104Row("MapEnermy_02", "104", "1", "-1", "1003", "601", "900", "300"));
			// In every row rate equals rate_max - rate_min + 1, for example 1150 - 901 + 1 = 250
			// here, and each rate_min is one above the previous rate_max, so the ranges run from 1
			// to 11870 without gaps.
			Rows.Add (new map_104Row("MapEnermy_03", "104", "1", "-1", "1004", "901", "1150", "250"));
			Rows.Add (new map_104Row("MapEnermy_04", "104", "1", "-1", "1005", "1151", "1400", "250"));
			Rows.Add (new map_104Row("MapEnermy_05", "104", "1", "-1", "1006", "1401", "1500", "100"));
			Rows.Add (new map_104Row("MapEnermy_06", "104", "1", "-1", "1007", "1501", "1750", "250"));
			Rows.Add (new map_104Row("MapEnermy_07", "104", "1", "-1", "1008", "1751", "1900", "150"));
			Rows.Add (new map_104Row("MapEnermy_08", "104", "1", "-1", "1009", "1901", "2050", "150"));
			Rows.Add (new map_104Row("MapEnermy_09", "104", "1", "-1", "1010", "2051", "2250", "200"));
			Rows.Add (new map_104Row("MapEnermy_10", "104", "1", "-1", "1011", "2251", "2500", "250"));
			Rows.Add (new map_104Row("MapEnermy_11", "104", "1", "-1", "1012", "2501", "2800", "300"));
			Rows.Add (new map_104Row("MapEnermy_12", "104", "1", "-1", "1013", "2801", "3100", "300"));
			Rows.Add (new map_104Row("MapEnermy_13", "104", "1", "-1", "1016", "3101", "3400", "300"));
			Rows.Add (new map_104Row("MapEnermy_14", "104", "1", "-1", "1017", "3401", "3700", "300"));
			Rows.Add (new map_104Row("MapEnermy_15", "104", "1", "-1", "1018", "3701", "4000", "300"));
			Rows.Add (new map_104Row("MapEnermy_16", "104", "1", "-1", "1019", "4001", "4250", "250"));
			Rows.Add (new map_104Row("MapEnermy_17", "104", "1", "-1", "1020", "4251", "4500", "250"));
			Rows.Add (new map_104Row("MapEnermy_18", "104", "1", "-1", "1021", "4501", "4600", "100"));
			Rows.Add (new map_104Row("MapEnermy_19", "104", "1", "-1", "1022", "4601", "4850", "250"));
			Rows.Add (new map_104Row("MapEnermy_20", "104", "1", "-1", "1023", "4851", "5000", "150"));
			Rows.Add (new map_104Row("MapEnermy_21", "104", "1", "-1", "1024", "5001", "5150", "150"));
			Rows.Add (new map_104Row("MapEnermy_22", "104", "1", "-1", "1025", "5151", "5350", "200"));
			Rows.Add (new map_104Row("MapEnermy_23", "104", "1", "-1", "1026", "5351", "5600", "250"));
			Rows.Add (new map_104Row("MapEnermy_24", "104", "1", "-1", "1027", "5601", "5900", "300"));
			Rows.Add (new map_104Row("MapEnermy_25", "104", "1", "-1", "1028", "5901", "6200", "300"));
			// From this row on, level_min varies by row instead of staying at 1; the values do not
			// rise strictly, since the next rows go 5, 10, 5.
			Rows.Add (new map_104Row("MapEnermy_26", "104", "5", "-1", "1051", "6201", "6300", "100"));
			Rows.Add (new map_104Row("MapEnermy_27", "104", "5", "-1", "1032", "6301", "6400", "100"));
			Rows.Add (new map_104Row("MapEnermy_28", "104", "10", "-1", "1063", "6401", "6500", "100"));
			// The only row with a rate of 70: 6570 - 6501 + 1.
			Rows.Add (new map_104Row("MapEnermy_29", "104", "5", "-1", "1091", "6501", "6570", "70"));
			Rows.Add (new map_104Row("MapEnermy_30", "104", "20", "-1", "1073", "6571", "6670", "100"));
			Rows.Add (new map_104Row("MapEnermy_31", "104", "10", "-1", "1043", "6671", "6770", "100"));
			Rows.Add (new map_104Row("MapEnermy_32", "104", "20", "-1", "1081", "6771", "6870", "100"));
			Rows.Add (new map_104Row("MapEnermy_33", "104", "20", "-1", "1103", "6871", "6970", "100"));
			Rows.Add (new map_104Row("MapEnermy_34", "104", "30", "-1", "1111", "6971", "7070", "100"));
			Rows.Add (new map_104Row("MapEnermy_35", "104", "30", "-1", "1046", "7071", "7170", "100"));
			Rows.Add (new map_104Row("MapEnermy_36", "104", "30", "-1", "6003", "7171", "7270", "100"));
			Rows.Add (new map_104Row("MapEnermy_37", "104", "40", "-1", "2001", "7271", "7370", "100"));
			Rows.Add (new map_104Row("MapEnermy_38", "104", "50", "-1", "4003", "7371", "7470", "100"));
			Rows.Add (new map_104Row("MapEnermy_39", "104", "60", "-1", "1131", "7471", "7570", "100"));
			// One of four rows with a rate of 200, along with MapEnermy_09, MapEnermy_22 and the
			// later 200-wide ranges at MapEnermy_58 and MapEnermy_76.
			Rows.Add (new map_104Row("MapEnermy_40", "104", "70", "-1", "5001", "7571", "7770", "200"));
			Rows.Add (new map_104Row("MapEnermy_41", "104", "80", "-1", "1121", "7771", "7870", "100"));
			Rows.Add (new map_104Row("MapEnermy_42", "104", "90", "-1", "3002", "7871", "7970", "100"));
			Rows.Add (new map_104Row("MapEnermy_43", "104", "100", "-1", "4013", "7971", "8070", "100"));
			Rows.Add (new map_104Row("MapEnermy_44", "104", "120", "-1", "1053", "8071", "8170", "100"));
			Rows.Add (new map_104Row("MapEnermy_45", "104", "140", "-1", "1031", "8171", "8270", "100"));
			Rows.Add (new map_104Row("MapEnermy_46", "104", "160", "-1", "1061", "8271", "8370", "100"));
			Rows.Add (new map_104Row("MapEnermy_47", "104", "180", "-1", "1092", "8371", "8470", "100"));
			Rows.Add (new map_104Row("MapEnermy_48", "104", "200", "-1", "1071", "8471", "8570", "100"));
			Rows.Add (new map_104Row("MapEnermy_49", "104", "220", "-1", "1042", "8571", "8670", "100"));
			Rows.Add (new map_104Row("MapEnermy_50", "104", "240", "-1", "1083", "8671", "8770", "100"));
			Rows.Add (new map_104Row("MapEnermy_51", "104", "260", "-1", "1101", "8771", "8870", "100"));
			Rows.Add (new map_104Row("MapEnermy_52", "104", "280", "-1", "1112", "8871", "8970", "100"));
			Rows.Add (new map_104Row("MapEnermy_53", "104", "300", "-1", "1045", "8971", "9070", "100"));
			Rows.Add (new map_104Row("MapEnermy_54", "104", "320", "-1", "6002", "9071", "9170", "100"));
			Rows.Add (new map_104Row("MapEnermy_55", "104", "340", "-1", "2002", "9171", "9270", "100"));
			Rows.Add (new map_104Row("MapEnermy_56", "104", "360", "-1", "4002", "9271", "9370", "100"));
			Rows.Add (new map_104Row("MapEnermy_57", "104", "380", "-1", "1132", "9371", "9470", "100"));
			Rows.Add (new map_104Row("MapEnermy_58", "104", "410", "-1", "5002", "9471", "9670", "200"));
			Rows.Add (new map_104Row("MapEnermy_59", "104", "440", "-1", "1122", "9671", "9770", "100"));
			Rows.Add (new map_104Row("MapEnermy_60", "104", "470", "-1", "3003", "9771", "9870", "100"));
			Rows.Add (new map_104Row("MapEnermy_61", "104", "500", "-1", "4012", "9871", "9970", "100"));
			Rows.Add (new map_104Row("MapEnermy_62", "104", "530", "-1", "1052", "9971", "10070", "100"));
			Rows.Add (new map_104Row("MapEnermy_63", "104", "560", "-1", "1033", "10071", "10170", "100"));
			Rows.Add (new map_104Row("MapEnermy_64", "104", "590", "-1", "1062", "10171", "10270", "100"));
			Rows.Add (new map_104Row("MapEnermy_65", "104", "620", "-1", "1093", "10271", "10370", "100"));
			Rows.Add (new map_104Row("MapEnermy_66", "104", "650", "-1", "1072", "10371", "10470", "100"));
			Rows.Add (new map_104Row("MapEnermy_67", "104", "680", "-1", "1041", "10471", "10570", "100"));
			Rows.Add (new map_104Row("MapEnermy_68", "104", "710", "-1", "1082", "10571", "10670", "100"));
			Rows.Add (new map_104Row("MapEnermy_69", "104", "740", "-1", "1102", "10671", "10770", "100"));
			Rows.Add (new map_104Row("MapEnermy_70", "104", "770", "-1", "1113", "10771", "10870", "100"));
			Rows.Add (new map_104Row("MapEnermy_71", "104", "800", "-1", "1044", "10871", "10970", "100"));
			Rows.Add (new map_104Row("MapEnermy_72", "104", "830", "-1", "6001", "10971", "11070", "100"));
			Rows.Add (new map_104Row("MapEnermy_73", "104", "860", "-1", "2003", "11071", "11170", "100"));
			Rows.Add (new map_104Row("MapEnermy_74", "104", "890", "-1", "4001", "11171", "11270", "100"));
			Rows.Add (new map_104Row("MapEnermy_75", "104", "920", "-1", "1133", "11271", "11370", "100"));
			Rows.Add (new map_104Row("MapEnermy_76", "104", "950", "-1", "5003", "11371", "11570", "200"));
			Rows.Add (new map_104Row("MapEnermy_77", "104", "980", "-1", "1123", "11571", "11670", "100"));
			Rows.Add (new map_104Row("MapEnermy_78", "104", "990", "-1", "3001", "11671", "11770", "100"));
			// Final row; its rate_max of 11870 is the top of the combined range, and level_max is
			// -1 here as in every row of this table.
			Rows.Add (new map_104Row("MapEnermy_79", "104", "1000", "-1", "4011", "11771", "11870", "100"));
		}
		
		// Dynamic Row Name Resolver
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Stays null if the name cannot be resolved, so callers must check for null.
			IGoogle2uRow ret = null;
			try
			{
				// Enum.Parse is case-sensitive and also accepts numeric text: "MapEnermy_03" and
				// "3" both give index 3, and "80" parses to an undefined value whose list index
				// raises ArgumentOutOfRangeException, a subclass of ArgumentException, so it is
				// caught below too.
				ret = Rows[(int)(rowIds)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				// Also reached for a null name, since ArgumentNullException derives from
				// ArgumentException.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return ret;
		}
		
		public IGoogle2uRow GetGenRow(map_104.rowIds in_RowID)
		{
			IGoogle2uRow ret = null;
			try
			{
				// The enum value is cast directly to a list index, relying on the enum and Rows
				// sharing one order.
				ret = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return ret;
		}
		
		public map_104Row GetRow(map_104.rowIds in_RowID)
		{
			map_104Row ret = null;
			try
			{
				// Same index lookup as the enum overload of GetGenRow, but typed as map_104Row so
				// callers get the concrete row without a cast.
				ret = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return ret;
		}
		
		public map_104Row GetRow(string in_RowString)
		{
			map_104Row ret = null;
			try
			{
				// Same name resolution as the string overload of GetGenRow, including numeric text
				// and case-sensitive member names, but returning map_104Row.
				ret = Rows[(int)(rowIds)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				// Logs and leaves ret null; no exception escapes this method for names that fail
				// to parse.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return ret;
		}
		
		/// <summary>
		/// The only way to get the database, since the constructor is private; the first read
		/// builds all eighty rows.
		/// </summary>
		public static map_104 Instance { get { return Nestedmap_104.instance; } }
		
		/// <summary>
		/// Holds the single instance in a nested type so that building the rows waits until
		/// Instance is first read.
		/// </summary>
		private class Nestedmap_104
		{
			/// <summary>
			/// An explicit static constructor keeps the runtime from running the type initializer
			/// early, so the instance is created on first access to Instance and only once.
			/// </summary>
			static Nestedmap_104() {}
			/// <summary>
			/// Created once by the type initializer and readonly afterward, so every Instance read
			/// returns the same object and the same Rows list.
			/// </summary>
			internal static readonly map_104 instance = new map_104();
		}
	}
}
