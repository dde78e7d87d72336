/*
 * Holds a fixed 25-row reward table built from string literals. The private constructor of
 * delete_reward_table passes each row's text cells to delete_reward_tableRow, whose constructor
 * parses them into int fields. The table is a lazily created singleton reached through Instance.
 * Rows are found by turning a rowIds member, or its name as a string, into its integer value and
 * using that as the index into Rows. Row objects hand their cells back as strings by column
 * position, by column name or as one formatted line, and lookups depend on the enum order, the
 * rowNames order and the order of the Add calls staying identical.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Google2u
{
	#region row
	/// <summary>
	/// Serializable so Unity can store the public int fields; every field holds 0 until the
	/// constructor parses its cell, and keeps 0 if that parse fails.
	/// </summary>
	[System.Serializable]
	public class delete_reward_tableRow: IGoogle2uRow {
		public int _exp;
		public int _food;
		public int _water;
		public int _count_upgrade01;
		public int _count_upgrade02;
		public int _count_upgrade03;
		/// <summary>
		/// Parses the six numeric cells in column order after the row name. A failed parse only
		/// logs an error and leaves that field at 0, so construction never stops on bad data.
		/// NumberStyles.Any with the invariant culture accepts a leading sign and thousands
		/// separators, so "-1" becomes -1 and "1,000" becomes 1000, while "1.5" fails and leaves 0.
		/// </summary>
		public delete_reward_tableRow(string __G2U_ID,string __exp,string __food,string __water,string __count_upgrade01,string __count_upgrade02,string __count_upgrade03) {
			// One out variable is reused for every cell; each field is written only inside its own
			// success branch, so a stale value from an earlier cell never leaks into a later
			// field.
			int outInt;
			if(int.TryParse(__exp, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_exp = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _exp string: "+__exp+" to int");
			}
			if(int.TryParse(__food, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_food = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _food string: "+__food+" to int");
			}
			if(int.TryParse(__water, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_water = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _water string: "+__water+" to int");
			}
			if(int.TryParse(__count_upgrade01, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_count_upgrade01 = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _count_upgrade01 string: "+__count_upgrade01+" to int");
			}
			if(int.TryParse(__count_upgrade02, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_count_upgrade02 = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _count_upgrade02 string: "+__count_upgrade02+" to int");
			}
			if(int.TryParse(__count_upgrade03, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_count_upgrade03 = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _count_upgrade03 string: "+__count_upgrade03+" to int");
			}

		}
		/// <summary>
		/// Counts the six parsed columns, matching indexes 0 to 5 in GetStringDataByIndex; the row
		/// name is not a column.
		/// </summary>
		public int Length
		{
			get
			{
				return 6;
			}
		}
		/// <summary>
		/// Indexer form of GetStringDataByIndex, so row[2] returns the water value as text.
		/// </summary>
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		/// <summary>
		/// Maps a column position to its value as text in declaration order; any index outside 0 to
		/// 5 falls through the switch and returns an empty string instead of throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string ret = string.Empty;
			switch(index)
			{
			
			case 0:
				ret = _exp.ToString();
				break;
			
			case 1:
				ret = _food.ToString();
				break;
			
			case 2:
				ret = _water.ToString();
				break;
			
			case 3:
				ret = _count_upgrade01.ToString();
				break;
			
			case 4:
				ret = _count_upgrade02.ToString();
				break;
			
			case 5:
				ret = _count_upgrade03.ToString();
				break;
			
			}
			return ret;
		}
		/// <summary>
		/// Same lookup keyed by the column name without the leading underscore; matching is exact
		/// and case-sensitive, and an unknown or null name yields an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string ret = string.Empty;
			switch(colID)
			{
			
			case "exp":
				ret = _exp.ToString();
				break;
			
			case "food":
				ret = _food.ToString();
				break;
			
			case "water":
				ret = _water.ToString();
				break;
			
			case "count_upgrade01":
				ret = _count_upgrade01.ToString();
				break;
			
			case "count_upgrade02":
				ret = _count_upgrade02.ToString();
				break;
			
			case "count_upgrade03":
				ret = _count_upgrade03.ToString();
				break;
			
			}
			return ret;
		}
		/// <summary>
		/// Builds one line of "{name : value} " pairs in column order, each followed by a space,
		/// e.g. it starts "{exp : 100} {food : 3} " for Player_1_0.
		/// </summary>
		public override string ToString()
        {
			string str = string.Empty;
			str += "{exp : "+_exp.ToString()+"} ";
			str += "{food : "+_food.ToString()+"} ";
			str += "{water : "+_water.ToString()+"} ";
			str += "{count_upgrade01 : "+_count_upgrade01.ToString()+"} ";
			str += "{count_upgrade02 : "+_count_upgrade02.ToString()+"} ";
			str += "{count_upgrade03 : "+_count_upgrade03.ToString()+"} ";
			return str;
		}

	}//row
	#endregion

	
	public sealed class delete_reward_table : IGoogle2uDB {
		/// <summary>
		/// Member order is the lookup key: each member's integer value is its row's index in Rows,
		/// so Player_2_0 (value 5) selects the sixth row added, whose exp is 160.
		/// </summary>
		public enum rowIds
		{ 			Player_1_0, 			Player_1_1, 			Player_1_2, 			Player_1_3, 			Player_1_4, 			Player_2_0, 			Player_2_1, 			Player_2_2, 			Player_2_3, 			Player_2_4, 			Player_3_0, 			Player_3_1, 			Player_3_2, 			Player_3_3, 			Player_3_4, 			Player_4_0, 			Player_4_1, 			Player_4_2, 			Player_4_3, 			Player_4_4, 			Player_5_0, 			Player_5_1, 			Player_5_2, 			Player_5_3, 			Player_5_4		};

		/// <summary>
		/// Row names in the same order as rowIds and the constructor's Add calls.
		/// </summary>
		public string[] rowNames = {
		"Player_1_0",		"Player_1_1",		"Player_1_2",		"Player_1_3",		"Player_1_4",		"Player_2_0",		"Player_2_1",		"Player_2_2",		"Player_2_3",		"Player_2_4",		"Player_3_0",		"Player_3_1",		"Player_3_2",		"Player_3_3",		"Player_3_4",		"Player_4_0",		"Player_4_1",		"Player_4_2",		"Player_4_3",		"Player_4_4",		"Player_5_0",		"Player_5_1",		"Player_5_2",		"Player_5_3",		"Player_5_4"		
		};

		/// <summary>
		/// Filled once by the constructor; since the list is public, adding, removing or reordering
		/// entries later shifts the enum-to-index mapping every lookup relies on.
		/// </summary>
		public List<delete_reward_tableRow> Rows = new List<delete_reward_tableRow>();

		#region constructor
		/// <summary>
		/// Private, so Instance is the only way to obtain a table. Each Add must stay in rowIds
		/// order; the "-1" cells parse as negative integers because NumberStyles.Any allows a
		/// leading sign.
		/// </summary>
		delete_reward_table()
		{
			//row : Player_1_0
			Rows.Add(new delete_reward_tableRow("Player_1_0"
				,"100","3","3","1","-1","-1"
			));
			//row : Player_1_1
			Rows.Add(new delete_reward_tableRow("Player_1_1"
				,"120","6","6","3","-1","-1"
			));
			//row : Player_1_2
			Rows.Add(new delete_reward_tableRow("Player_1_2"
				,"200","6","6","-1","1","-1"
			));
			//row : Player_1_3
			Rows.Add(new delete_reward_tableRow("Player_1_3"
				,"140","9","9","10","2","-1"
			));
			//row : Player_1_4
			Rows.Add(new delete_reward_tableRow("Player_1_4"
				,"240","9","9","15","8","-1"
			));
			//row : Player_2_0
			Rows.Add(new delete_reward_tableRow("Player_2_0"
				,"160","12","12","3","-1","-1"
			));
			//row : Player_2_1
			Rows.Add(new delete_reward_tableRow("Player_2_1"
				,"280","12","12","7","-1","-1"
			));
			//row : Player_2_2
			Rows.Add(new delete_reward_tableRow("Player_2_2"
				,"180","15","15","15","1","-1"
			));
			//row : Player_2_3
			Rows.Add(new delete_reward_tableRow("Player_2_3"
				,"320","15","15","25","4","-1"
			));
			//row : Player_2_4
			Rows.Add(new delete_reward_tableRow("Player_2_4"
				,"480","15","15","10","5","1"
			));
			//row : Player_3_0
			Rows.Add(new delete_reward_tableRow("Player_3_0"
				,"540","15","15","5","-1","-1"
			));
			//row : Player_3_1
			Rows.Add(new delete_reward_tableRow("Player_3_1"
				,"700","15","15","10","1","-1"
			));
			//row : Player_3_2
			Rows.Add(new delete_reward_tableRow("Player_3_2"
				,"200","18","18","15","3","-1"
			));
			//row : Player_3_3
			Rows.Add(new delete_reward_tableRow("Player_3_3"
				,"360","18","18","30","7","-1"
			));
			//row : Player_3_4
			Rows.Add(new delete_reward_tableRow("Player_3_4"
				,"540","18","18","55","10","-1"
			));
			//row : Player_4_0
			Rows.Add(new delete_reward_tableRow("Player_4_0"
				,"720","18","18","10","-1","-1"
			));
			//row : Player_4_1
			Rows.Add(new delete_reward_tableRow("Player_4_1"
				,"900","18","18","7","2","-1"
			));
			//row : Player_4_2
			Rows.Add(new delete_reward_tableRow("Player_4_2"
				,"220","21","21","25","4","-1"
			));
			//row : Player_4_3
			Rows.Add(new delete_reward_tableRow("Player_4_3"
				,"400","21","21","80","10","-1"
			));
			//row : Player_4_4
			Rows.Add(new delete_reward_tableRow("Player_4_4"
				,"600","21","21","90","25","1"
			));
			//row : Player_5_0
			Rows.Add(new delete_reward_tableRow("Player_5_0"
				,"600","21","21","10","2","-1"
			));
			//row : Player_5_1
			Rows.Add(new delete_reward_tableRow("Player_5_1"
				,"600","21","21","10","5","-1"
			));
			//row : Player_5_2
			Rows.Add(new delete_reward_tableRow("Player_5_2"
				,"600","21","21","10","1","1"
			));
			//row : Player_5_3
			Rows.Add(new delete_reward_tableRow("Player_5_3"
				,"600","21","21","30","5","2"
			));
			//row : Player_5_4
			Rows.Add(new delete_reward_tableRow("Player_5_4"
				,"600","21","21","50","25","3"
			));
		}
		#endregion

		#region singleton
		/// <summary>
		/// Returns the single shared table, built on first access through the nested holder class.
		/// </summary>
		public static delete_reward_table Instance { get { return Nesteddelete_reward_table.instance; } }

		class Nesteddelete_reward_table
		{
			/// <summary>
			/// An explicit static constructor keeps the runtime from initialising the holder early,
			/// so the table and its 25 rows are built only when Instance is first read, and the
			/// runtime performs that initialisation once even across threads.
			/// </summary>
			static Nesteddelete_reward_table() { }
			internal static readonly delete_reward_table instance = new delete_reward_table();
		}
		#endregion

		#region data_get
		/// <summary>
		/// Parses the name into rowIds and indexes Rows with its value, returning the row through
		/// the IGoogle2uRow interface. Name matching is case-sensitive; an unknown name, a null
		/// name, or a numeric string past the last row raises ArgumentException or one of its
		/// subtypes, which is logged, and null is returned.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
        {
			IGoogle2uRow returnRow= null;
            try
            {
				returnRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
            {
				Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
			}
			return returnRow;
        }
		/// <summary>
		/// Indexes Rows directly with the enum value, so each declared member maps to the row at
		/// the same position.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
			IGoogle2uRow returnRow = null;
            try
            {
				returnRow = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
            {
				Debug.LogError(in_RowID+" not found: "+e.Message);
			}
			return returnRow;
        }

		/// <summary>
		/// Same direct index as GetGenRow(rowIds) but typed as the concrete row class, giving field
		/// access without a cast.
		/// </summary>
		public delete_reward_tableRow GetRow(rowIds in_RowID)
		{
			delete_reward_tableRow returnRow= null;
			try
			{
				returnRow = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				Debug.LogError(in_RowID+" not found: "+e.Message);
			}
			return returnRow;
		}
		/// <summary>
		/// Typed counterpart of GetGenRow(string), with the same case-sensitive name parsing and
		/// the same null result after a logged ArgumentException.
		/// </summary>
		public delete_reward_tableRow GetRow(string in_RowString)
		{
			delete_reward_tableRow returnRow= null;
			try
			{
				returnRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
			}
			return returnRow;
		}

		#endregion
	}
}//namespace
