// Data written for this project in place of the missing Google2u sheet "map_306_hell"; map_306's rows turned into a hell map by the rule every normal/hell map pair in src/ follows (same enemies in the same order; the stage's hell level thresholds; rates -50 / +0 / +20 / +50 by row block).
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Holds the 80 enemy rows of map 306's hell variant, built once in the private constructor and
	/// shared through Instance. Rows are looked up by position, so the order of the Add calls must
	/// match the order of the enum names.
	/// </summary>
	public sealed class map_306_hell : IGoogle2uDB
	{
		/// <summary>
		/// Each member's value, 0 for MapEnermy_00 up to 79 for MapEnermy_79, is the index GetRow
		/// reads, so the enum and the Add calls must keep the same length and order.
		/// </summary>
		public enum rowIds
		{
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
		/// The list is public and mutable, and removing or inserting a row shifts every index after
		/// it, so the enum names then point at other enemies.
		/// </summary>
		public List<map_306_hellRow> Rows = new List<map_306_hellRow>();

		/// <summary>
		/// Each row passes its key and then seven strings: 306 in every row, a per-row number
		/// described below, -1 in every row, an enemy id, and two bounds followed by the width of
		/// the range they span.
		/// </summary>
		map_306_hell()
		{
			// The bounds tile 1 to 11860 with no gap or overlap. Each lower bound is the previous
			// upper bound plus one and each width is upper − lower + 1, e.g. 401 to 800 gives 400.
			// Widening one row means shifting the bounds of every row after it.
			Rows.Add(new map_306_hellRow("MapEnermy_00", "306", "1", "-1", "1001", "1", "100", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_01", "306", "1", "-1", "1002", "101", "200", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_02", "306", "1", "-1", "1003", "201", "300", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_03", "306", "1", "-1", "1004", "301", "400", "100"));
			// Widths vary per enemy: here 400 against the surrounding 100s, and later 1100 for the
			// rows starting at 1201 and 3801.
			Rows.Add(new map_306_hellRow("MapEnermy_04", "306", "1", "-1", "1005", "401", "800", "400"));
			Rows.Add(new map_306_hellRow("MapEnermy_05", "306", "1", "-1", "1006", "801", "900", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_06", "306", "1", "-1", "1007", "901", "1000", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_07", "306", "1", "-1", "1008", "1001", "1100", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_08", "306", "1", "-1", "1009", "1101", "1200", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_09", "306", "1", "-1", "1010", "1201", "2300", "1100"));
			Rows.Add(new map_306_hellRow("MapEnermy_10", "306", "1", "-1", "1011", "2301", "2400", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_11", "306", "1", "-1", "1012", "2401", "2500", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_12", "306", "1", "-1", "1013", "2501", "2600", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_13", "306", "1", "-1", "1016", "2601", "2700", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_14", "306", "1", "-1", "1017", "2701", "2800", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_15", "306", "1", "-1", "1018", "2801", "2900", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_16", "306", "1", "-1", "1019", "2901", "3000", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_17", "306", "1", "-1", "1020", "3001", "3400", "400"));
			Rows.Add(new map_306_hellRow("MapEnermy_18", "306", "1", "-1", "1021", "3401", "3500", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_19", "306", "1", "-1", "1022", "3501", "3600", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_20", "306", "1", "-1", "1023", "3601", "3700", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_21", "306", "1", "-1", "1024", "3701", "3800", "100"));
			// This is the second of the two 1100-wide ranges, so this row covers far more of the
			// span than its neighbours.
			Rows.Add(new map_306_hellRow("MapEnermy_22", "306", "1", "-1", "1025", "3801", "4900", "1100"));
			Rows.Add(new map_306_hellRow("MapEnermy_23", "306", "1", "-1", "1026", "4901", "5000", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_24", "306", "1", "-1", "1027", "5001", "5100", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_25", "306", "1", "-1", "1028", "5101", "5200", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_26", "306", "1", "-1", "1051", "5201", "5300", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_27", "306", "1", "-1", "1032", "5301", "5400", "100"));
			// From this row on the widths stop being round hundreds, e.g. 5401 to 5480 is 80 and
			// 5481 to 5550 is 70, while the tiling still holds.
			Rows.Add(new map_306_hellRow("MapEnermy_28", "306", "1", "-1", "1063", "5401", "5480", "80"));
			Rows.Add(new map_306_hellRow("MapEnermy_29", "306", "1", "-1", "1091", "5481", "5550", "70"));
			Rows.Add(new map_306_hellRow("MapEnermy_30", "306", "1", "-1", "1073", "5551", "5750", "200"));
			Rows.Add(new map_306_hellRow("MapEnermy_31", "306", "1", "-1", "1043", "5751", "5770", "20"));
			Rows.Add(new map_306_hellRow("MapEnermy_32", "306", "1", "-1", "1081", "5771", "5850", "80"));
			Rows.Add(new map_306_hellRow("MapEnermy_33", "306", "1", "-1", "1103", "5851", "6050", "200"));
			Rows.Add(new map_306_hellRow("MapEnermy_34", "306", "1", "-1", "1111", "6051", "6070", "20"));
			Rows.Add(new map_306_hellRow("MapEnermy_35", "306", "1", "-1", "1046", "6071", "6090", "20"));
			Rows.Add(new map_306_hellRow("MapEnermy_36", "306", "1", "-1", "6003", "6091", "6290", "200"));
			Rows.Add(new map_306_hellRow("MapEnermy_37", "306", "1", "-1", "2001", "6291", "6490", "200"));
			Rows.Add(new map_306_hellRow("MapEnermy_38", "306", "1", "-1", "4003", "6491", "6510", "20"));
			Rows.Add(new map_306_hellRow("MapEnermy_39", "306", "1", "-1", "1131", "6511", "6640", "130"));
			Rows.Add(new map_306_hellRow("MapEnermy_40", "306", "1", "-1", "5001", "6641", "6770", "130"));
			Rows.Add(new map_306_hellRow("MapEnermy_41", "306", "1", "-1", "1121", "6771", "6860", "90"));
			Rows.Add(new map_306_hellRow("MapEnermy_42", "306", "1", "-1", "3002", "6861", "6930", "70"));
			Rows.Add(new map_306_hellRow("MapEnermy_43", "306", "1", "-1", "4013", "6931", "7000", "70"));
			Rows.Add(new map_306_hellRow("MapEnermy_44", "306", "1", "-1", "1053", "7001", "7120", "120"));
			Rows.Add(new map_306_hellRow("MapEnermy_45", "306", "1", "-1", "1031", "7121", "7240", "120"));
			Rows.Add(new map_306_hellRow("MapEnermy_46", "306", "1", "-1", "1061", "7241", "7340", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_47", "306", "1", "-1", "1092", "7341", "7430", "90"));
			Rows.Add(new map_306_hellRow("MapEnermy_48", "306", "1", "-1", "1071", "7431", "7650", "220"));
			Rows.Add(new map_306_hellRow("MapEnermy_49", "306", "1", "-1", "1042", "7651", "7690", "40"));
			Rows.Add(new map_306_hellRow("MapEnermy_50", "306", "1", "-1", "1083", "7691", "7790", "100"));
			Rows.Add(new map_306_hellRow("MapEnermy_51", "306", "1", "-1", "1101", "7791", "8010", "220"));
			Rows.Add(new map_306_hellRow("MapEnermy_52", "306", "1", "-1", "1112", "8011", "8050", "40"));
			// Rows 00 to 53 all carry 1 as the third value, and this is the last of them.
			Rows.Add(new map_306_hellRow("MapEnermy_53", "306", "1", "-1", "1045", "8051", "8090", "40"));
			// From here the third value rises by 20 per row, from 20 at MapEnermy_54 to 280 at
			// MapEnermy_67, so a row's value is 20 × (row − 53), e.g. row 60 gives 140.
			Rows.Add(new map_306_hellRow("MapEnermy_54", "306", "20", "-1", "6002", "8091", "8310", "220"));
			Rows.Add(new map_306_hellRow("MapEnermy_55", "306", "40", "-1", "2002", "8311", "8530", "220"));
			Rows.Add(new map_306_hellRow("MapEnermy_56", "306", "60", "-1", "4002", "8531", "8570", "40"));
			Rows.Add(new map_306_hellRow("MapEnermy_57", "306", "80", "-1", "1132", "8571", "8720", "150"));
			Rows.Add(new map_306_hellRow("MapEnermy_58", "306", "100", "-1", "5002", "8721", "8870", "150"));
			Rows.Add(new map_306_hellRow("MapEnermy_59", "306", "120", "-1", "1122", "8871", "8980", "110"));
			Rows.Add(new map_306_hellRow("MapEnermy_60", "306", "140", "-1", "3003", "8981", "9070", "90"));
			Rows.Add(new map_306_hellRow("MapEnermy_61", "306", "160", "-1", "4012", "9071", "9160", "90"));
			Rows.Add(new map_306_hellRow("MapEnermy_62", "306", "180", "-1", "1052", "9161", "9310", "150"));
			Rows.Add(new map_306_hellRow("MapEnermy_63", "306", "200", "-1", "1033", "9311", "9460", "150"));
			Rows.Add(new map_306_hellRow("MapEnermy_64", "306", "220", "-1", "1062", "9461", "9590", "130"));
			Rows.Add(new map_306_hellRow("MapEnermy_65", "306", "240", "-1", "1093", "9591", "9710", "120"));
			Rows.Add(new map_306_hellRow("MapEnermy_66", "306", "260", "-1", "1072", "9711", "9960", "250"));
			Rows.Add(new map_306_hellRow("MapEnermy_67", "306", "280", "-1", "1041", "9961", "10030", "70"));
			// The step widens to 30 here, from 310 at row 68 up to 640 at row 79, i.e. 280 + 30 ×
			// (row − 67), e.g. row 72 gives 430.
			Rows.Add(new map_306_hellRow("MapEnermy_68", "306", "310", "-1", "1082", "10031", "10160", "130"));
			Rows.Add(new map_306_hellRow("MapEnermy_69", "306", "340", "-1", "1102", "10161", "10410", "250"));
			Rows.Add(new map_306_hellRow("MapEnermy_70", "306", "370", "-1", "1113", "10411", "10480", "70"));
			Rows.Add(new map_306_hellRow("MapEnermy_71", "306", "400", "-1", "1044", "10481", "10550", "70"));
			Rows.Add(new map_306_hellRow("MapEnermy_72", "306", "430", "-1", "6001", "10551", "10800", "250"));
			Rows.Add(new map_306_hellRow("MapEnermy_73", "306", "460", "-1", "2003", "10801", "11050", "250"));
			Rows.Add(new map_306_hellRow("MapEnermy_74", "306", "490", "-1", "4001", "11051", "11120", "70"));
			Rows.Add(new map_306_hellRow("MapEnermy_75", "306", "520", "-1", "1133", "11121", "11300", "180"));
			Rows.Add(new map_306_hellRow("MapEnermy_76", "306", "550", "-1", "5003", "11301", "11480", "180"));
			Rows.Add(new map_306_hellRow("MapEnermy_77", "306", "580", "-1", "1123", "11481", "11620", "140"));
			Rows.Add(new map_306_hellRow("MapEnermy_78", "306", "610", "-1", "3001", "11621", "11740", "120"));
			// Its upper bound of 11860 closes the tiled span, so the sum of all 80 widths is also
			// 11860.
			Rows.Add(new map_306_hellRow("MapEnermy_79", "306", "640", "-1", "4011", "11741", "11860", "120"));
		}

		/// <summary>
		/// Returns the one shared table, so changes made through Rows reach every caller.
		/// </summary>
		public static map_306_hell Instance { get { return Nestedmap_306_hell.instance; } }

		/// <summary>
		/// Casts the enum to an index. A value outside 0 to 79, e.g. (rowIds)80, makes the list
		/// throw, which is logged, and null is returned for the caller to check.
		/// </summary>
		public map_306_hellRow GetRow(rowIds in_RowID)
		{
			map_306_hellRow row = null;
			try { row = Rows[(int)in_RowID]; }
			catch (ArgumentOutOfRangeException ex) { Debug.LogError(in_RowID + " not found: " + ex.Message); }
			return row;
		}

		/// <summary>
		/// Accepts a member name, case-sensitive, or a numeric string such as "12" for row 12. An
		/// unknown name, null, or a number past 79 raises ArgumentException or a subclass of it,
		/// and each of those is logged under the same message and yields null.
		/// </summary>
		public map_306_hellRow GetRow(string in_RowString)
		{
			map_306_hellRow row = null;
			try { row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; }
			catch (ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		/// <summary>
		/// The empty static constructor delays creating instance until Instance is first read, and
		/// the runtime runs that creation once even under concurrent first reads.
		/// </summary>
		class Nestedmap_306_hell { static Nestedmap_306_hell() {} internal static readonly map_306_hell instance = new map_306_hell(); }
	}
}
