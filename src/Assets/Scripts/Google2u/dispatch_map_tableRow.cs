/*
 * Holds a fixed 20-row dispatch table. The private constructor of dispatch_map_table passes each
 * row's text cells to dispatch_map_tableRow, which parses eight int columns and trims one text
 * column. The table is a lazily created singleton reached through Instance, and rows are fetched
 * by turning a rowIds member, or its name, into an integer index into Rows. Rows return their
 * cells as strings by position, by column name or as one formatted line, and the rowIds order, the
 * rowNames order and the Add order must stay the same for lookups to return the intended row.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Google2u
{
	#region row
	/// <summary>
	/// Serializable row with public fields; int fields stay 0 when their cell fails to parse, and
	/// _map_name holds the trimmed text it was given.
	/// </summary>
	[System.Serializable]
	public class dispatch_map_tableRow: IGoogle2uRow {
		public int _dispatch_id;
		public string _map_name;
		public int _rate;
		public int _reward_map_id;
		public int _difficult_add;
		public int _fail_min_rate;
		public int _fail_max_rate;
		public int _time_min;
		public int _time_max;
		/// <summary>
		/// Parses cells in column order after the row name. Each int cell uses NumberStyles.Any
		/// with the invariant culture and, on failure, only logs an error and leaves that field at
		/// 0. The map name is handled differently: a null name throws a NullReferenceException at
		/// Trim instead of being logged.
		/// </summary>
		public dispatch_map_tableRow(string __G2U_ID,string __dispatch_id,string __map_name,string __rate,string __reward_map_id,string __difficult_add,string __fail_min_rate,string __fail_max_rate,string __time_min,string __time_max) {
			int outInt;
			if(int.TryParse(__dispatch_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_dispatch_id = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _dispatch_id string: "+__dispatch_id+" to int");
			}
			// Text is stored as given apart from trimming the ends, so a two-word name keeps its
			// inner space.
			_map_name = __map_name.Trim();
			if(int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_rate = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _rate string: "+__rate+" to int");
			}
			if(int.TryParse(__reward_map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_reward_map_id = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _reward_map_id string: "+__reward_map_id+" to int");
			}
			if(int.TryParse(__difficult_add, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_difficult_add = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _difficult_add string: "+__difficult_add+" to int");
			}
			// The columns from fail_min_rate to time_max form two min/max pairs; parsing checks
			// neither pair's order, and each shown row keeps min below max, e.g. 25/100 and 10/60
			// for Dispatch_0.
			if(int.TryParse(__fail_min_rate, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_fail_min_rate = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _fail_min_rate string: "+__fail_min_rate+" to int");
			}
			if(int.TryParse(__fail_max_rate, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_fail_max_rate = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _fail_max_rate string: "+__fail_max_rate+" to int");
			}
			if(int.TryParse(__time_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_time_min = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _time_min string: "+__time_min+" to int");
			}
			if(int.TryParse(__time_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_time_max = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _time_max string: "+__time_max+" to int");
			}

		}
		/// <summary>
		/// Nine parsed columns, matching indexes 0 to 8 below; the row name is not counted.
		/// </summary>
		public int Length
		{
			get
			{
				return 9;
			}
		}
		/// <summary>
		/// Indexer shortcut, so row[1] returns the trimmed map name.
		/// </summary>
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		/// <summary>
		/// Column position to text in declaration order; an index outside 0 to 8 falls through and
		/// returns an empty string.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string ret = string.Empty;
			switch(index)
			{
			
			case 0:
				ret = _dispatch_id.ToString();
				break;
			
			case 1:
				// _map_name is never null after construction, because a null cell would already
				// have thrown at Trim in the constructor.
				ret = _map_name.ToString();
				break;
			
			case 2:
				ret = _rate.ToString();
				break;
			
			case 3:
				ret = _reward_map_id.ToString();
				break;
			
			case 4:
				ret = _difficult_add.ToString();
				break;
			
			case 5:
				ret = _fail_min_rate.ToString();
				break;
			
			case 6:
				ret = _fail_max_rate.ToString();
				break;
			
			case 7:
				ret = _time_min.ToString();
				break;
			
			case 8:
				ret = _time_max.ToString();
				break;
			
			}
			return ret;
		}
		/// <summary>
		/// Lookup by column name without the underscore; exact, case-sensitive match, with an empty
		/// string for an unknown or null name.
		/// </summary>
		public string GetStringData(string colID)
		{
			string ret = string.Empty;
			switch(colID)
			{
			
			case "dispatch_id":
				ret = _dispatch_id.ToString();
				break;
			
			case "map_name":
				ret = _map_name.ToString();
				break;
			
			case "rate":
				ret = _rate.ToString();
				break;
			
			case "reward_map_id":
				ret = _reward_map_id.ToString();
				break;
			
			case "difficult_add":
				ret = _difficult_add.ToString();
				break;
			
			case "fail_min_rate":
				ret = _fail_min_rate.ToString();
				break;
			
			case "fail_max_rate":
				ret = _fail_max_rate.ToString();
				break;
			
			case "time_min":
				ret = _time_min.ToString();
				break;
			
			case "time_max":
				ret = _time_max.ToString();
				break;
			
			}
			return ret;
		}
		/// <summary>
		/// Builds one line of "{column : value} " pairs in column order, each followed by a space,
		/// e.g. starting "{dispatch_id : 0} " for Dispatch_0.
		/// </summary>
		public override string ToString()
        {
			string str = string.Empty;
			str += "{dispatch_id : "+_dispatch_id.ToString()+"} ";
			str += "{map_name : "+_map_name.ToString()+"} ";
			str += "{rate : "+_rate.ToString()+"} ";
			str += "{reward_map_id : "+_reward_map_id.ToString()+"} ";
			str += "{difficult_add : "+_difficult_add.ToString()+"} ";
			str += "{fail_min_rate : "+_fail_min_rate.ToString()+"} ";
			str += "{fail_max_rate : "+_fail_max_rate.ToString()+"} ";
			str += "{time_min : "+_time_min.ToString()+"} ";
			str += "{time_max : "+_time_max.ToString()+"} ";
			return str;
		}

	}//row
	#endregion

	
	public sealed class dispatch_map_table : IGoogle2uDB {
		/// <summary>
		/// Each member's integer value is the row's position in Rows: Dispatch_7 is value 7 and
		/// selects the eighth row added, whose reward_map_id is 205.
		/// </summary>
		public enum rowIds
		{ 			Dispatch_0, 			Dispatch_1, 			Dispatch_2, 			Dispatch_3, 			Dispatch_4, 			Dispatch_5, 			Dispatch_6, 			Dispatch_7, 			Dispatch_8, 			Dispatch_9, 			Dispatch_10, 			Dispatch_11, 			Dispatch_12, 			Dispatch_13, 			Dispatch_14, 			Dispatch_15, 			Dispatch_16, 			Dispatch_17, 			Dispatch_18, 			Dispatch_19		};

		/// <summary>
		/// Row names in the same order as rowIds and the Add calls.
		/// </summary>
		public string[] rowNames = {
		"Dispatch_0",		"Dispatch_1",		"Dispatch_2",		"Dispatch_3",		"Dispatch_4",		"Dispatch_5",		"Dispatch_6",		"Dispatch_7",		"Dispatch_8",		"Dispatch_9",		"Dispatch_10",		"Dispatch_11",		"Dispatch_12",		"Dispatch_13",		"Dispatch_14",		"Dispatch_15",		"Dispatch_16",		"Dispatch_17",		"Dispatch_18",		"Dispatch_19"		
		};

		/// <summary>
		/// Filled once in the constructor; changing its contents later shifts the enum-to-index
		/// mapping used by every lookup.
		/// </summary>
		public List<dispatch_map_tableRow> Rows = new List<dispatch_map_tableRow>();

		#region constructor
		/// <summary>
		/// Private, reached only through Instance. Each row's dispatch_id cell equals its position,
		/// so _dispatch_id matches the rowIds value. Rows 16 to 19 reuse reward_map_id values of
		/// earlier rows (206, 203, 202, 204) and are the only rows with difficult_add 2.
		/// </summary>
		dispatch_map_table()
		{
			//row : Dispatch_0
			Rows.Add(new dispatch_map_tableRow("Dispatch_0"
				,"0","냇가","950","101","0","25","100","10","60"
			));
			//row : Dispatch_1
			Rows.Add(new dispatch_map_tableRow("Dispatch_1"
				,"1","농장","950","102","0","25","100","10","60"
			));
			//row : Dispatch_2
			Rows.Add(new dispatch_map_tableRow("Dispatch_2"
				,"2","골목","950","103","0","25","100","10","60"
			));
			//row : Dispatch_3
			Rows.Add(new dispatch_map_tableRow("Dispatch_3"
				,"3","주유소","950","104","0","25","100","10","60"
			));
			//row : Dispatch_4
			Rows.Add(new dispatch_map_tableRow("Dispatch_4"
				,"4","병원","500","201","0","50","200","60","120"
			));
			//row : Dispatch_5
			Rows.Add(new dispatch_map_tableRow("Dispatch_5"
				,"5","들판","500","202","0","50","200","60","120"
			));
			//row : Dispatch_6
			Rows.Add(new dispatch_map_tableRow("Dispatch_6"
				,"6","고속도로","500","203","0","75","300","120","180"
			));
			//row : Dispatch_7
			Rows.Add(new dispatch_map_tableRow("Dispatch_7"
				,"7","백화점","500","205","0","100","400","180","240"
			));
			//row : Dispatch_8
			Rows.Add(new dispatch_map_tableRow("Dispatch_8"
				,"8","교도소","500","204","0","100","400","180","240"
			));
			//row : Dispatch_9
			Rows.Add(new dispatch_map_tableRow("Dispatch_9"
				,"9","도시","500","206","0","125","500","240","300"
			));
			//row : Dispatch_10
			Rows.Add(new dispatch_map_tableRow("Dispatch_10"
				,"10","황무지","200","301","0","150","600","300","360"
			));
			//row : Dispatch_11
			Rows.Add(new dispatch_map_tableRow("Dispatch_11"
				,"11","빈민촌","200","302","0","150","600","300","360"
			));
			//row : Dispatch_12
			Rows.Add(new dispatch_map_tableRow("Dispatch_12"
				,"12","기차역","200","303","0","175","700","360","420"
			));
			//row : Dispatch_13
			Rows.Add(new dispatch_map_tableRow("Dispatch_13"
				,"13","해변가","200","304","0","175","700","360","420"
			));
			//row : Dispatch_14
			Rows.Add(new dispatch_map_tableRow("Dispatch_14"
				,"14","쇼핑몰","200","305","0","200","800","420","480"
			));
			//row : Dispatch_15
			Rows.Add(new dispatch_map_tableRow("Dispatch_15"
				,"15","군부대","200","306","0","250","1000","480","540"
			));
			//row : Dispatch_16
			Rows.Add(new dispatch_map_tableRow("Dispatch_16"
				,"16","고급 별장","200","206","2","50","200","30","120"
			));
			//row : Dispatch_17
			Rows.Add(new dispatch_map_tableRow("Dispatch_17"
				,"17","비행기 추락 현장","200","203","2","50","200","30","120"
			));
			//row : Dispatch_18
			Rows.Add(new dispatch_map_tableRow("Dispatch_18"
				,"18","학교","500","202","2","50","200","30","120"
			));
			//row : Dispatch_19
			Rows.Add(new dispatch_map_tableRow("Dispatch_19"
				,"19","소방서","500","204","2","50","200","30","120"
			));
		}
		#endregion

		#region singleton
		/// <summary>
		/// Shared table, built on first read through the nested holder class.
		/// </summary>
		public static dispatch_map_table Instance { get { return Nesteddispatch_map_table.instance; } }

		class Nesteddispatch_map_table
		{
			/// <summary>
			/// The explicit static constructor defers building the table until Instance is first
			/// read, and the runtime runs that initialisation once even with several threads.
			/// </summary>
			static Nesteddispatch_map_table() { }
			internal static readonly dispatch_map_table instance = new dispatch_map_table();
		}
		#endregion

		#region data_get
		/// <summary>
		/// Converts the name to rowIds, then to an index. Enum.Parse is case-sensitive, and a
		/// numeric string inside the range, such as "3", selects Dispatch_3. An unknown or null
		/// name, or a numeric string past the last row, ends in an ArgumentException or subtype,
		/// which is logged before null is returned.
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
		/// Uses the enum value directly as the index into Rows and returns the row through the
		/// shared interface.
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
		/// Same index lookup, returning the concrete row type so fields such as _time_min can be
		/// read without a cast.
		/// </summary>
		public dispatch_map_tableRow GetRow(rowIds in_RowID)
		{
			dispatch_map_tableRow returnRow= null;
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
		/// Typed form of GetGenRow(string), with the same parsing and the same logged null result.
		/// </summary>
		public dispatch_map_tableRow GetRow(string in_RowString)
		{
			dispatch_map_tableRow returnRow= null;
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
