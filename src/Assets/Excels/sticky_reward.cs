/*
 * Holds a fixed table of eleven reward rows, built once in the private constructor and shared
 * through the lazily created Instance singleton. Lookup by enum value or by name works as in
 * promote_recipe: the rowIds value is the position in Rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Google2u
{
	public sealed class sticky_reward : IGoogle2uDB
	{
		/// <summary>
		/// Lists the same eleven names in the same order as the Add calls and rowIds, so each
		/// position matches across all three.
		/// </summary>
		public string[] rowNames = { "Map101_01","Map102_01","Map103_01","Map104_01","Map104_02","Map201_01","Map201_02","Map202_01","Map202_02","Map204_01","Map204_02" };

		public List<sticky_rewardRow> Rows = new List<sticky_rewardRow>();

		sticky_reward()
		{
			// The second string repeats the map number in the name (Map101_01 passes "101"). In
			// every row the sixth string is the fifth plus 101 (here "2" and "103"), and of the
			// last two numbers the first is the smaller.
			Rows.Add(new sticky_rewardRow("Map101_01","101","0","식수","2","103","10","50"));
			Rows.Add(new sticky_rewardRow("Map102_01","102","0","식량","1","102","10","50"));
			Rows.Add(new sticky_rewardRow("Map103_01","103","0","자재","3","104","10","50"));
			Rows.Add(new sticky_rewardRow("Map104_01","104","0","가솔린","4","105","1","3"));
			Rows.Add(new sticky_rewardRow("Map104_02","104","0","파츠","5","106","10","50"));
			Rows.Add(new sticky_rewardRow("Map201_01","201","0","혈청","6","107","1","2"));
			Rows.Add(new sticky_rewardRow("Map201_02","201","0","자재","3","104","20","70"));
			Rows.Add(new sticky_rewardRow("Map202_01","202","0","식량","1","102","20","70"));
			Rows.Add(new sticky_rewardRow("Map202_02","202","0","식수","2","103","20","70"));
			Rows.Add(new sticky_rewardRow("Map204_01","204","0","자재","3","104","40","110"));
			Rows.Add(new sticky_rewardRow("Map204_02","204","0","철조망","7","108","1","3"));
		}

		public static sticky_reward Instance { get { return Nestedsticky_reward.instance; } }

		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow row = null;
			// Example: "Map104_01" parses to value 3 and returns Rows[3]; a name outside rowIds is
			// logged and gives null.
			try{ row = Rows[(int)Enum.Parse(typeof(sticky_reward.rowIds), in_RowString)]; }
			catch(ArgumentException){ Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		public IGoogle2uRow GetGenRow(sticky_reward.rowIds in_RowID)
		{
			IGoogle2uRow row = null;
			try{ row = Rows[(int)in_RowID]; } catch(KeyNotFoundException ex){ Debug.LogError(in_RowID + " not found: " + ex.Message); }
			return row;
		}

		public sticky_rewardRow GetRow(sticky_reward.rowIds in_RowID)
		{
			sticky_rewardRow row = null;
			try{ row = Rows[(int)in_RowID]; } catch(KeyNotFoundException ex){ Debug.LogError(in_RowID + " not found: " + ex.Message); }
			return row;
		}

		public sticky_rewardRow GetRow(string in_RowString)
		{
			sticky_rewardRow row = null;
			try{ row = Rows[(int)Enum.Parse(typeof(sticky_reward.rowIds),in_RowString)]; }
			catch(ArgumentException){ Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		/// <summary>
		/// Same lazy singleton holder as in promote_recipe.
		/// </summary>
		class Nestedsticky_reward { static Nestedsticky_reward() {} internal static readonly sticky_reward instance = new sticky_reward(); }

		public enum rowIds
		{
		Map101_01, Map102_01, Map103_01, Map104_01, Map104_02, Map201_01, Map201_02, Map202_01, Map202_02, Map204_01, Map204_02}
	}
}
