// Data written for this project in place of the missing Google2u sheet "map_help_reward"; one row per map id of the map table (MgrData picks mapIdHelp among them); PanelFindPlayer draws 1..9999 against the tier ranges.
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Keeps one help-reward row per map in a list indexed by position, and the enum below gives
	/// each position a name.
	/// </summary>
	public sealed class map_help_reward : IGoogle2uDB
	{
		/// <summary>
		/// An enum ordinal is the list index, not the map id. MapHelp_101 is index 0 and
		/// MapHelp_201 is index 4, so keep this order in step with the Rows.Add calls, 16 each.
		/// </summary>
		public enum rowIds
		{
			MapHelp_101, MapHelp_102, MapHelp_103, MapHelp_104, MapHelp_201, MapHelp_202, MapHelp_203, MapHelp_204, MapHelp_205,
			MapHelp_206, MapHelp_301, MapHelp_302, MapHelp_303, MapHelp_304, MapHelp_305, MapHelp_306
		}

		/// <summary>
		/// Rows is public, and adding or removing entries shifts the indexes that GetRow relies on.
		/// </summary>
		public List<map_help_rewardRow> Rows = new List<map_help_rewardRow>();

		/// <summary>
		/// The constructor is private, so the nested holder below is the only place that builds the
		/// table.
		/// </summary>
		map_help_reward()
		{
			// After the map id come four contiguous ranges covering 1 to 10000: 1 to 6000, 6001 to
			// 9000, 9001 to 9800 and 9801 to 10000. Their widths are 6000, 3000, 800 and 200, or
			// 60, 30, 8 and 2 percent in column order.
			Rows.Add(new map_help_rewardRow("MapHelp_101", "101", "1", "6000", "6001", "9000", "9001", "9800", "9801", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_102", "102", "1", "6000", "6001", "9000", "9001", "9800", "9801", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_103", "103", "1", "6000", "6001", "9000", "9001", "9800", "9801", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_104", "104", "1", "6000", "6001", "9000", "9001", "9800", "9801", "10000"));
			// The 2xx maps split the same span 40, 40, 15 and 5 percent, which moves weight toward
			// the later ranges.
			Rows.Add(new map_help_rewardRow("MapHelp_201", "201", "1", "4000", "4001", "8000", "8001", "9500", "9501", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_202", "202", "1", "4000", "4001", "8000", "8001", "9500", "9501", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_203", "203", "1", "4000", "4001", "8000", "8001", "9500", "9501", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_204", "204", "1", "4000", "4001", "8000", "8001", "9500", "9501", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_205", "205", "1", "4000", "4001", "8000", "8001", "9500", "9501", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_206", "206", "1", "4000", "4001", "8000", "8001", "9500", "9501", "10000"));
			// The 3xx maps split it 20, 40, 30 and 10 percent, the heaviest toward the later
			// ranges of the three groups.
			Rows.Add(new map_help_rewardRow("MapHelp_301", "301", "1", "2000", "2001", "6000", "6001", "9000", "9001", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_302", "302", "1", "2000", "2001", "6000", "6001", "9000", "9001", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_303", "303", "1", "2000", "2001", "6000", "6001", "9000", "9001", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_304", "304", "1", "2000", "2001", "6000", "6001", "9000", "9001", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_305", "305", "1", "2000", "2001", "6000", "6001", "9000", "9001", "10000"));
			Rows.Add(new map_help_rewardRow("MapHelp_306", "306", "1", "2000", "2001", "6000", "6001", "9000", "9001", "10000"));
		}

		/// <summary>
		/// Reading Instance is what triggers the one-time build of the table.
		/// </summary>
		public static map_help_reward Instance { get { return Nestedmap_help_reward.instance; } }

		/// <summary>
		/// Looking up by enum value is a direct index. An undefined value is logged and returns
		/// null, so callers must check the result.
		/// </summary>
		public map_help_rewardRow GetRow(rowIds in_RowID)
		{
			map_help_rewardRow row = null;
			// Only ArgumentOutOfRangeException is caught here, and any other exception reaches the
			// caller.
			try { row = Rows[(int)in_RowID]; }
			catch (ArgumentOutOfRangeException ex) { Debug.LogError(in_RowID + " not found: " + ex.Message); }
			return row;
		}

		/// <summary>
		/// The string must match an enum name exactly, e.g. "MapHelp_206" gives index 9. A wrong
		/// name or case is logged and returns null.
		/// </summary>
		public map_help_rewardRow GetRow(string in_RowString)
		{
			map_help_rewardRow row = null;
			// A numeric string also parses, and an index past 15 is caught here as well, because
			// ArgumentOutOfRangeException is an ArgumentException.
			try { row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; }
			catch (ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		/// <summary>
		/// The empty static constructor delays building the table until the first read of Instance,
		/// and the runtime runs that initialisation only once.
		/// </summary>
		class Nestedmap_help_reward { static Nestedmap_help_reward() {} internal static readonly map_help_reward instance = new map_help_reward(); }
	}
}
