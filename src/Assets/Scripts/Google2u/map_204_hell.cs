/*
 * Holds the enemy table for map 204 as an in-memory singleton, and defines a row type for the
 * map_205 table that turns spreadsheet strings into integers. map_204_hell builds all eighty rows
 * in its private constructor the first time Instance is read. The rowIds enum, the rowNames array
 * and the Rows list share one order, so an enum value's integer is also a list index. GetRow and
 * GetGenRow resolve either an enum value or its name to a row, and log through Unity and return
 * null when a name cannot be parsed. map_205Row parses its seven integer columns once at
 * construction and then serves them as strings by position or by column name.
 */
using System;
using System.Collections.Generic;

namespace Google2u
{

	/// <summary>
	/// Read-only access goes through Instance, because the constructor is private. The typed GetRow
	/// overloads and the interface-typed GetGenRow overloads do the same lookups and differ only in
	/// their return type.
	/// </summary>
	public sealed class map_204_hell : IGoogle2uDB {
		/// <summary>
		/// Entries have no explicit values, so MapEnermy_00 is 0 and MapEnermy_79 is 79. These
		/// integers are used directly as indexes into Rows, so adding, removing or reordering an
		/// entry must be matched by the Add calls in the constructor.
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
			MapEnermy_79
		};
		/// <summary>
		/// Same spellings and order as rowIds, so rowNames[k] is the name of Rows[k]; the lookups
		/// below parse names through the enum and do not read this array.
		/// </summary>
		public string[] rowNames = new string[]{"MapEnermy_00","MapEnermy_01","MapEnermy_02","MapEnermy_03","MapEnermy_04","MapEnermy_05","MapEnermy_06","MapEnermy_07","MapEnermy_08","MapEnermy_09","MapEnermy_10","MapEnermy_11","MapEnermy_12","MapEnermy_13","MapEnermy_14","MapEnermy_15","MapEnermy_16","MapEnermy_17","MapEnermy_18","MapEnermy_19","MapEnermy_20","MapEnermy_21","MapEnermy_22","MapEnermy_23","MapEnermy_24","MapEnermy_25","MapEnermy_26","MapEnermy_27","MapEnermy_28","MapEnermy_29","MapEnermy_30","MapEnermy_31","MapEnermy_32","MapEnermy_33","MapEnermy_34","MapEnermy_35","MapEnermy_36","MapEnermy_37","MapEnermy_38","MapEnermy_39","MapEnermy_40","MapEnermy_41","MapEnermy_42","MapEnermy_43","MapEnermy_44","MapEnermy_45","MapEnermy_46","MapEnermy_47","MapEnermy_48","MapEnermy_49","MapEnermy_50","MapEnermy_51","MapEnermy_52","MapEnermy_53","MapEnermy_54","MapEnermy_55","MapEnermy_56","MapEnermy_57","MapEnermy_58","MapEnermy_59","MapEnermy_60","MapEnermy_61","MapEnermy_62","MapEnermy_63","MapEnermy_64","MapEnermy_65","MapEnermy_66","MapEnermy_67","MapEnermy_68","MapEnermy_69","MapEnermy_70","MapEnermy_71","MapEnermy_72","MapEnermy_73","MapEnermy_74","MapEnermy_75","MapEnermy_76","MapEnermy_77","MapEnermy_78","MapEnermy_79"};
		/// <summary>
		/// Filled only by the constructor, in enum order; position k holds the row for rowIds value
		/// k. The list is public and mutable, so anything that inserts or removes entries shifts
		/// every later index away from its enum value.
		/// </summary>
		public List<map_204_hellRow> Rows = new List<map_204_hellRow> ();

