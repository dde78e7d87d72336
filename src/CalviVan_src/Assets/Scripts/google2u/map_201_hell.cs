/*
 * Holds an in-memory table of 80 enemy rows for map 201 and serves them through a single lazily
 * created instance. The private constructor fills Rows in enum order, and each lookup turns a
 * rowIds value or its name into a list index, so the order of the Rows.Add calls must match the
 * order of rowIds. Each row takes its columns as strings, parses them into ints with the invariant
 * culture, and logs any value that fails to parse. The row type can also return its columns as
 * strings, either by position or by column name.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

namespace Google2u
{
	using System;
	/// @cond
	public sealed class map_201 : IGoogle2uDB
	{
		/// <summary>
		/// Row names in the same order as rowIds and as the Rows.Add calls, so position i in this
		/// array, enum value i and Rows[i] all name the same row.
		/// </summary>
		public string[] rowNames = new string[]{"MapEnermy_00", "MapEnermy_01", "MapEnermy_02", "MapEnermy_03", "MapEnermy_04", "MapEnermy_05", "MapEnermy_06", "MapEnermy_07", "MapEnermy_08", "MapEnermy_09", "MapEnermy_10", "MapEnermy_11", "MapEnermy_12", "MapEnermy_13", "MapEnermy_14", "MapEnermy_15", "MapEnermy_16", "MapEnermy_17", "MapEnermy_18", "MapEnermy_19", "MapEnermy_20", "MapEnermy_21", "MapEnermy_22", "MapEnermy_23", "MapEnermy_24", "MapEnermy_25", "MapEnermy_26", "MapEnermy_27", "MapEnermy_28", "MapEnermy_29", "MapEnermy_30", "MapEnermy_31", "MapEnermy_32", "MapEnermy_33", "MapEnermy_34", "MapEnermy_35", "MapEnermy_36", "MapEnermy_37", "MapEnermy_38", "MapEnermy_39", "MapEnermy_40", "MapEnermy_41", "MapEnermy_42", "MapEnermy_43", "MapEnermy_44", "MapEnermy_45", "MapEnermy_46", "MapEnermy_47", "MapEnermy_48", "MapEnermy_49", "MapEnermy_50", "MapEnermy_51", "MapEnermy_52", "MapEnermy_53", "MapEnermy_54", "MapEnermy_55", "MapEnermy_56", "MapEnermy_57", "MapEnermy_58", "MapEnermy_59", "MapEnermy_60", "MapEnermy_61", "MapEnermy_62", "MapEnermy_63", "MapEnermy_64", "MapEnermy_65", "MapEnermy_66", "MapEnermy_67", "MapEnermy_68", "MapEnermy_69", "MapEnermy_70", "MapEnermy_71", "MapEnermy_72", "MapEnermy_73", "MapEnermy_74", "MapEnermy_75", "MapEnermy_76", "MapEnermy_77", "MapEnermy_78", "MapEnermy_79"};
		/// <summary>
		/// Filled only by the private constructor; lookups index it directly, so reordering or
		/// removing entries moves every row after that point.
		/// </summary>
		public List<map_201Row> Rows = new List<map_201Row>();
		/// <summary>
		/// Holder class for the singleton, so the instance is built only when the nested type is
		/// first used.
		/// </summary>
		class Nestedmap_201
		{
			/// <summary>
			/// An explicit static constructor, even an empty one, stops the runtime from running
			/// the type initializer early, so instance is created on the first read of Instance and
			/// not before.
			/// </summary>
			static Nestedmap_201()
			{
			}
			
			/// <summary>
			/// The CLR runs a type initializer once and guards it with a lock, so every caller gets
			/// the same map_201 without any locking here.
			/// </summary>
			internal static readonly map_201 instance = new map_201();
		}

		/// <summary>
		/// Every access returns the one shared table, so rows changed through it are seen by all
		/// callers.
		/// </summary>
		public static map_201 Instance
		{
			get
			{
				return map_201.Nestedmap_201.instance;
			}
		}
		/// @endcond
		
		public enum rowIds
		{
			/// <summary>
			/// Values are implicit and start at 0, so each member's value is also its index in
			/// Rows; MapEnermy_79 is 79, the last valid index.
			/// </summary>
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
			MapEnermy_79
		} ;

		/// <summary>
		/// Private, so the only instance comes from the nested holder. Column order for each row is
		/// id, map_id, level_min, level_max, enermy_id, rate_min, rate_max, rate. Read in this
		/// order, the rate_min..rate_max ranges follow one another with no gap from 1 up to 11860,
		/// and each rate equals max minus min plus one.
		/// </summary>
		private map_201()
		{
			// Worked example: rate_min 1 and rate_max 250 give 250 - 1 + 1 = 250, which matches
			// rate. The next row starts at 251.
			Rows.Add(new map_201Row("MapEnermy_00", "201", "1", "-1", "1001", "1", "250", "250"));
			Rows.Add(new map_201Row("MapEnermy_01", "201", "1", "-1", "1002", "251", "500", "250"));
			Rows.Add(new map_201Row("MapEnermy_02", "201", "1", "-1", "1003", "501", "750", "250"));
			Rows.Add(new map_201Row("MapEnermy_03", "201", "1", "-1", "1004", "751", "900", "150"));
			Rows.Add(new map_201Row("MapEnermy_04", "201", "1", "-1", "1005", "901", "1150", "250"));
			Rows.Add(new map_201Row("MapEnermy_05", "201", "1", "-1", "1006", "1151", "1200", "50"));
			Rows.Add(new map_201Row("MapEnermy_06", "201", "1", "-1", "1007", "1201", "2150", "950"));
			Rows.Add(new map_201Row("MapEnermy_07", "201", "1", "-1", "1008", "2151", "3100", "950"));
			Rows.Add(new map_201Row("MapEnermy_08", "201", "1", "-1", "1009", "3101", "3200", "100"));
			Rows.Add(new map_201Row("MapEnermy_09", "201", "1", "-1", "1010", "3201", "3250", "50"));
			Rows.Add(new map_201Row("MapEnermy_10", "201", "1", "-1", "1011", "3251", "3500", "250"));
			Rows.Add(new map_201Row("MapEnermy_11", "201", "1", "-1", "1012", "3501", "3650", "150"));
			Rows.Add(new map_201Row("MapEnermy_12", "201", "1", "-1", "1013", "3651", "3800", "150"));
			Rows.Add(new map_201Row("MapEnermy_13", "201", "1", "-1", "1016", "3801", "4050", "250"));
			Rows.Add(new map_201Row("MapEnermy_14", "201", "1", "-1", "1017", "4051", "4300", "250"));
			Rows.Add(new map_201Row("MapEnermy_15", "201", "1", "-1", "1018", "4301", "4550", "250"));
			Rows.Add(new map_201Row("MapEnermy_16", "201", "1", "-1", "1019", "4551", "4800", "250"));
			Rows.Add(new map_201Row("MapEnermy_17", "201", "1", "-1", "1020", "4801", "5050", "250"));
			Rows.Add(new map_201Row("MapEnermy_18", "201", "1", "-1", "1021", "5051", "5100", "50"));
			Rows.Add(new map_201Row("MapEnermy_19", "201", "1", "-1", "1022", "5101", "6050", "950"));
			Rows.Add(new map_201Row("MapEnermy_20", "201", "1", "-1", "1023", "6051", "7000", "950"));
			Rows.Add(new map_201Row("MapEnermy_21", "201", "1", "-1", "1024", "7001", "7100", "100"));
			Rows.Add(new map_201Row("MapEnermy_22", "201", "1", "-1", "1025", "7101", "7150", "50"));
			Rows.Add(new map_201Row("MapEnermy_23", "201", "1", "-1", "1026", "7151", "7400", "250"));
			Rows.Add(new map_201Row("MapEnermy_24", "201", "1", "-1", "1027", "7401", "7550", "150"));
			Rows.Add(new map_201Row("MapEnermy_25", "201", "1", "-1", "1028", "7551", "7700", "150"));
			Rows.Add(new map_201Row("MapEnermy_26", "201", "1", "-1", "1051", "7701", "7800", "100"));
			Rows.Add(new map_201Row("MapEnermy_27", "201", "1", "-1", "1032", "7801", "7850", "50"));
			Rows.Add(new map_201Row("MapEnermy_28", "201", "1", "-1", "1063", "7851", "7950", "100"));
			Rows.Add(new map_201Row("MapEnermy_29", "201", "1", "-1", "1091", "7951", "8020", "70"));
			Rows.Add(new map_201Row("MapEnermy_30", "201", "1", "-1", "1073", "8021", "8120", "100"));
			Rows.Add(new map_201Row("MapEnermy_31", "201", "1", "-1", "1043", "8121", "8170", "50"));
			Rows.Add(new map_201Row("MapEnermy_32", "201", "1", "-1", "1081", "8171", "8270", "100"));
			Rows.Add(new map_201Row("MapEnermy_33", "201", "1", "-1", "1103", "8271", "8370", "100"));
			Rows.Add(new map_201Row("MapEnermy_34", "201", "1", "-1", "1111", "8371", "8420", "50"));
			Rows.Add(new map_201Row("MapEnermy_35", "201", "1", "-1", "1046", "8421", "8470", "50"));
			Rows.Add(new map_201Row("MapEnermy_36", "201", "1", "-1", "6003", "8471", "8540", "70"));
			Rows.Add(new map_201Row("MapEnermy_37", "201", "1", "-1", "2001", "8541", "8690", "150"));
			Rows.Add(new map_201Row("MapEnermy_38", "201", "1", "-1", "4003", "8691", "8740", "50"));
			// From this row on, level_min is no longer 1 and grows with each row, from 10 up to
			// 950. level_max stays -1 in every row.
			Rows.Add(new map_201Row("MapEnermy_39", "201", "10", "-1", "1131", "8741", "8840", "100"));
			Rows.Add(new map_201Row("MapEnermy_40", "201", "20", "-1", "5001", "8841", "8910", "70"));
			Rows.Add(new map_201Row("MapEnermy_41", "201", "30", "-1", "1121", "8911", "8980", "70"));
			Rows.Add(new map_201Row("MapEnermy_42", "201", "40", "-1", "3002", "8981", "9050", "70"));
			Rows.Add(new map_201Row("MapEnermy_43", "201", "50", "-1", "4013", "9051", "9100", "50"));
			Rows.Add(new map_201Row("MapEnermy_44", "201", "70", "-1", "1053", "9101", "9200", "100"));
			Rows.Add(new map_201Row("MapEnermy_45", "201", "90", "-1", "1031", "9201", "9250", "50"));
			Rows.Add(new map_201Row("MapEnermy_46", "201", "110", "-1", "1061", "9251", "9350", "100"));
			Rows.Add(new map_201Row("MapEnermy_47", "201", "130", "-1", "1092", "9351", "9420", "70"));
			Rows.Add(new map_201Row("MapEnermy_48", "201", "150", "-1", "1071", "9421", "9520", "100"));
			Rows.Add(new map_201Row("MapEnermy_49", "201", "170", "-1", "1042", "9521", "9570", "50"));
			Rows.Add(new map_201Row("MapEnermy_50", "201", "190", "-1", "1083", "9571", "9670", "100"));
			Rows.Add(new map_201Row("MapEnermy_51", "201", "210", "-1", "1101", "9671", "9770", "100"));
			Rows.Add(new map_201Row("MapEnermy_52", "201", "230", "-1", "1112", "9771", "9820", "50"));
			Rows.Add(new map_201Row("MapEnermy_53", "201", "250", "-1", "1045", "9821", "9870", "50"));
			Rows.Add(new map_201Row("MapEnermy_54", "201", "270", "-1", "6002", "9871", "9940", "70"));
			Rows.Add(new map_201Row("MapEnermy_55", "201", "290", "-1", "2002", "9941", "10040", "100"));
			Rows.Add(new map_201Row("MapEnermy_56", "201", "310", "-1", "4002", "10041", "10090", "50"));
			Rows.Add(new map_201Row("MapEnermy_57", "201", "330", "-1", "1132", "10091", "10190", "100"));
			Rows.Add(new map_201Row("MapEnermy_58", "201", "360", "-1", "5002", "10191", "10260", "70"));
			Rows.Add(new map_201Row("MapEnermy_59", "201", "390", "-1", "1122", "10261", "10330", "70"));
			Rows.Add(new map_201Row("MapEnermy_60", "201", "420", "-1", "3003", "10331", "10400", "70"));
			Rows.Add(new map_201Row("MapEnermy_61", "201", "450", "-1", "4012", "10401", "10470", "70"));
			Rows.Add(new map_201Row("MapEnermy_62", "201", "480", "-1", "1052", "10471", "10570", "100"));
			Rows.Add(new map_201Row("MapEnermy_63", "201", "510", "-1", "1033", "10571", "10620", "50"));
			Rows.Add(new map_201Row("MapEnermy_64", "201", "540", "-1", "1062", "10621", "10690", "70"));
			Rows.Add(new map_201Row("MapEnermy_65", "201", "570", "-1", "1093", "10691", "10760", "70"));
			Rows.Add(new map_201Row("MapEnermy_66", "201", "600", "-1", "1072", "10761", "10860", "100"));
			Rows.Add(new map_201Row("MapEnermy_67", "201", "630", "-1", "1041", "10861", "10910", "50"));
			Rows.Add(new map_201Row("MapEnermy_68", "201", "660", "-1", "1082", "10911", "11010", "100"));
			Rows.Add(new map_201Row("MapEnermy_69", "201", "690", "-1", "1102", "11011", "11110", "100"));
			Rows.Add(new map_201Row("MapEnermy_70", "201", "720", "-1", "1113", "11111", "11180", "70"));
			Rows.Add(new map_201Row("MapEnermy_71", "201", "750", "-1", "1044", "11181", "11230", "50"));
			Rows.Add(new map_201Row("MapEnermy_72", "201", "780", "-1", "6001", "11231", "11330", "100"));
			Rows.Add(new map_201Row("MapEnermy_73", "201", "810", "-1", "2003", "11331", "11430", "100"));
			Rows.Add(new map_201Row("MapEnermy_74", "201", "840", "-1", "4001", "11431", "11480", "50"));
			Rows.Add(new map_201Row("MapEnermy_75", "201", "870", "-1", "1133", "11481", "11580", "100"));
			Rows.Add(new map_201Row("MapEnermy_76", "201", "900", "-1", "5003", "11581", "11650", "70"));
			Rows.Add(new map_201Row("MapEnermy_77", "201", "930", "-1", "1123", "11651", "11720", "70"));
			Rows.Add(new map_201Row("MapEnermy_78", "201", "940", "-1", "3001", "11721", "11790", "70"));
			// Last row: 11860 - 11791 + 1 = 70. The range ends the full 1..11860 span.
			Rows.Add(new map_201Row("MapEnermy_79", "201", "950", "-1", "4011", "11791", "11860", "70"));
		}
		
		/// @cond
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Stays null if the lookup throws, so callers must check for null.
			IGoogle2uRow Row = null;
			
			try
			{
				// Enum.Parse is case-sensitive and also accepts a numeric string, such as "5",
				// which then serves directly as the index.
				Row = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)]; 
			}
			catch(ArgumentException)
			{
				// An unknown name, a null string, or a numeric string outside 0..79 all reach this
				// line. ArgumentNullException and ArgumentOutOfRangeException both derive from
				// ArgumentException.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			return Row;
		}
		
		
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow Row = null;
			try
			{
				// The enum value is cast straight to a list index, so it finds the right row only
				// while rowIds and the Rows.Add calls stay in the same order.
				Row = Rows[(int) in_RowID];
			}
			catch(System.Collections.Generic.KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return Row;
		}
		
		public map_201Row GetRow(rowIds in_RowID)
		{
			map_201Row Row = null;
			try
			{
				// Same index lookup as GetGenRow(rowIds), typed as the concrete row so callers can
				// read its fields directly.
				Row = Rows[(int) in_RowID];
			}
			catch(System.Collections.Generic.KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return Row;
		}
		
		public map_201Row GetRow(string in_RowString)
		{
			map_201Row Row = null;
			
			try
			{
				// Same parse-then-index path as GetGenRow(string), with the same handling of
				// unknown names and numeric strings.
				Row = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)]; 
			}
			catch(ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			return Row;
		}
	/// @endcond
}

/// @cond
	[System.Serializable]
	public class map_201_hellRow: IGoogle2uRow
	{
		/// <summary>
		/// Parses each column on its own. When a value fails to parse, the error is logged and that
		/// field keeps its default of 0, and the remaining columns are still parsed.
		/// </summary>
		public map_201_hellRow(string __G2U_ID ,string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
		{
			int _map_idParseHelper;
			// NumberStyles.Any allows surrounding whitespace, a leading sign, thousands separators
			// and decimal points. With the invariant culture, "-1" parses to -1 whatever the
			// device locale.
			if(int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _map_idParseHelper))
			{
				_map_id = _map_idParseHelper;
			}
			else
			{
				 Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			int _level_minParseHelper;
			if(int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _level_minParseHelper))
			{
				_level_min = _level_minParseHelper;
			}
			else
			{
				 Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}
			int _level_maxParseHelper;
			// The level_max values in the table are "-1", so this column is always negative there.
			if(int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _level_maxParseHelper))
			{
				_level_max = _level_maxParseHelper;
			}
			else
			{
				 Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}
			int _enermy_idParseHelper;
			if(int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _enermy_idParseHelper))
			{
				_enermy_id = _enermy_idParseHelper;
			}
			else
			{
				 Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}
			int _rate_minParseHelper;
			if(int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate_minParseHelper))
			{
				_rate_min = _rate_minParseHelper;
			}
			else
			{
				 Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			int _rate_maxParseHelper;
			if(int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate_maxParseHelper))
			{
				_rate_max = _rate_maxParseHelper;
			}
			else
			{
				 Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			int _rateParseHelper;
			if(int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out _rateParseHelper))
			{
				_rate = _rateParseHelper;
			}
			else
			{
				 Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}
		}
		/// <summary>
		/// Public fields hold the parsed values. The row class can be serialized, so these fields
		/// are what gets saved.
		/// </summary>
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;
		
		//Length
		public int Length
		{
			get
			{
				return 7;
			}
		}
		
		//this[]
		public string this[int i]
		{
			get
			{
				// Gives the same string as GetStringDataByIndex for the same index.
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Positions follow the field order, from map_id at 0 to rate at 6. Any other index,
		/// including a negative one, returns an empty string rather than throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty;
			switch(index)
			{
				case 0:
				// ToString() with no arguments formats with the current culture, unlike the
				// invariant parse in the constructor.
				result = _map_id.ToString();
				break;
				case 1:
				result = _level_min.ToString();
				break;
				case 2:
				result = _level_max.ToString();
				break;
				case 3:
				result = _enermy_id.ToString();
				break;
				case 4:
				result = _rate_min.ToString();
				break;
				case 5:
				result = _rate_max.ToString();
				break;
				case 6:
				result = _rate.ToString();
				break;
			}
			return result;
		}
		/// <summary>
		/// Column names are matched exactly, with no case folding and without the leading
		/// underscore. An unknown name returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string result = string.Empty;
			switch(colID)
			{
				case "map_id":
				result = _map_id.ToString();
				break;
				case "level_min":
				result = _level_min.ToString();
				break;
				case "level_max":
				result = _level_max.ToString();
				break;
				case "enermy_id":
				result = _enermy_id.ToString();
				break;
				case "rate_min":
				result = _rate_min.ToString();
				break;
				case "rate_max":
				result = _rate_max.ToString();
				break;
				case "rate":
				result = _rate.ToString();
				break;
			}
			return result;
		}
		
		/// <summary>
		/// For the first table row this gives "{map_id : 201} {level_min : 1} {level_max : -1}
		/// {enermy_id : 1001} {rate_min : 1} {rate_max : 250} {rate : 250} ", with a trailing
		/// space.
		/// </summary>
		public override string ToString()
		{
			string result = string.Empty;
			result += "{map_id : " + _map_id.ToString() + "} ";
			result += "{level_min : " + _level_min.ToString() + "} ";
			result += "{level_max : " + _level_max.ToString() + "} ";
			result += "{enermy_id : " + _enermy_id.ToString() + "} ";
			result += "{rate_min : " + _rate_min.ToString() + "} ";
			result += "{rate_max : " + _rate_max.ToString() + "} ";
			result += "{rate : " + _rate.ToString() + "} ";
			return result;
		}
	}
}
/// @endcond
