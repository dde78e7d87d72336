// Data written for this project in place of the missing Google2u sheet "map_205_hell"; map_205's rows turned into a hell map by the rule every normal/hell map pair in src/ follows (same enemies in the same order; the stage's hell level thresholds; rates -50 / +0 / +20 / +50 by row block).
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Lookup table built once by its private constructor and reached through Instance, by rowIds
	/// value or by row name.
	/// </summary>
	public sealed class map_205_hell : IGoogle2uDB
	{
		/// <summary>
		/// GetRow uses the enum value as the list index, so this order must match the order rows
		/// are added: MapEnermy_37 is Rows[37].
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// Eighty names, MapEnermy_00 to MapEnermy_79, one per row; the digits equal the row
			/// index.
			/// </summary>
			MapEnermy_00, MapEnermy_01, MapEnermy_02, MapEnermy_03, MapEnermy_04, MapEnermy_05, MapEnermy_06, MapEnermy_07,
			MapEnermy_08, MapEnermy_09, MapEnermy_10, MapEnermy_11, MapEnermy_12, MapEnermy_13, MapEnermy_14, MapEnermy_15,
			MapEnermy_16, MapEnermy_17, MapEnermy_18, MapEnermy_19, MapEnermy_20, MapEnermy_21, MapEnermy_22, MapEnermy_23,
			MapEnermy_24, MapEnermy_25, MapEnermy_26, MapEnermy_27, MapEnermy_28, MapEnermy_29, MapEnermy_30, MapEnermy_31,
			MapEnermy_32, MapEnermy_33, MapEnermy_34, MapEnermy_35, MapEnermy_36, MapEnermy_37, MapEnermy_38, MapEnermy_39,
			MapEnermy_40, MapEnermy_41, MapEnermy_42, MapEnermy_43, MapEnermy_44, MapEnermy_45, MapEnermy_46, MapEnermy_47,
			MapEnermy_48, MapEnermy_49, MapEnermy_50, MapEnermy_51, MapEnermy_52, MapEnermy_53, MapEnermy_54, MapEnermy_55,
			MapEnermy_56, MapEnermy_57, MapEnermy_58, MapEnermy_59, MapEnermy_60, MapEnermy_61, MapEnermy_62, MapEnermy_63,
			MapEnermy_64, MapEnermy_65, MapEnermy_66, MapEnermy_67, MapEnermy_68, MapEnermy_69, MapEnermy_70, MapEnermy_71,
			MapEnermy_72, MapEnermy_73, MapEnermy_74, MapEnermy_75, MapEnermy_76, MapEnermy_77, MapEnermy_78, MapEnermy_79
		}

		/// <summary>
		/// Public and mutable; adding, removing or reordering rows breaks the match between rowIds
		/// and list positions.
		/// </summary>
		public List<map_205_hellRow> Rows = new List<map_205_hellRow>();

		/// <summary>
		/// Runs once, on the first read of Instance; every row passes 205 as its second value and
		/// -1 as its fourth.
		/// </summary>
		map_205_hell()
		{
			// The sixth and seventh values form a range and the eighth is its size: 1 to 250 gives
			// 250. Each range starts one past the previous end, so the 80 ranges cover 1 to 11720
			// with no gap or overlap.
			Rows.Add(new map_205_hellRow("MapEnermy_00", "205", "1", "-1", "1001", "1", "250", "250"));
			Rows.Add(new map_205_hellRow("MapEnermy_01", "205", "1", "-1", "1002", "251", "500", "250"));
			Rows.Add(new map_205_hellRow("MapEnermy_02", "205", "1", "-1", "1003", "501", "750", "250"));
			Rows.Add(new map_205_hellRow("MapEnermy_03", "205", "1", "-1", "1004", "751", "1000", "250"));
			// First change of size: 1001 to 1150 gives 150; every later row keeps size = end -
			// start + 1.
			Rows.Add(new map_205_hellRow("MapEnermy_04", "205", "1", "-1", "1005", "1001", "1150", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_05", "205", "1", "-1", "1006", "1151", "1200", "50"));
			Rows.Add(new map_205_hellRow("MapEnermy_06", "205", "1", "-1", "1007", "1201", "1300", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_07", "205", "1", "-1", "1008", "1301", "1400", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_08", "205", "1", "-1", "1009", "1401", "1450", "50"));
			Rows.Add(new map_205_hellRow("MapEnermy_09", "205", "1", "-1", "1010", "1451", "1500", "50"));
			Rows.Add(new map_205_hellRow("MapEnermy_10", "205", "1", "-1", "1011", "1501", "1550", "50"));
			Rows.Add(new map_205_hellRow("MapEnermy_11", "205", "1", "-1", "1012", "1551", "1800", "250"));
			Rows.Add(new map_205_hellRow("MapEnermy_12", "205", "1", "-1", "1013", "1801", "2050", "250"));
			// The fifth value skips 1014 and 1015 here; across the table no fifth value appears
			// twice.
			Rows.Add(new map_205_hellRow("MapEnermy_13", "205", "1", "-1", "1016", "2051", "2300", "250"));
			Rows.Add(new map_205_hellRow("MapEnermy_14", "205", "1", "-1", "1017", "2301", "2550", "250"));
			Rows.Add(new map_205_hellRow("MapEnermy_15", "205", "1", "-1", "1018", "2551", "2800", "250"));
			Rows.Add(new map_205_hellRow("MapEnermy_16", "205", "1", "-1", "1019", "2801", "3050", "250"));
			Rows.Add(new map_205_hellRow("MapEnermy_17", "205", "1", "-1", "1020", "3051", "3200", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_18", "205", "1", "-1", "1021", "3201", "3250", "50"));
			Rows.Add(new map_205_hellRow("MapEnermy_19", "205", "1", "-1", "1022", "3251", "3350", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_20", "205", "1", "-1", "1023", "3351", "3450", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_21", "205", "1", "-1", "1024", "3451", "3500", "50"));
			Rows.Add(new map_205_hellRow("MapEnermy_22", "205", "1", "-1", "1025", "3501", "3550", "50"));
			Rows.Add(new map_205_hellRow("MapEnermy_23", "205", "1", "-1", "1026", "3551", "3600", "50"));
			Rows.Add(new map_205_hellRow("MapEnermy_24", "205", "1", "-1", "1027", "3601", "3850", "250"));
			Rows.Add(new map_205_hellRow("MapEnermy_25", "205", "1", "-1", "1028", "3851", "4100", "250"));
			Rows.Add(new map_205_hellRow("MapEnermy_26", "205", "1", "-1", "1051", "4101", "4200", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_27", "205", "1", "-1", "1032", "4201", "4300", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_28", "205", "1", "-1", "1063", "4301", "4400", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_29", "205", "1", "-1", "1091", "4401", "4500", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_30", "205", "1", "-1", "1073", "4501", "4600", "100"));
			// 4601 to 4900 gives 300, the first size above 250; later peaks reach 320 and 350.
			Rows.Add(new map_205_hellRow("MapEnermy_31", "205", "1", "-1", "1043", "4601", "4900", "300"));
			Rows.Add(new map_205_hellRow("MapEnermy_32", "205", "1", "-1", "1081", "4901", "5000", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_33", "205", "1", "-1", "1103", "5001", "5100", "100"));
			// Sizes need not be multiples of 50: 5101 to 5180 gives 80.
			Rows.Add(new map_205_hellRow("MapEnermy_34", "205", "1", "-1", "1111", "5101", "5180", "80"));
			Rows.Add(new map_205_hellRow("MapEnermy_35", "205", "1", "-1", "1046", "5181", "5480", "300"));
			Rows.Add(new map_205_hellRow("MapEnermy_36", "205", "1", "-1", "6003", "5481", "5580", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_37", "205", "1", "-1", "2001", "5581", "5680", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_38", "205", "1", "-1", "4003", "5681", "5760", "80"));
			Rows.Add(new map_205_hellRow("MapEnermy_39", "205", "1", "-1", "1131", "5761", "5860", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_40", "205", "1", "-1", "5001", "5861", "5930", "70"));
			Rows.Add(new map_205_hellRow("MapEnermy_41", "205", "1", "-1", "1121", "5931", "6060", "130"));
			Rows.Add(new map_205_hellRow("MapEnermy_42", "205", "1", "-1", "3002", "6061", "6140", "80"));
			Rows.Add(new map_205_hellRow("MapEnermy_43", "205", "1", "-1", "4013", "6141", "6220", "80"));
			Rows.Add(new map_205_hellRow("MapEnermy_44", "205", "1", "-1", "1053", "6221", "6340", "120"));
			// The third value is 1 for rows 0 to 45 and never decreases further down.
			Rows.Add(new map_205_hellRow("MapEnermy_45", "205", "1", "-1", "1031", "6341", "6460", "120"));
			// From here it climbs by 5 per row, 5 to 30, over rows 46 to 51.
			Rows.Add(new map_205_hellRow("MapEnermy_46", "205", "5", "-1", "1061", "6461", "6580", "120"));
			Rows.Add(new map_205_hellRow("MapEnermy_47", "205", "10", "-1", "1092", "6581", "6700", "120"));
			Rows.Add(new map_205_hellRow("MapEnermy_48", "205", "15", "-1", "1071", "6701", "6820", "120"));
			// Rows 49 and 53 hold the 320-wide ranges, 6821 to 7140 and 7481 to 7800.
			Rows.Add(new map_205_hellRow("MapEnermy_49", "205", "20", "-1", "1042", "6821", "7140", "320"));
			Rows.Add(new map_205_hellRow("MapEnermy_50", "205", "25", "-1", "1083", "7141", "7260", "120"));
			Rows.Add(new map_205_hellRow("MapEnermy_51", "205", "30", "-1", "1101", "7261", "7380", "120"));
			// Steps of 10 begin: 40 here and 50 on the next row.
			Rows.Add(new map_205_hellRow("MapEnermy_52", "205", "40", "-1", "1112", "7381", "7480", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_53", "205", "50", "-1", "1045", "7481", "7800", "320"));
			// Steps of 20 begin at 70 and run to 330 on row 67.
			Rows.Add(new map_205_hellRow("MapEnermy_54", "205", "70", "-1", "6002", "7801", "7920", "120"));
			Rows.Add(new map_205_hellRow("MapEnermy_55", "205", "90", "-1", "2002", "7921", "8040", "120"));
			Rows.Add(new map_205_hellRow("MapEnermy_56", "205", "110", "-1", "4002", "8041", "8140", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_57", "205", "130", "-1", "1132", "8141", "8260", "120"));
			Rows.Add(new map_205_hellRow("MapEnermy_58", "205", "150", "-1", "5002", "8261", "8350", "90"));
			Rows.Add(new map_205_hellRow("MapEnermy_59", "205", "170", "-1", "1122", "8351", "8500", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_60", "205", "190", "-1", "3003", "8501", "8600", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_61", "205", "210", "-1", "4012", "8601", "8700", "100"));
			Rows.Add(new map_205_hellRow("MapEnermy_62", "205", "230", "-1", "1052", "8701", "8850", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_63", "205", "250", "-1", "1033", "8851", "9000", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_64", "205", "270", "-1", "1062", "9001", "9150", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_65", "205", "290", "-1", "1093", "9151", "9300", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_66", "205", "310", "-1", "1072", "9301", "9450", "150"));
			// 9451 to 9800 gives 350, the widest range, matched only by row 71.
			Rows.Add(new map_205_hellRow("MapEnermy_67", "205", "330", "-1", "1041", "9451", "9800", "350"));
			// Steps of 30 begin at 360 and run to 690 on the last row.
			Rows.Add(new map_205_hellRow("MapEnermy_68", "205", "360", "-1", "1082", "9801", "9950", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_69", "205", "390", "-1", "1102", "9951", "10100", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_70", "205", "420", "-1", "1113", "10101", "10230", "130"));
			Rows.Add(new map_205_hellRow("MapEnermy_71", "205", "450", "-1", "1044", "10231", "10580", "350"));
			Rows.Add(new map_205_hellRow("MapEnermy_72", "205", "480", "-1", "6001", "10581", "10730", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_73", "205", "510", "-1", "2003", "10731", "10880", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_74", "205", "540", "-1", "4001", "10881", "11010", "130"));
			Rows.Add(new map_205_hellRow("MapEnermy_75", "205", "570", "-1", "1133", "11011", "11160", "150"));
			Rows.Add(new map_205_hellRow("MapEnermy_76", "205", "600", "-1", "5003", "11161", "11280", "120"));
			Rows.Add(new map_205_hellRow("MapEnermy_77", "205", "630", "-1", "1123", "11281", "11460", "180"));
			Rows.Add(new map_205_hellRow("MapEnermy_78", "205", "660", "-1", "3001", "11461", "11590", "130"));
			// Ends at 11720, the highest range end; its size 130 equals 11720 - 11591 + 1.
			Rows.Add(new map_205_hellRow("MapEnermy_79", "205", "690", "-1", "4011", "11591", "11720", "130"));
		}

		/// <summary>
		/// The first read builds the table through the nested class's static field; later reads
		/// return that same object.
		/// </summary>
		public static map_205_hell Instance { get { return Nestedmap_205_hell.instance; } }

		/// <summary>
		/// An undefined value such as (rowIds)80 makes the list indexer throw, which is logged, and
		/// null is returned.
		/// </summary>
		public map_205_hellRow GetRow(rowIds in_RowID)
		{
			map_205_hellRow row = null;
			try { row = Rows[(int)in_RowID]; }
			catch (ArgumentOutOfRangeException ex) { Debug.LogError(in_RowID + " not found: " + ex.Message); }
			// A missing row comes back as null, not as an exception, so callers must check it
			// before use.
			return row;
		}

		/// <summary>
		/// Enum.Parse here is case-sensitive, so "mapenermy_03" fails, and it also takes numbers,
		/// so "3" returns row 3. A null string, an unknown name or a number past 79 all end in the
		/// log and a null return, since ArgumentNullException and ArgumentOutOfRangeException
		/// derive from ArgumentException.
		/// </summary>
		public map_205_hellRow GetRow(string in_RowString)
		{
			map_205_hellRow row = null;
			try { row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; }
			catch (ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		/// <summary>
		/// The empty static constructor stops the runtime from building the table before Instance
		/// is first read; type initialisation then runs the constructor exactly once, even across
		/// threads.
		/// </summary>
		class Nestedmap_205_hell { static Nestedmap_205_hell() {} internal static readonly map_205_hell instance = new map_205_hell(); }
	}
}
