/*
 * Holds a fixed table of 80 rows, each with 305 as its second string, as a single lazily created
 * instance, and lets callers fetch a row by a rowIds value or by its name string. The private
 * constructor adds every row in the same order as the rowIds enumeration, so an enum value's
 * integer is also its row's index in Rows. Both kinds of lookup turn the identifier into that
 * integer and index Rows directly. The string lookups go through Enum.Parse first, and on a failed
 * parse they log to the Unity console and return null.
 */
namespace Google2u
{
	public sealed class map_305 : IGoogle2uDB
	{
        /// <summary>
        /// Member order is the lookup key: the position of each name here must equal the position
        /// of its row in the constructor, since lookups cast the enum value straight to a list
        /// index. For example, MapEnermy_13 casts to 13 and selects the row built with "1016".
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
		/// The same 80 names as plain strings, in the same order as rowIds and Rows. A row added or
		/// moved in one of the three lists has to be mirrored in the other two.
		/// </summary>
		public string[] rowNames = new string[]{
			"MapEnermy_00",
			"MapEnermy_01",
			"MapEnermy_02",
			"MapEnermy_03",
			"MapEnermy_04",
			"MapEnermy_05",
			"MapEnermy_06",
			"MapEnermy_07",
			"MapEnermy_08",
			"MapEnermy_09",
			"MapEnermy_10",
			"MapEnermy_11",
			"MapEnermy_12",
			"MapEnermy_13",
			"MapEnermy_14",
			"MapEnermy_15",
			"MapEnermy_16",
			"MapEnermy_17",
			"MapEnermy_18",
			"MapEnermy_19",
			"MapEnermy_20",
			"MapEnermy_21",
			"MapEnermy_22",
			"MapEnermy_23",
			"MapEnermy_24",
			"MapEnermy_25",
			"MapEnermy_26",
			"MapEnermy_27",
			"MapEnermy_28",
			"MapEnermy_29",
			"MapEnermy_30",
			"MapEnermy_31",
			"MapEnermy_32",
			"MapEnermy_33",
			"MapEnermy_34",
			"MapEnermy_35",
			"MapEnermy_36",
			"MapEnermy_37",
			"MapEnermy_38",
			"MapEnermy_39",
			"MapEnermy_40",
			"MapEnermy_41",
			"MapEnermy_42",
			"MapEnermy_43",
			"MapEnermy_44",
			"MapEnermy_45",
			"MapEnermy_46",
			"MapEnermy_47",
			"MapEnermy_48",
			"MapEnermy_49",
			"MapEnermy_50",
			"MapEnermy_51",
			"MapEnermy_52",
			"MapEnermy_53",
			"MapEnermy_54",
			"MapEnermy_55",
			"MapEnermy_56",
			"MapEnermy_57",
			"MapEnermy_58",
			"MapEnermy_59",
			"MapEnermy_60",
			"MapEnermy_61",
			"MapEnermy_62",
			"MapEnermy_63",
			"MapEnermy_64",
			"MapEnermy_65",
			"MapEnermy_66",
			"MapEnermy_67",
			"MapEnermy_68",
			"MapEnermy_69",
			"MapEnermy_70",
			"MapEnermy_71",
			"MapEnermy_72",
			"MapEnermy_73",
			"MapEnermy_74",
			"MapEnermy_75",
			"MapEnermy_76",
			"MapEnermy_77",
			"MapEnermy_78",
			"MapEnermy_79"
		};

