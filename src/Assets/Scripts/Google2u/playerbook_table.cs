// Data written for this project in place of the missing Google2u sheet "playerbook_table"; book_id is the row's index (MgrData keeps one reward state per row); each book names four survivors of the character table; reward_num parts, cooltime minutes.
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	public sealed class playerbook_table : IGoogle2uDB
	{
		public enum rowIds
		{
			Book_00, Book_01, Book_02, Book_03, Book_04
		}

		public List<playerbook_tableRow> Rows = new List<playerbook_tableRow>();

		playerbook_table()
		{
			Rows.Add(new playerbook_tableRow("Book_00", "0", "36", "2", "0", "11", "20", "60"));
			Rows.Add(new playerbook_tableRow("Book_01", "1", "12", "13", "14", "15", "40", "120"));
			Rows.Add(new playerbook_tableRow("Book_02", "2", "20", "21", "22", "23", "80", "240"));
			Rows.Add(new playerbook_tableRow("Book_03", "3", "28", "29", "30", "31", "150", "480"));
			Rows.Add(new playerbook_tableRow("Book_04", "4", "32", "33", "34", "35", "300", "720"));
		}

		public static playerbook_table Instance { get { return Nestedplayerbook_table.instance; } }

		public playerbook_tableRow GetRow(rowIds in_RowID)
		{
			playerbook_tableRow row = null;
			try { row = Rows[(int)in_RowID]; }
			catch (ArgumentOutOfRangeException ex) { Debug.LogError(in_RowID + " not found: " + ex.Message); }
			return row;
		}

		public playerbook_tableRow GetRow(string in_RowString)
		{
			playerbook_tableRow row = null;
			try { row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; }
			catch (ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}

		class Nestedplayerbook_table { static Nestedplayerbook_table() {} internal static readonly playerbook_table instance = new playerbook_table(); }
	}
}