		/// <summary>
		/// Each Add passes eight strings: the row's own enum name, then 204 and -1 in every row.
		/// The third string is 1 up to MapEnermy_45 and then rises step by step to 690. The sixth
		/// and seventh strings bound a range that starts one past the previous row's end, and the
		/// eighth string is that range's width. Together the ranges run from 1 to 15260.
		/// </summary>
		private map_204_hell() {
			Rows.Add(new map_204_hellRow("MapEnermy_00","204","1","-1","1001","1","200","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_01","204","1","-1","1002","201","400","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_02","204","1","-1","1003","401","600","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_03","204","1","-1","1004","601","800","200"));
			// Worked example of the width: 1500 - 801 + 1 = 700, which is the eighth string, and
			// the next row starts at 1501.
			Rows.Add(new map_204_hellRow("MapEnermy_04","204","1","-1","1005","801","1500","700"));
			Rows.Add(new map_204_hellRow("MapEnermy_05","204","1","-1","1006","1501","2700","1200"));
			Rows.Add(new map_204_hellRow("MapEnermy_06","204","1","-1","1007","2701","2800","100"));
			Rows.Add(new map_204_hellRow("MapEnermy_07","204","1","-1","1008","2801","2900","100"));
			Rows.Add(new map_204_hellRow("MapEnermy_08","204","1","-1","1009","2901","3000","100"));
			Rows.Add(new map_204_hellRow("MapEnermy_09","204","1","-1","1010","3001","3350","350"));
			Rows.Add(new map_204_hellRow("MapEnermy_10","204","1","-1","1011","3351","3450","100"));
			Rows.Add(new map_204_hellRow("MapEnermy_11","204","1","-1","1012","3451","3650","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_12","204","1","-1","1013","3651","3850","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_13","204","1","-1","1016","3851","4050","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_14","204","1","-1","1017","4051","4250","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_15","204","1","-1","1018","4251","4450","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_16","204","1","-1","1019","4451","4650","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_17","204","1","-1","1020","4651","5350","700"));
			Rows.Add(new map_204_hellRow("MapEnermy_18","204","1","-1","1021","5351","6550","1200"));
			Rows.Add(new map_204_hellRow("MapEnermy_19","204","1","-1","1022","6551","6650","100"));
			Rows.Add(new map_204_hellRow("MapEnermy_20","204","1","-1","1023","6651","6750","100"));
			Rows.Add(new map_204_hellRow("MapEnermy_21","204","1","-1","1024","6751","6850","100"));
			Rows.Add(new map_204_hellRow("MapEnermy_22","204","1","-1","1025","6851","7200","350"));
			Rows.Add(new map_204_hellRow("MapEnermy_23","204","1","-1","1026","7201","7300","100"));
			Rows.Add(new map_204_hellRow("MapEnermy_24","204","1","-1","1027","7301","7500","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_25","204","1","-1","1028","7501","7700","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_26","204","1","-1","1051","7701","7820","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_27","204","1","-1","1032","7821","7940","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_28","204","1","-1","1063","7941","8060","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_29","204","1","-1","1091","8061","8180","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_30","204","1","-1","1073","8181","8300","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_31","204","1","-1","1043","8301","8350","50"));
			Rows.Add(new map_204_hellRow("MapEnermy_32","204","1","-1","1081","8351","8470","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_33","204","1","-1","1103","8471","8590","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_34","204","1","-1","1111","8591","8710","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_35","204","1","-1","1046","8711","8760","50"));
			Rows.Add(new map_204_hellRow("MapEnermy_36","204","1","-1","6003","8761","8960","200"));
			Rows.Add(new map_204_hellRow("MapEnermy_37","204","1","-1","2001","8961","9080","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_38","204","1","-1","4003","9081","9200","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_39","204","1","-1","1131","9201","9320","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_40","204","1","-1","5001","9321","9440","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_41","204","1","-1","1121","9441","9560","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_42","204","1","-1","3002","9561","9680","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_43","204","1","-1","4013","9681","9800","120"));
			Rows.Add(new map_204_hellRow("MapEnermy_44","204","1","-1","1053","9801","9940","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_45","204","1","-1","1031","9941","10080","140"));
			// From here on the third string grows with each row (5, 10, 15, …). Rows 46 onward
			// therefore differ in that column as well as in the range columns.
			Rows.Add(new map_204_hellRow("MapEnermy_46","204","5","-1","1061","10081","10220","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_47","204","10","-1","1092","10221","10360","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_48","204","15","-1","1071","10361","10500","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_49","204","20","-1","1042","10501","10570","70"));
			Rows.Add(new map_204_hellRow("MapEnermy_50","204","25","-1","1083","10571","10710","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_51","204","30","-1","1101","10711","10850","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_52","204","40","-1","1112","10851","10990","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_53","204","50","-1","1045","10991","11060","70"));
			Rows.Add(new map_204_hellRow("MapEnermy_54","204","70","-1","6002","11061","11280","220"));
			Rows.Add(new map_204_hellRow("MapEnermy_55","204","90","-1","2002","11281","11420","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_56","204","110","-1","4002","11421","11560","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_57","204","130","-1","1132","11561","11700","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_58","204","150","-1","5002","11701","11840","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_59","204","170","-1","1122","11841","11980","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_60","204","190","-1","3003","11981","12120","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_61","204","210","-1","4012","12121","12260","140"));
			Rows.Add(new map_204_hellRow("MapEnermy_62","204","230","-1","1052","12261","12430","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_63","204","250","-1","1033","12431","12600","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_64","204","270","-1","1062","12601","12770","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_65","204","290","-1","1093","12771","12940","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_66","204","310","-1","1072","12941","13110","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_67","204","330","-1","1041","13111","13210","100"));
			Rows.Add(new map_204_hellRow("MapEnermy_68","204","360","-1","1082","13211","13380","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_69","204","390","-1","1102","13381","13550","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_70","204","420","-1","1113","13551","13720","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_71","204","450","-1","1044","13721","13820","100"));
			Rows.Add(new map_204_hellRow("MapEnermy_72","204","480","-1","6001","13821","14070","250"));
			Rows.Add(new map_204_hellRow("MapEnermy_73","204","510","-1","2003","14071","14240","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_74","204","540","-1","4001","14241","14410","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_75","204","570","-1","1133","14411","14580","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_76","204","600","-1","5003","14581","14750","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_77","204","630","-1","1123","14751","14920","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_78","204","660","-1","3001","14921","15090","170"));
			Rows.Add(new map_204_hellRow("MapEnermy_79","204","690","-1","4011","15091","15260","170"));
		} 