		/// <summary>
		/// Filled once by the private constructor and indexed by every lookup method. It is a
		/// public mutable list, so any Add, Remove or reorder would break the enum-to-index
		/// mapping.
		/// </summary>
		public System.Collections.Generic.List<map_305Row> Rows = new System.Collections.Generic.List<map_305Row>();
		/// <summary>
		/// Private, so the only instance is the one created through the nested holder class. Each
		/// call passes eight strings. Across rows the sixth string always begins one past the
		/// previous row's seventh, and the eighth equals the width of that span. For example, row
		/// 04 covers 1601 to 1750, and 1750 - 1601 + 1 = 150.
		/// </summary>
		private map_305() {
			// The first span starts at 1. Its end of 400 matches its width of 400.
			Rows.Add(new map_305Row("MapEnermy_00", "305", "1", "-1", "1001", "1", "400", "400" ));
			Rows.Add(new map_305Row("MapEnermy_01", "305", "1", "-1", "1002", "401", "800", "400" ));
			Rows.Add(new map_305Row("MapEnermy_02", "305", "1", "-1", "1003", "801", "1200", "400" ));
			Rows.Add(new map_305Row("MapEnermy_03", "305", "1", "-1", "1004", "1201", "1600", "400" ));
			Rows.Add(new map_305Row("MapEnermy_04", "305", "1", "-1", "1005", "1601", "1750", "150" ));
			Rows.Add(new map_305Row("MapEnermy_05", "305", "1", "-1", "1006", "1751", "1800", "50" ));
			Rows.Add(new map_305Row("MapEnermy_06", "305", "1", "-1", "1007", "1801", "1850", "50" ));
			Rows.Add(new map_305Row("MapEnermy_07", "305", "1", "-1", "1008", "1851", "1900", "50" ));
			Rows.Add(new map_305Row("MapEnermy_08", "305", "1", "-1", "1009", "1901", "2300", "400" ));
			Rows.Add(new map_305Row("MapEnermy_09", "305", "1", "-1", "1010", "2301", "2450", "150" ));
			Rows.Add(new map_305Row("MapEnermy_10", "305", "1", "-1", "1011", "2451", "2550", "100" ));
			Rows.Add(new map_305Row("MapEnermy_11", "305", "1", "-1", "1012", "2551", "2900", "350" ));
			Rows.Add(new map_305Row("MapEnermy_12", "305", "1", "-1", "1013", "2901", "3250", "350" ));
			Rows.Add(new map_305Row("MapEnermy_13", "305", "1", "-1", "1016", "3251", "3650", "400" ));
			Rows.Add(new map_305Row("MapEnermy_14", "305", "1", "-1", "1017", "3651", "4050", "400" ));
			Rows.Add(new map_305Row("MapEnermy_15", "305", "1", "-1", "1018", "4051", "4450", "400" ));
			Rows.Add(new map_305Row("MapEnermy_16", "305", "1", "-1", "1019", "4451", "4850", "400" ));
			Rows.Add(new map_305Row("MapEnermy_17", "305", "1", "-1", "1020", "4851", "5000", "150" ));
			Rows.Add(new map_305Row("MapEnermy_18", "305", "1", "-1", "1021", "5001", "5050", "50" ));
			Rows.Add(new map_305Row("MapEnermy_19", "305", "1", "-1", "1022", "5051", "5100", "50" ));
			Rows.Add(new map_305Row("MapEnermy_20", "305", "1", "-1", "1023", "5101", "5150", "50" ));
			Rows.Add(new map_305Row("MapEnermy_21", "305", "1", "-1", "1024", "5151", "5550", "400" ));
			Rows.Add(new map_305Row("MapEnermy_22", "305", "1", "-1", "1025", "5551", "5700", "150" ));
			Rows.Add(new map_305Row("MapEnermy_23", "305", "1", "-1", "1026", "5701", "5800", "100" ));
			Rows.Add(new map_305Row("MapEnermy_24", "305", "1", "-1", "1027", "5801", "6150", "350" ));
			Rows.Add(new map_305Row("MapEnermy_25", "305", "1", "-1", "1028", "6151", "6500", "350" ));
			Rows.Add(new map_305Row("MapEnermy_26", "305", "1", "-1", "1051", "6501", "6600", "100" ));
			Rows.Add(new map_305Row("MapEnermy_27", "305", "1", "-1", "1032", "6601", "6700", "100" ));
			Rows.Add(new map_305Row("MapEnermy_28", "305", "1", "-1", "1063", "6701", "6800", "100" ));
			Rows.Add(new map_305Row("MapEnermy_29", "305", "1", "-1", "1091", "6801", "6850", "50" ));
			Rows.Add(new map_305Row("MapEnermy_30", "305", "1", "-1", "1073", "6851", "6950", "100" ));
			Rows.Add(new map_305Row("MapEnermy_31", "305", "1", "-1", "1043", "6951", "7100", "150" ));
			Rows.Add(new map_305Row("MapEnermy_32", "305", "1", "-1", "1081", "7101", "7200", "100" ));
			Rows.Add(new map_305Row("MapEnermy_33", "305", "1", "-1", "1103", "7201", "7250", "50" ));
			Rows.Add(new map_305Row("MapEnermy_34", "305", "1", "-1", "1111", "7251", "7350", "100" ));
			Rows.Add(new map_305Row("MapEnermy_35", "305", "1", "-1", "1046", "7351", "7500", "150" ));
			Rows.Add(new map_305Row("MapEnermy_36", "305", "1", "-1", "6003", "7501", "7550", "50" ));
			Rows.Add(new map_305Row("MapEnermy_37", "305", "1", "-1", "2001", "7551", "7600", "50" ));
			Rows.Add(new map_305Row("MapEnermy_38", "305", "1", "-1", "4003", "7601", "7650", "50" ));
			Rows.Add(new map_305Row("MapEnermy_39", "305", "1", "-1", "1131", "7651", "7750", "100" ));
			Rows.Add(new map_305Row("MapEnermy_40", "305", "1", "-1", "5001", "7751", "7850", "100" ));
			Rows.Add(new map_305Row("MapEnermy_41", "305", "1", "-1", "1121", "7851", "8000", "150" ));
			Rows.Add(new map_305Row("MapEnermy_42", "305", "1", "-1", "3002", "8001", "8150", "150" ));
			Rows.Add(new map_305Row("MapEnermy_43", "305", "1", "-1", "4013", "8151", "8300", "150" ));
			// From this row on, the third string is no longer 1. It rises by 20 per row, from 20
			// up to 280.
			Rows.Add(new map_305Row("MapEnermy_44", "305", "20", "-1", "1053", "8301", "8400", "100" ));
			Rows.Add(new map_305Row("MapEnermy_45", "305", "40", "-1", "1031", "8401", "8500", "100" ));
			Rows.Add(new map_305Row("MapEnermy_46", "305", "60", "-1", "1061", "8501", "8600", "100" ));
			Rows.Add(new map_305Row("MapEnermy_47", "305", "80", "-1", "1092", "8601", "8650", "50" ));
			Rows.Add(new map_305Row("MapEnermy_48", "305", "100", "-1", "1071", "8651", "8750", "100" ));
			Rows.Add(new map_305Row("MapEnermy_49", "305", "120", "-1", "1042", "8751", "8900", "150" ));
			Rows.Add(new map_305Row("MapEnermy_50", "305", "140", "-1", "1083", "8901", "9000", "100" ));
			Rows.Add(new map_305Row("MapEnermy_51", "305", "160", "-1", "1101", "9001", "9050", "50" ));
			Rows.Add(new map_305Row("MapEnermy_52", "305", "180", "-1", "1112", "9051", "9150", "100" ));
			Rows.Add(new map_305Row("MapEnermy_53", "305", "200", "-1", "1045", "9151", "9300", "150" ));
			Rows.Add(new map_305Row("MapEnermy_54", "305", "220", "-1", "6002", "9301", "9350", "50" ));
			Rows.Add(new map_305Row("MapEnermy_55", "305", "240", "-1", "2002", "9351", "9400", "50" ));
			Rows.Add(new map_305Row("MapEnermy_56", "305", "260", "-1", "4002", "9401", "9450", "50" ));
			Rows.Add(new map_305Row("MapEnermy_57", "305", "280", "-1", "1132", "9451", "9550", "100" ));
			// Here the step in the third string changes to 30 per row, up to 880. The last two
			// rows then move by 10, to 890 and 900.
			Rows.Add(new map_305Row("MapEnermy_58", "305", "310", "-1", "5002", "9551", "9650", "100" ));
			Rows.Add(new map_305Row("MapEnermy_59", "305", "340", "-1", "1122", "9651", "9800", "150" ));
			Rows.Add(new map_305Row("MapEnermy_60", "305", "370", "-1", "3003", "9801", "9950", "150" ));
			Rows.Add(new map_305Row("MapEnermy_61", "305", "400", "-1", "4012", "9951", "10100", "150" ));
			Rows.Add(new map_305Row("MapEnermy_62", "305", "430", "-1", "1052", "10101", "10200", "100" ));
			Rows.Add(new map_305Row("MapEnermy_63", "305", "460", "-1", "1033", "10201", "10300", "100" ));
			Rows.Add(new map_305Row("MapEnermy_64", "305", "490", "-1", "1062", "10301", "10400", "100" ));
			Rows.Add(new map_305Row("MapEnermy_65", "305", "520", "-1", "1093", "10401", "10450", "50" ));
			Rows.Add(new map_305Row("MapEnermy_66", "305", "550", "-1", "1072", "10451", "10550", "100" ));
			Rows.Add(new map_305Row("MapEnermy_67", "305", "580", "-1", "1041", "10551", "10700", "150" ));
			Rows.Add(new map_305Row("MapEnermy_68", "305", "610", "-1", "1082", "10701", "10800", "100" ));
			Rows.Add(new map_305Row("MapEnermy_69", "305", "640", "-1", "1102", "10801", "10850", "50" ));
			Rows.Add(new map_305Row("MapEnermy_70", "305", "670", "-1", "1113", "10851", "10950", "100" ));
			Rows.Add(new map_305Row("MapEnermy_71", "305", "700", "-1", "1044", "10951", "11100", "150" ));
			Rows.Add(new map_305Row("MapEnermy_72", "305", "730", "-1", "6001", "11101", "11150", "50" ));
			Rows.Add(new map_305Row("MapEnermy_73", "305", "760", "-1", "2003", "11151", "11200", "50" ));
			Rows.Add(new map_305Row("MapEnermy_74", "305", "790", "-1", "4001", "11201", "11250", "50" ));
			Rows.Add(new map_305Row("MapEnermy_75", "305", "820", "-1", "1133", "11251", "11350", "100" ));
			Rows.Add(new map_305Row("MapEnermy_76", "305", "850", "-1", "5003", "11351", "11450", "100" ));
			Rows.Add(new map_305Row("MapEnermy_77", "305", "880", "-1", "1123", "11451", "11600", "150" ));
			Rows.Add(new map_305Row("MapEnermy_78", "305", "890", "-1", "3001", "11601", "11750", "150" ));
			// The last span ends at 11900, the highest seventh string in the table. Any row
			// appended after it should start its span at 11901 to keep the ranges contiguous.
			Rows.Add(new map_305Row("MapEnermy_79", "305", "900", "-1", "4011", "11751", "11900", "150" ));
		}

