// Data written for this project in place of the missing Google2u sheet "group_levelup_table"; World reads Rows[level] for the group levels 0..100 (it caps the level at 100): next_level = days to the next level, total_day = days to reach this one.
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Holds one row per group level, built once in the private constructor and reached through
	/// Instance. Lookups go by position, so the order of the rows is what ties a level to its data.
	/// </summary>
	public sealed class group_levelup_table : IGoogle2uDB
	{
		/// <summary>
		/// Each member's numeric value, 0 for Level_000 up to 100 for Level_100, is the index
		/// GetRow uses into Rows. Adding or reordering a member without doing the same to the Add
		/// calls makes a name return the wrong row.
		/// </summary>
		public enum rowIds
		{
			Level_000, Level_001, Level_002, Level_003, Level_004, Level_005, Level_006, Level_007, Level_008, Level_009,
			Level_010, Level_011, Level_012, Level_013, Level_014, Level_015, Level_016, Level_017, Level_018, Level_019,
			Level_020, Level_021, Level_022, Level_023, Level_024, Level_025, Level_026, Level_027, Level_028, Level_029,
			Level_030, Level_031, Level_032, Level_033, Level_034, Level_035, Level_036, Level_037, Level_038, Level_039,
			Level_040, Level_041, Level_042, Level_043, Level_044, Level_045, Level_046, Level_047, Level_048, Level_049,
			Level_050, Level_051, Level_052, Level_053, Level_054, Level_055, Level_056, Level_057, Level_058, Level_059,
			Level_060, Level_061, Level_062, Level_063, Level_064, Level_065, Level_066, Level_067, Level_068, Level_069,
			Level_070, Level_071, Level_072, Level_073, Level_074, Level_075, Level_076, Level_077, Level_078, Level_079,
			Level_080, Level_081, Level_082, Level_083, Level_084, Level_085, Level_086, Level_087, Level_088, Level_089,
			Level_090, Level_091, Level_092, Level_093, Level_094, Level_095, Level_096, Level_097, Level_098, Level_099,
			Level_100
		}

		/// <summary>
		/// Any caller can add, remove or replace rows because the list is public, and doing so
		/// shifts the enum-to-index mapping that both GetRow overloads rely on.
		/// </summary>
		public List<group_levelup_tableRow> Rows = new List<group_levelup_tableRow>();

		/// <summary>
		/// Because this constructor is private, the nested holder's instance is the only one. It
		/// adds the 101 rows in level order, each with its key, next_level and total_day as strings
		/// for the row type to convert.
		/// </summary>
		group_levelup_table()
		{
			// Each row's total_day is the previous row's total_day plus the previous next_level,
			// e.g. level 2 is 1 + 2 = 3 and level 20 is 60 + 4 = 64. Changing one next_level means
			// shifting every total_day after it.
			Rows.Add(new group_levelup_tableRow("Level_000", "1", "0"));
			Rows.Add(new group_levelup_tableRow("Level_001", "2", "1"));
			Rows.Add(new group_levelup_tableRow("Level_002", "2", "3"));
			Rows.Add(new group_levelup_tableRow("Level_003", "2", "5"));
			Rows.Add(new group_levelup_tableRow("Level_004", "2", "7"));
			// next_level steps up in blocks: 1 at level 0, 2 for levels 1 to 4, 3 for 5 to 9, 4
			// for 10 to 19 and 5 for 20 to 29.
			Rows.Add(new group_levelup_tableRow("Level_005", "3", "9"));
			Rows.Add(new group_levelup_tableRow("Level_006", "3", "12"));
			Rows.Add(new group_levelup_tableRow("Level_007", "3", "15"));
			Rows.Add(new group_levelup_tableRow("Level_008", "3", "18"));
			Rows.Add(new group_levelup_tableRow("Level_009", "3", "21"));
			Rows.Add(new group_levelup_tableRow("Level_010", "4", "24"));
			Rows.Add(new group_levelup_tableRow("Level_011", "4", "28"));
			Rows.Add(new group_levelup_tableRow("Level_012", "4", "32"));
			Rows.Add(new group_levelup_tableRow("Level_013", "4", "36"));
			Rows.Add(new group_levelup_tableRow("Level_014", "4", "40"));
			Rows.Add(new group_levelup_tableRow("Level_015", "4", "44"));
			Rows.Add(new group_levelup_tableRow("Level_016", "4", "48"));
			Rows.Add(new group_levelup_tableRow("Level_017", "4", "52"));
			Rows.Add(new group_levelup_tableRow("Level_018", "4", "56"));
			Rows.Add(new group_levelup_tableRow("Level_019", "4", "60"));
			Rows.Add(new group_levelup_tableRow("Level_020", "5", "64"));
			Rows.Add(new group_levelup_tableRow("Level_021", "5", "69"));
			Rows.Add(new group_levelup_tableRow("Level_022", "5", "74"));
			Rows.Add(new group_levelup_tableRow("Level_023", "5", "79"));
			Rows.Add(new group_levelup_tableRow("Level_024", "5", "84"));
			Rows.Add(new group_levelup_tableRow("Level_025", "5", "89"));
			Rows.Add(new group_levelup_tableRow("Level_026", "5", "94"));
			Rows.Add(new group_levelup_tableRow("Level_027", "5", "99"));
			Rows.Add(new group_levelup_tableRow("Level_028", "5", "104"));
			Rows.Add(new group_levelup_tableRow("Level_029", "5", "109"));
			// From here the value is 6 for levels 30 to 49, then 7 for 50 to 69 and 8 for 70 to
			// 89.
			Rows.Add(new group_levelup_tableRow("Level_030", "6", "114"));
			Rows.Add(new group_levelup_tableRow("Level_031", "6", "120"));
			Rows.Add(new group_levelup_tableRow("Level_032", "6", "126"));
			Rows.Add(new group_levelup_tableRow("Level_033", "6", "132"));
			Rows.Add(new group_levelup_tableRow("Level_034", "6", "138"));
			Rows.Add(new group_levelup_tableRow("Level_035", "6", "144"));
			Rows.Add(new group_levelup_tableRow("Level_036", "6", "150"));
			Rows.Add(new group_levelup_tableRow("Level_037", "6", "156"));
			Rows.Add(new group_levelup_tableRow("Level_038", "6", "162"));
			Rows.Add(new group_levelup_tableRow("Level_039", "6", "168"));
			Rows.Add(new group_levelup_tableRow("Level_040", "6", "174"));
			Rows.Add(new group_levelup_tableRow("Level_041", "6", "180"));
			Rows.Add(new group_levelup_tableRow("Level_042", "6", "186"));
			Rows.Add(new group_levelup_tableRow("Level_043", "6", "192"));
			Rows.Add(new group_levelup_tableRow("Level_044", "6", "198"));
			Rows.Add(new group_levelup_tableRow("Level_045", "6", "204"));
			Rows.Add(new group_levelup_tableRow("Level_046", "6", "210"));
			Rows.Add(new group_levelup_tableRow("Level_047", "6", "216"));
			Rows.Add(new group_levelup_tableRow("Level_048", "6", "222"));
			Rows.Add(new group_levelup_tableRow("Level_049", "6", "228"));
			Rows.Add(new group_levelup_tableRow("Level_050", "7", "234"));
			Rows.Add(new group_levelup_tableRow("Level_051", "7", "241"));
			Rows.Add(new group_levelup_tableRow("Level_052", "7", "248"));
			Rows.Add(new group_levelup_tableRow("Level_053", "7", "255"));
			Rows.Add(new group_levelup_tableRow("Level_054", "7", "262"));
			Rows.Add(new group_levelup_tableRow("Level_055", "7", "269"));
			Rows.Add(new group_levelup_tableRow("Level_056", "7", "276"));
			Rows.Add(new group_levelup_tableRow("Level_057", "7", "283"));
			Rows.Add(new group_levelup_tableRow("Level_058", "7", "290"));
			Rows.Add(new group_levelup_tableRow("Level_059", "7", "297"));
			Rows.Add(new group_levelup_tableRow("Level_060", "7", "304"));
			Rows.Add(new group_levelup_tableRow("Level_061", "7", "311"));
			Rows.Add(new group_levelup_tableRow("Level_062", "7", "318"));
			Rows.Add(new group_levelup_tableRow("Level_063", "7", "325"));
			Rows.Add(new group_levelup_tableRow("Level_064", "7", "332"));
			Rows.Add(new group_levelup_tableRow("Level_065", "7", "339"));
			Rows.Add(new group_levelup_tableRow("Level_066", "7", "346"));
			Rows.Add(new group_levelup_tableRow("Level_067", "7", "353"));
			Rows.Add(new group_levelup_tableRow("Level_068", "7", "360"));
			Rows.Add(new group_levelup_tableRow("Level_069", "7", "367"));
			Rows.Add(new group_levelup_tableRow("Level_070", "8", "374"));
			Rows.Add(new group_levelup_tableRow("Level_071", "8", "382"));
			Rows.Add(new group_levelup_tableRow("Level_072", "8", "390"));
			Rows.Add(new group_levelup_tableRow("Level_073", "8", "398"));
			Rows.Add(new group_levelup_tableRow("Level_074", "8", "406"));
			Rows.Add(new group_levelup_tableRow("Level_075", "8", "414"));
			Rows.Add(new group_levelup_tableRow("Level_076", "8", "422"));
			Rows.Add(new group_levelup_tableRow("Level_077", "8", "430"));
			Rows.Add(new group_levelup_tableRow("Level_078", "8", "438"));
			Rows.Add(new group_levelup_tableRow("Level_079", "8", "446"));
			Rows.Add(new group_levelup_tableRow("Level_080", "8", "454"));
			Rows.Add(new group_levelup_tableRow("Level_081", "8", "462"));
			Rows.Add(new group_levelup_tableRow("Level_082", "8", "470"));
			Rows.Add(new group_levelup_tableRow("Level_083", "8", "478"));
			Rows.Add(new group_levelup_tableRow("Level_084", "8", "486"));
			Rows.Add(new group_levelup_tableRow("Level_085", "8", "494"));
			Rows.Add(new group_levelup_tableRow("Level_086", "8", "502"));
			Rows.Add(new group_levelup_tableRow("Level_087", "8", "510"));
			Rows.Add(new group_levelup_tableRow("Level_088", "8", "518"));
			Rows.Add(new group_levelup_tableRow("Level_089", "8", "526"));
			// The last block jumps to 10 per level, so level 90 starts at 526 + 8 = 534 and each
			// later step adds 10, reaching 634 at level 100.
			Rows.Add(new group_levelup_tableRow("Level_090", "10", "534"));
			Rows.Add(new group_levelup_tableRow("Level_091", "10", "544"));
			Rows.Add(new group_levelup_tableRow("Level_092", "10", "554"));
			Rows.Add(new group_levelup_tableRow("Level_093", "10", "564"));
			Rows.Add(new group_levelup_tableRow("Level_094", "10", "574"));
			Rows.Add(new group_levelup_tableRow("Level_095", "10", "584"));
			Rows.Add(new group_levelup_tableRow("Level_096", "10", "594"));
			Rows.Add(new group_levelup_tableRow("Level_097", "10", "604"));
			Rows.Add(new group_levelup_tableRow("Level_098", "10", "614"));
			Rows.Add(new group_levelup_tableRow("Level_099", "10", "624"));
			// This is the last row, so its next_level of 10 feeds no later total_day.
			Rows.Add(new group_levelup_tableRow("Level_100", "10", "634"));
		}

		/// <summary>
		/// Every caller shares this one table and there is no way to get a fresh copy, so changes
		/// made through Rows are seen everywhere.
		/// </summary>
		public static group_levelup_table Instance { get { return Nestedgroup_levelup_table.instance; } }

		/// <summary>
		/// Casts the enum to its index. A value outside 0 to 100, such as (rowIds)150, makes the
		/// list throw, which is logged and turned into a null return, so callers must check for
		/// null.
		/// </summary>
		public group_levelup_tableRow GetRow(rowIds in_RowID)
		{
			group_levelup_tableRow row = null;
			try { row = Rows[(int)in_RowID]; }
			catch (ArgumentOutOfRangeException ex) { Debug.LogError(in_RowID + " not found: " + ex.Message); }
			return row;
		}

		public group_levelup_tableRow GetRow(string in_RowString)
		{
			group_levelup_tableRow row = null;
			// Enum.Parse is case-sensitive here and also takes numeric strings, so "7" yields row
			// 7 while "level_007" fails. An unknown name, null, or a number past the last row each
			// raise ArgumentException or a subclass of it, and each is logged with the same
			// message and gives null.
			try { row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; }
			catch (ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		/// <summary>
		/// The empty static constructor keeps the runtime from creating instance early, so the
		/// table is built only on the first read of Instance, and the runtime runs that build once
		/// even if several threads read it first at the same time.
		/// </summary>
		class Nestedgroup_levelup_table { static Nestedgroup_levelup_table() {} internal static readonly group_levelup_table instance = new group_levelup_table(); }
	}
}