		/// <summary>
		/// The static field is initialized when this nested type is first touched, and that happens
		/// only inside the Instance getter. The rows are therefore built lazily, once per app
		/// domain, by the runtime's type initialization rather than by an explicit lock.
		/// </summary>
		private class Nestedmap_204_hell {
			internal static readonly map_204_hell instance = new map_204_hell();
		}

		/// <summary>
		/// Every call returns the same object; the first call pays for building all eighty rows.
		/// </summary>
		public static map_204_hell Instance {
			get { 
				return Nestedmap_204_hell.instance; 
			}
		}			

		/// <summary>
		/// Looks up a row by enum name, for callers that only know the name as text, such as
		/// "MapEnermy_05".
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString) { 
			IGoogle2uRow foundRow = null;
			try {
				// Enum.Parse is case-sensitive here, so "mapenermy_05" fails. It also accepts a
				// numeric string: "5" selects Rows[5], while "100" parses but then indexes past
				// the list's end. A null string, an unknown name and an out-of-range index all
				// throw exceptions derived from ArgumentException. All three are handled by the
				// catch below, so the caller gets null.
				foundRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			} catch (ArgumentException) {
				// Only logs the problem; the method still returns normally with foundRow left
				// null.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration." );
			}
			return foundRow;
		}

		/// <summary>
		/// The enum value's integer is used as the list index without going through any name
		/// lookup.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID) { 
			IGoogle2uRow foundRow = null;
			try {
				// For any declared rowIds value, the index falls between 0 and 79 and matches the
				// row added at that position.
				foundRow = Rows[(int)in_RowID];
			} catch (KeyNotFoundException knfe) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + knfe.Message );
			}
			return foundRow;
		}

		/// <summary>
		/// Typed form of the enum lookup; it returns map_204_hellRow so callers don't need to cast
		/// from IGoogle2uRow.
		/// </summary>
		public map_204_hellRow GetRow(rowIds in_RowID) { 
			map_204_hellRow foundRow = null;
			try {
				foundRow = Rows[(int)in_RowID];
			} catch (KeyNotFoundException knfe) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + knfe.Message );
			}
			return foundRow;
		}

		/// <summary>
		/// Typed form of the name lookup. It follows the same parsing rules as the string GetGenRow
		/// above: case-sensitive names, numeric strings accepted, and null on any
		/// ArgumentException.
		/// </summary>
		public map_204_hellRow GetRow(string in_RowString) { 
			map_204_hellRow foundRow = null;
			try {
				foundRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			} catch (ArgumentException) {
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration." );
			}
			return foundRow;
		}
	}

	// Interface generated for database 'Google2u' table 'map_205'
	[Serializable]
	public class map_205Row : IGoogle2uRow {
		// map_id column contents:
		// UID map
		public int _map_id;

		// level_min column contents:
		// int 레벨 이상
		public int _level_min;

		// level_max column contents:
		// int 레벨 이하
		public int _level_max;

		// enermy_id column contents:
		// enermy
		public int _enermy_id;

		// rate_min column contents:
		// int ~부터
		public int _rate_min;

		// rate_max column contents:
		// int ~전까지
		public int _rate_max;

		// rate column contents:
		// int 등장확률
		public int _rate;

		// Method to Construct row from strings
		public map_205Row (string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate) {
			// Convert string __map_id to int
			int tmp_map_id;
			// NumberStyles.Any with the invariant culture accepts surrounding spaces, a sign, and
			// ',' as a thousands separator, so "1,000" becomes 1000. When parsing fails, the field
			// keeps its default of 0, and the only trace is the log line.
			if (int.TryParse(__map_id, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_map_id) == true) {
				_map_id = (int) tmp_map_id;
			}
			else {
				// Construction does not stop here. Each column is converted independently, so one
				// bad cell leaves just that field at 0 while the other six are still filled. The
				// __G2U_ID argument is never stored.
				UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int" );
			}
			// Convert string __level_min to int
			int tmp_level_min;
			if (int.TryParse(__level_min, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_level_min) == true) {
				_level_min = (int) tmp_level_min;
			}
			else {
				UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int" );
			}
			// Convert string __level_max to int
			int tmp_level_max;
			if (int.TryParse(__level_max, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_level_max) == true) {
				_level_max = (int) tmp_level_max;
			}
			else {
				UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int" );
			}
			// Convert string __enermy_id to int
			int tmp_enermy_id;
			if (int.TryParse(__enermy_id, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_enermy_id) == true) {
				_enermy_id = (int) tmp_enermy_id;
			}
			else {
				UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int" );
			}
			// Convert string __rate_min to int
			int tmp_rate_min;
			if (int.TryParse(__rate_min, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_rate_min) == true) {
				_rate_min = (int) tmp_rate_min;
			}
			else {
				UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int" );
			}
			// Convert string __rate_max to int
			int tmp_rate_max;
			if (int.TryParse(__rate_max, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_rate_max) == true) {
				_rate_max = (int) tmp_rate_max;
			}
			else {
				UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int" );
			}
			// Convert string __rate to int
			int tmp_rate;
			if (int.TryParse(__rate, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_rate) == true) {
				_rate = (int) tmp_rate;
			}
			else {
				UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate + " to int" );
			}
		}

		// Allow IGoogle2uRow to be handled as an array instead of using the column name
		public int Length {
			// Fixed at 7 to match the seven columns served by GetStringDataByIndex, indexes 0 to
			// 6. Changing the column set means updating this count, the switch cases and ToString
			// together.
			get { return 7; }
		}
		/// <summary>
		/// Lets a row be read like an array. For example, row[3] returns the enermy_id column as
		/// text.
		/// </summary>
		public string this [int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}

		/// <summary>
		/// Column order follows the field declarations: 0 is map_id and 6 is rate.
		/// </summary>
		public string GetStringDataByIndex(int index) {
			string rVal = string.Empty;
			// Any index outside 0 to 6, including negatives, matches no case and yields
			// string.Empty instead of throwing. Callers therefore cannot tell an out-of-range
			// index from a real value by an exception.
			switch (index) {
				case 0:
					rVal = _map_id.ToString();
					break;
				case 1:
					rVal = _level_min.ToString();
					break;
				case 2:
					rVal = _level_max.ToString();
					break;
				case 3:
					rVal = _enermy_id.ToString();
					break;
				case 4:
					rVal = _rate_min.ToString();
					break;
				case 5:
					rVal = _rate_max.ToString();
					break;
				case 6:
					rVal = _rate.ToString();
					break;
			}
			return rVal;
		}

		/// <summary>
		/// Looks up a column by the name it has in the sheet, without the field's leading
		/// underscore.
		/// </summary>
		public string GetStringData(string colID) {
			string rVal = string.Empty;
			// Matching is exact and case-sensitive. "map_id" works, but "Map_ID" or "_map_id"
			// falls through and returns string.Empty.
			switch (colID) {
				case "map_id":
					rVal = _map_id.ToString();
					break;
				case "level_min":
					rVal = _level_min.ToString();
					break;
				case "level_max":
					rVal = _level_max.ToString();
					break;
				case "enermy_id":
					rVal = _enermy_id.ToString();
					break;
				case "rate_min":
					rVal = _rate_min.ToString();
					break;
				case "rate_max":
					rVal = _rate_max.ToString();
					break;
				case "rate":
					rVal = _rate.ToString();
					break;
			}
			return rVal;
		}

		/// <summary>
		/// Produces one "{name : value} " group per column in index order. For example, a row with
		/// map_id 205 begins "{map_id : 205} ". The result ends with a trailing space.
		/// </summary>
		public override string ToString () {
			string rVal = string.Empty;
			rVal += "{" + "map_id" + " : " + _map_id.ToString() + "} ";
			rVal += "{" + "level_min" + " : " + _level_min.ToString() + "} ";
			rVal += "{" + "level_max" + " : " + _level_max.ToString() + "} ";
			rVal += "{" + "enermy_id" + " : " + _enermy_id.ToString() + "} ";
			rVal += "{" + "rate_min" + " : " + _rate_min.ToString() + "} ";
			rVal += "{" + "rate_max" + " : " + _rate_max.ToString() + "} ";
			// rate is the last of the seven columns, so this is the final group appended before
			// the string is returned.
			rVal += "{" + "rate" + " : " + _rate.ToString() + "} ";
			return rVal;
		}
	}

}