		/// <summary>
		/// Holder type that delays creating the table until Instance is first read.
		/// </summary>
		private class Nestedmap_305 
		{
			/// <summary>
			/// An explicit static constructor makes the runtime initialise instance on the first
			/// access to this class rather than at an earlier point it chooses. The runtime runs a
			/// type initializer only once.
			/// </summary>
			static Nestedmap_305() {}
			internal static readonly map_305 instance = new map_305(); 
		}
	
		/// <summary>
		/// Returns the one shared table, building all 80 rows on the first read.
		/// </summary>
		public static map_305 Instance {
			get {
				return Nestedmap_305.instance; 
			}
		}

		/// <summary>
		/// Looks a row up by name and returns it through the interface type. The name must match a
		/// rowIds member exactly, for example "MapEnermy_05". On a failed parse it logs and returns
		/// null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow outRow = null;
			try {
				// Enum.Parse also accepts a numeric string such as "5", which maps to index 5. A
				// name it cannot parse, a null, or a number of 80 or more throws an
				// ArgumentException or a subclass of it, so all of these reach the catch and give
				// null.
				outRow = Rows[(int)System.Enum.Parse(typeof(map_305.rowIds), in_RowString)] ; 
			} catch (System.ArgumentException) {
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return outRow;
		}

		/// <summary>
		/// Typed lookup with no parsing step: the enum value is cast to an int and used directly as
		/// the Rows index.
		/// </summary>
		public IGoogle2uRow GetGenRow(map_305.rowIds in_RowID)
		{
			IGoogle2uRow outRow = null;
			try {
				outRow = Rows[(int)in_RowID] ; 
			} catch (System.Collections.Generic.KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return outRow;
		}

		/// <summary>
		/// Same lookup as the enum-based GetGenRow, but returns the concrete map_305Row, so callers
		/// get its members without a cast.
		/// </summary>
		public map_305Row GetRow(map_305.rowIds in_RowID)
		{
			map_305Row outRow = null;
			try {
				outRow = Rows[(int)in_RowID] ; 
			} catch (System.Collections.Generic.KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return outRow;
		}

		/// <summary>
		/// Typed counterpart of the string-based GetGenRow: it parses the name the same way, logs
		/// the same message on an ArgumentException, and returns null in that case.
		/// </summary>
		public map_305Row GetRow(string in_RowString)
		{
			map_305Row outRow = null;
			try {
				outRow = Rows[(int)System.Enum.Parse(typeof(map_305.rowIds), in_RowString)] ; 
			} catch (System.ArgumentException) {
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return outRow;
		}
	}
}
