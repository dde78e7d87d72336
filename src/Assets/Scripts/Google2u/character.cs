// Data written for this project in place of the missing Google2u sheet "character"; the code reads Rows[playerID], so it holds ids 0..36 (36 being the highest id the code names, in FirstGunControl); tiers 1..5 all hold survivors the search can find; each weapon_id is in the weapon table.
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Holds every character row in one list that is indexed by position. Since each row's id
	/// equals its index, a character id works directly as a list index.
	/// </summary>
	public sealed class character : IGoogle2uDB
	{
		/// <summary>
		/// Each name's ordinal is its row's index, so the enum and the Rows.Add calls below must
		/// keep the same order and count, 37 each.
		/// </summary>
		public enum rowIds
		{
			Character_00, Character_01, Character_02, Character_03, Character_04, Character_05, Character_06, Character_07,
			Character_08, Character_09, Character_10, Character_11, Character_12, Character_13, Character_14, Character_15,
			Character_16, Character_17, Character_18, Character_19, Character_20, Character_21, Character_22, Character_23,
			Character_24, Character_25, Character_26, Character_27, Character_28, Character_29, Character_30, Character_31,
			Character_32, Character_33, Character_34, Character_35, Character_36
		}

		/// <summary>
		/// Rows is public. Inserting or removing an entry shifts every later index, and GetRow and
		/// direct Rows[id] reads would then return the wrong character.
		/// </summary>
		public List<characterRow> Rows = new List<characterRow>();

		/// <summary>
		/// The constructor is private, so only the nested holder builds the table, and every caller
		/// shares that one list.
		/// </summary>
		character()
		{
			// Columns follow characterRow's constructor: id, name, tier, get type, weapon id,
			// weapon type, skin, skin index, skin upgrade, hp, then min and max food and min and
			// max water waste. In every row the weapon id equals the weapon type and the skin
			// index equals the id.
			Rows.Add(new characterRow("Character_00", "0", "Jack", "1", "0", "2", "2", "Cha_00", "0", "Cha_00_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_01", "1", "Mia", "1", "0", "0", "0", "Cha_01", "1", "Cha_01_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_02", "2", "Leon", "1", "0", "1", "1", "Cha_02", "2", "Cha_02_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_03", "3", "Chloe", "1", "0", "3", "3", "Cha_03", "3", "Cha_03_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_04", "4", "Owen", "1", "0", "2", "2", "Cha_04", "4", "Cha_04_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_05", "5", "Ruby", "1", "0", "0", "0", "Cha_05", "5", "Cha_05_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_06", "6", "Ethan", "1", "0", "1", "1", "Cha_06", "6", "Cha_06_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_07", "7", "Nora", "1", "0", "3", "3", "Cha_07", "7", "Cha_07_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_08", "8", "Lucas", "1", "0", "2", "2", "Cha_08", "8", "Cha_08_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_09", "9", "Ivy", "1", "0", "0", "0", "Cha_09", "9", "Cha_09_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_10", "10", "Mason", "1", "0", "1", "1", "Cha_10", "10", "Cha_10_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_11", "11", "Zoe", "1", "0", "3", "3", "Cha_11", "11", "Cha_11_Upgrade", "1", "1", "2", "1", "2"));
			// Tier 2 runs from id 12 to 19, after the tier-1 block of ids 0 to 11.
			Rows.Add(new characterRow("Character_12", "12", "Ryan", "2", "0", "0", "0", "Cha_12", "12", "Cha_12_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_13", "13", "Ella", "2", "0", "1", "1", "Cha_13", "13", "Cha_13_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_14", "14", "Dylan", "2", "0", "2", "2", "Cha_14", "14", "Cha_14_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_15", "15", "Grace", "2", "0", "3", "3", "Cha_15", "15", "Cha_15_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_16", "16", "Caleb", "2", "0", "0", "0", "Cha_16", "16", "Cha_16_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_17", "17", "Hazel", "2", "0", "1", "1", "Cha_17", "17", "Cha_17_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_18", "18", "Nathan", "2", "0", "2", "2", "Cha_18", "18", "Cha_18_Upgrade", "1", "1", "2", "1", "2"));
			Rows.Add(new characterRow("Character_19", "19", "Violet", "2", "0", "3", "3", "Cha_19", "19", "Cha_19_Upgrade", "1", "1", "2", "1", "2"));
			// From tier 3 the waste ranges rise to 2 to 3 food and 2 to 3 water, up from 1 to 2
			// for tiers 1 and 2.
			Rows.Add(new characterRow("Character_20", "20", "Isaac", "3", "0", "0", "0", "Cha_20", "20", "Cha_20_Upgrade", "1", "2", "3", "2", "3"));
			Rows.Add(new characterRow("Character_21", "21", "Lily", "3", "0", "1", "1", "Cha_21", "21", "Cha_21_Upgrade", "1", "2", "3", "2", "3"));
			Rows.Add(new characterRow("Character_22", "22", "Aaron", "3", "0", "2", "2", "Cha_22", "22", "Cha_22_Upgrade", "1", "2", "3", "2", "3"));
			Rows.Add(new characterRow("Character_23", "23", "Stella", "3", "0", "3", "3", "Cha_23", "23", "Cha_23_Upgrade", "1", "2", "3", "2", "3"));
			Rows.Add(new characterRow("Character_24", "24", "Felix", "3", "0", "0", "0", "Cha_24", "24", "Cha_24_Upgrade", "1", "2", "3", "2", "3"));
			Rows.Add(new characterRow("Character_25", "25", "Clara", "3", "0", "1", "1", "Cha_25", "25", "Cha_25_Upgrade", "1", "2", "3", "2", "3"));
			Rows.Add(new characterRow("Character_26", "26", "Hugo", "3", "0", "2", "2", "Cha_26", "26", "Cha_26_Upgrade", "1", "2", "3", "2", "3"));
			Rows.Add(new characterRow("Character_27", "27", "Alice", "3", "0", "3", "3", "Cha_27", "27", "Cha_27_Upgrade", "1", "2", "3", "2", "3"));
			// Tier 4 holds only ids 28 to 31.
			Rows.Add(new characterRow("Character_28", "28", "Victor", "4", "0", "0", "0", "Cha_28", "28", "Cha_28_Upgrade", "1", "2", "3", "2", "3"));
			Rows.Add(new characterRow("Character_29", "29", "Sofia", "4", "0", "1", "1", "Cha_29", "29", "Cha_29_Upgrade", "1", "2", "3", "2", "3"));
			Rows.Add(new characterRow("Character_30", "30", "Oscar", "4", "0", "2", "2", "Cha_30", "30", "Cha_30_Upgrade", "1", "2", "3", "2", "3"));
			Rows.Add(new characterRow("Character_31", "31", "Maya", "4", "0", "3", "3", "Cha_31", "31", "Cha_31_Upgrade", "1", "2", "3", "2", "3"));
			// Tier 5, ids 32 to 35, has the widest waste ranges at 3 to 4 for both food and water.
			Rows.Add(new characterRow("Character_32", "32", "Logan", "5", "0", "0", "0", "Cha_32", "32", "Cha_32_Upgrade", "1", "3", "4", "3", "4"));
			Rows.Add(new characterRow("Character_33", "33", "Eva", "5", "0", "1", "1", "Cha_33", "33", "Cha_33_Upgrade", "1", "3", "4", "3", "4"));
			Rows.Add(new characterRow("Character_34", "34", "Marcus", "5", "0", "2", "2", "Cha_34", "34", "Cha_34_Upgrade", "1", "3", "4", "3", "4"));
			Rows.Add(new characterRow("Character_35", "35", "Iris", "5", "0", "3", "3", "Cha_35", "35", "Cha_35_Upgrade", "1", "3", "4", "3", "4"));
			// The last id is tier 1 again, so the tiers are not in id order. Code that wants one
			// tier has to filter by _tier rather than by an id range.
			Rows.Add(new characterRow("Character_36", "36", "Daniel", "1", "0", "0", "0", "Cha_36", "36", "Cha_36_Upgrade", "1", "1", "2", "1", "2"));
		}

		/// <summary>
		/// Every read goes through the nested holder, so the table is built on the first access to
		/// Instance.
		/// </summary>
		public static character Instance { get { return Nestedcharacter.instance; } }

		/// <summary>
		/// A rowIds value maps straight to a list index. An undefined value such as (rowIds)40 is
		/// caught, logged as "40 not found" and returns null, so callers must check for null.
		/// </summary>
		public characterRow GetRow(rowIds in_RowID)
		{
			characterRow row = null;
			// Only ArgumentOutOfRangeException is caught here, and any other exception reaches the
			// caller.
			try { row = Rows[(int)in_RowID]; }
			catch (ArgumentOutOfRangeException ex) { Debug.LogError(in_RowID + " not found: " + ex.Message); }
			return row;
		}

		/// <summary>
		/// The string is parsed case-sensitively against the enum names, so "Character_05" gives
		/// index 5 and "character_05" logs and returns null.
		/// </summary>
		public characterRow GetRow(string in_RowString)
		{
			characterRow row = null;
			// Enum.Parse also accepts a numeric string. "5" reads row 5, while "99" passes
			// parsing, fails on the index, and is caught as an ArgumentException, because
			// ArgumentOutOfRangeException derives from it.
			try { row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; }
			catch (ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		/// <summary>
		/// The empty static constructor stops the runtime from initialising the holder early, so
		/// the table is created on the first read of Instance. The runtime runs that initialisation
		/// once, even across threads.
		/// </summary>
		class Nestedcharacter { static Nestedcharacter() {} internal static readonly character instance = new character(); }
	}
}
