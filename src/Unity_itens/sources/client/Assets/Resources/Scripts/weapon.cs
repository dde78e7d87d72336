// Data written for this project in place of the missing Google2u sheet "weapon"; keys "Weapon_" + weapon id (+ "_Upgrade" once a survivor is promoted), one weapon per weapon type, the ids the character table names.
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Holds the eight weapon rows, built once in the private constructor and shared through
	/// Instance. GetRow finds a row by its position, so the order of the Add calls must match
	/// rowIds.
	/// </summary>
	public sealed class weapon : IGoogle2uDB
	{
		public enum rowIds
		{
			/// <summary>
			/// Each base weapon is followed by its upgrade, so a base row's index is 2 × its id and
			/// its upgrade is one more, e.g. Weapon_2_Upgrade is 5.
			/// </summary>
			Weapon_0, Weapon_0_Upgrade, Weapon_1, Weapon_1_Upgrade, Weapon_2, Weapon_2_Upgrade, Weapon_3, Weapon_3_Upgrade
		}

		public List<weaponRow> Rows = new List<weaponRow>();

		weapon()
		{
			// After the key, each row gives the id, a name and the id again. Then come a group of
			// three, one single value, eight more groups of three and five trailing values. In
			// most groups the first number lies midway between the other two, e.g. 100 between 50
			// and 150.
			Rows.Add(new weaponRow("Weapon_0", "0", "Pistol", "0", "1", "0.9", "1.1", "1", "100", "50", "150", "1.5", "1.3", "1.7", "6.5", "6", "7", "0.5", "0.45", "0.55", "1.5", "1.3", "1.7", "2.4", "2.2", "2.6", "10", "8", "12", "0.01", "0.005", "0.015", "0.04", "0.03", "0.05", "0", "1", "1", "1", "0"));
			// Each upgrade row keeps its base's id and adds " +" to the name. The first number of
			// its first group is higher than the base's, e.g. the pistol's 1 becomes 1.1.
			Rows.Add(new weaponRow("Weapon_0_Upgrade", "0", "Pistol +", "0", "1.1", "1", "1.2", "1", "150", "100", "200", "1.7", "1.5", "1.9", "7", "6.5", "7.5", "0.45", "0.4", "0.5", "1.35", "1.2", "1.5", "2.6", "2.4", "2.8", "12", "10", "14", "0.015", "0.01", "0.02", "0.03", "0.025", "0.035", "0", "1", "1", "1", "0"));
			Rows.Add(new weaponRow("Weapon_1", "1", "Shotgun", "1", "0.5", "0.45", "0.55", "5", "25", "0", "50", "1.2", "1.1", "1.3", "4.5", "4", "5", "1", "0.9", "1.1", "2.5", "2.2", "2.8", "2", "1.8", "2.2", "6", "5", "7", "0.15", "0.12", "0.18", "0.2", "0.18", "0.22", "0", "1", "1", "1", "0"));
			Rows.Add(new weaponRow("Weapon_1_Upgrade", "1", "Shotgun +", "1", "0.55", "0.5", "0.6", "6", "50", "25", "75", "1.4", "1.3", "1.5", "5", "4.5", "5.5", "0.9", "0.8", "1", "2.25", "2", "2.5", "2.2", "2", "2.4", "8", "7", "9", "0.18", "0.15", "0.21", "0.17", "0.15", "0.19", "0", "1", "1", "1", "0"));
			// Only the assault rifle rows have trailing values other than 0, 1, 1, 1, 0: here they
			// are 1, 3, 3, 5, 0.08, and for the upgrade 1, 4, 4, 6, 0.07.
			Rows.Add(new weaponRow("Weapon_2", "2", "Assault Rifle", "2", "0.7", "0.6", "0.8", "1", "150", "100", "200", "1.5", "1.3", "1.7", "7.5", "7", "8", "0.18", "0.15", "0.21", "2", "1.8", "2.2", "2.1", "1.9", "2.3", "30", "25", "35", "0.01", "0.005", "0.015", "0.05", "0.04", "0.06", "1", "3", "3", "5", "0.08"));
			Rows.Add(new weaponRow("Weapon_2_Upgrade", "2", "Assault Rifle +", "2", "0.8", "0.7", "0.9", "1", "200", "150", "250", "1.7", "1.5", "1.9", "8", "7.5", "8.5", "0.16", "0.14", "0.18", "1.8", "1.6", "2", "2.3", "2.1", "2.5", "34", "30", "38", "0.015", "0.01", "0.02", "0.04", "0.03", "0.05", "1", "4", "4", "6", "0.07"));
			Rows.Add(new weaponRow("Weapon_3", "3", "Sniper Rifle", "3", "2.5", "2.2", "2.8", "1", "400", "300", "500", "2.5", "2.2", "2.8", "9.5", "9", "10", "1.5", "1.3", "1.7", "2.8", "2.5", "3.1", "1.8", "1.6", "2", "5", "4", "6", "0.005", "0", "0.01", "0.03", "0.02", "0.04", "0", "1", "1", "1", "0"));
			Rows.Add(new weaponRow("Weapon_3_Upgrade", "3", "Sniper Rifle +", "3", "2.75", "2.5", "3", "1", "500", "400", "600", "2.8", "2.5", "3.1", "10", "9.5", "10.5", "1.35", "1.2", "1.5", "2.5", "2.2", "2.8", "2", "1.8", "2.2", "6", "5", "7", "0.008", "0.005", "0.012", "0.025", "0.015", "0.035", "0", "1", "1", "1", "0"));
		}

		public static weapon Instance { get { return Nestedweapon.instance; } }

		/// <summary>
		/// A rowIds value outside 0 to 7 makes the list throw, which is logged, and null is
		/// returned.
		/// </summary>
		public weaponRow GetRow(rowIds in_RowID)
		{
			weaponRow row = null;
			try { row = Rows[(int)in_RowID]; }
			catch (ArgumentOutOfRangeException ex) { Debug.LogError(in_RowID + " not found: " + ex.Message); }
			return row;
		}

		public weaponRow GetRow(string in_RowString)
		{
			weaponRow row = null;
			// A name not in rowIds, null, or a numeric string past 7 is logged and gives null, and
			// names are case-sensitive.
			try { row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; }
			catch (ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		class Nestedweapon { static Nestedweapon() {} internal static readonly weapon instance = new weapon(); }
	}
}
