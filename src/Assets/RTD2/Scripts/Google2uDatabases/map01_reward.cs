/*
 * Defines a reward row type with nine typed columns and a singleton table of 64 such rows, sixteen
 * for each map id from 101 to 104. Each row is built from strings: the constructor parses eight
 * columns as integers and trims the item name. When a number does not parse, it logs an error and
 * leaves that field at 0. Rows can be read back as strings by column position, by column name, or
 * as one formatted line. The table class fills Rows in rowIds order and resolves a row id or its
 * name to a list index, returning null with a logged error when a name does not parse.
 */
namespace Google2u
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using UnityEngine;
	
	/// <summary>
	/// One reward entry. Within each map id, the rows' rate_min..rate_max ranges follow one another
	/// with no gap and together cover 1 to 10000. For example, map 101 runs 1..500, 501..800,
	/// 801..6800 and on to 9951..10000. A row spans rate_max - rate_min + 1 values, so Map101_03
	/// covers 6000 of the 10000.
	/// </summary>
	[Serializable]
	public  class map01_rewardRow : IGoogle2uRow{
		/// <summary>
		/// In this table only 101, 102, 103 and 104 occur, the same numbers passed second to the
		/// first four map rows.
		/// </summary>
		public int _map_id; 
		public int _grade; 
		public string _item_name; 
		/// <summary>
		/// Runs from 0 to 15 inside each map's block, matching the row's position in that block.
		/// </summary>
		public int _img_index; 
		/// <summary>
		/// In this table, item ids are 101 to 108 for the first eight rows of a block and 201 to
		/// 208 for the last eight.
		/// </summary>
		public int _item_id; 
		/// <summary>
		/// _count_min and _count_max are stored as given, with no check of one against the other;
		/// every row here passes either 1 and 3 or 10 and 50.
		/// </summary>
		public int _count_min; 
		public int _count_max; 
		/// <summary>
		/// Each row in a block starts at the previous row's rate_max + 1, for example 500 and then
		/// 501.
		/// </summary>
		public int _rate_min; 
		public int _rate_max; 
		
		/// <summary>
		/// Takes every column as a string, in column order. Each numeric column is parsed with
		/// NumberStyles.Any under the invariant culture. That also accepts surrounding whitespace,
		/// a sign, thousands separators and a decimal point with a zero fraction, so " 1,000 "
		/// gives 1000 and "3.0" gives 3, while "3.5" fails. A failed parse logs the column name and
		/// its text, leaves the field at 0, and construction goes on with the next column.
		/// </summary>
		public map01_rewardRow(  string __G2U_ID ,  string __map_id ,  string __grade ,  string __item_name ,  string __img_index ,  string __item_id ,  string __count_min ,  string __count_max ,  string __rate_min ,  string __rate_max )
		{
			int __map_id_Val;
			if(Int32.TryParse( __map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __map_id_Val))
			{
				_map_id = __map_id_Val;
			}
			else
			{
				// The field keeps its default 0, the same value a cell holding "0" produces, so
				// this log line is the only trace of the failure.
				UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			int __grade_Val;
			if(Int32.TryParse( __grade, NumberStyles.Any, CultureInfo.InvariantCulture, out __grade_Val))
			{
				_grade = __grade_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _grade string: " + __grade + " to int");
			}
			// Trim strips only leading and trailing whitespace; interior spaces stay. A null name
			// throws NullReferenceException here, unlike the numeric columns, which log and
			// continue.
			_item_name = __item_name.Trim();
			int __img_index_Val;
			if(Int32.TryParse( __img_index, NumberStyles.Any, CultureInfo.InvariantCulture, out __img_index_Val))
			{
				_img_index = __img_index_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _img_index string: " + __img_index + " to int");
			}
			int __item_id_Val;
			if(Int32.TryParse( __item_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __item_id_Val))
			{
				_item_id = __item_id_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _item_id string: " + __item_id + " to int");
			}
			int __count_min_Val;
			if(Int32.TryParse( __count_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __count_min_Val))
			{
				_count_min = __count_min_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _count_min string: " + __count_min + " to int");
			}
			int __count_max_Val;
			if(Int32.TryParse( __count_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __count_max_Val))
			{
				_count_max = __count_max_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _count_max string: " + __count_max + " to int");
			}
			int __rate_min_Val;
			if(Int32.TryParse( __rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_min_Val))
			{
				_rate_min = __rate_min_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			int __rate_max_Val;
			if(Int32.TryParse( __rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_max_Val))
			{
				_rate_max = __rate_max_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			}
		
		/// <summary>
		/// The number of columns exposed through the indexer and GetStringDataByIndex, which answer
		/// for indices 0 to 8.
		/// </summary>
		public  int Length
		{
			get
			{
				return 9;
			}
		}
		
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Returns the column at the given position in declaration order, from 0 for map_id to 8
		/// for rate_max, converting numbers with int.ToString(). Any other index, whether negative
		/// or 9 and up, falls through the switch and yields String.Empty rather than throwing.
		/// </summary>
		public  string GetStringDataByIndex(int index)
		{
			string returnVal = String.Empty;
			
			switch (index)
			{
				case 0:
					returnVal = _map_id.ToString();
					break;
				case 1:
					returnVal = _grade.ToString();
					break;
				case 2:
					returnVal = _item_name.ToString();
					break;
				case 3:
					returnVal = _img_index.ToString();
					break;
				case 4:
					returnVal = _item_id.ToString();
					break;
				case 5:
					returnVal = _count_min.ToString();
					break;
				case 6:
					returnVal = _count_max.ToString();
					break;
				case 7:
					returnVal = _rate_min.ToString();
					break;
				case 8:
					returnVal = _rate_max.ToString();
					break;
			}
			
			return returnVal;
		}
		
		/// <summary>
		/// Looks a column up by its name without the leading underscore, so "count_max" gives the
		/// _count_max value. The string switch is an exact, case-sensitive match, so "Count_Max" or
		/// "_count_max" returns String.Empty.
		/// </summary>
		public  string GetStringData(string colID)
		{
			string returnVal = String.Empty;
			switch (colID)
			{
				case "map_id":
					returnVal = _map_id.ToString();
					break;
				case "grade":
					returnVal = _grade.ToString();
					break;
				case "item_name":
					returnVal = _item_name.ToString();
					break;
				case "img_index":
					returnVal = _img_index.ToString();
					break;
				case "item_id":
					returnVal = _item_id.ToString();
					break;
				case "count_min":
					returnVal = _count_min.ToString();
					break;
				case "count_max":
					returnVal = _count_max.ToString();
					break;
				case "rate_min":
					returnVal = _rate_min.ToString();
					break;
				case "rate_max":
					returnVal = _rate_max.ToString();
					break;
			}
			
			return returnVal;
		}
		
		/// <summary>
		/// Builds one line of {name : value} pairs in column order, each followed by a space, such
		/// as "{map_id : 101} {grade : 0} ...", so the result ends with a space.
		/// </summary>
		public override string ToString()
		{
			string outputVal = String.Empty; 
			
			outputVal += "{map_id : " + _map_id.ToString() +  "} ";
			outputVal += "{grade : " + _grade.ToString() +  "} ";
			outputVal += "{item_name : " + _item_name.ToString() +  "} ";
			outputVal += "{img_index : " + _img_index.ToString() +  "} ";
			outputVal += "{item_id : " + _item_id.ToString() +  "} ";
			outputVal += "{count_min : " + _count_min.ToString() +  "} ";
			outputVal += "{count_max : " + _count_max.ToString() +  "} ";
			outputVal += "{rate_min : " + _rate_min.ToString() +  "} ";
			outputVal += "{rate_max : " + _rate_max.ToString() +  "} ";
			
			return outputVal;
		}
	}
	
	/// <summary>
	/// Holds the 64 reward rows. rowNames, rowIds and the constructor's Add calls must stay in the
	/// same order, because every lookup uses the enum ordinal as the index into Rows.
	/// </summary>
	public sealed class map01_reward : IGoogle2uDB
	{
		/// <summary>
		/// Entry i names Rows[i], running from Map101_01 to Map104_16 with sixteen names per map
		/// id.
		/// </summary>
		public string[] rowNames = { "Map101_01", "Map101_02", "Map101_03", "Map101_04", "Map101_05", "Map101_06", "Map101_07", "Map101_08", "Map101_09", "Map101_10", "Map101_11", "Map101_12", "Map101_13", "Map101_14", "Map101_15", "Map101_16", "Map102_01", "Map102_02", "Map102_03", "Map102_04", "Map102_05", "Map102_06", "Map102_07", "Map102_08", "Map102_09", "Map102_10", "Map102_11", "Map102_12", "Map102_13", "Map102_14", "Map102_15", "Map102_16", "Map103_01", "Map103_02", "Map103_03", "Map103_04", "Map103_05", "Map103_06", "Map103_07", "Map103_08", "Map103_09", "Map103_10", "Map103_11", "Map103_12", "Map103_13", "Map103_14", "Map103_15", "Map103_16", "Map104_01", "Map104_02", "Map104_03", "Map104_04", "Map104_05", "Map104_06", "Map104_07", "Map104_08", "Map104_09", "Map104_10", "Map104_11", "Map104_12", "Map104_13", "Map104_14", "Map104_15", "Map104_16" };
		
		public List<map01_rewardRow> Rows = new List<map01_rewardRow>();
		
		/// <summary>
		/// Ordinals run from 0 with no gaps, so each block of sixteen starts at a multiple of 16;
		/// Map102_03 is 16 + 2 = 18.
		/// </summary>
		public enum rowIds
		{
			Map101_01,
			Map101_02,
			Map101_03,
			Map101_04,
			Map101_05,
			Map101_06,
			Map101_07,
			Map101_08,
			Map101_09,
			Map101_10,
			Map101_11,
			Map101_12,
			Map101_13,
			Map101_14,
			Map101_15,
			Map101_16,
			Map102_01,
			Map102_02,
			Map102_03,
			Map102_04,
			Map102_05,
			Map102_06,
			Map102_07,
			Map102_08,
			Map102_09,
			Map102_10,
			Map102_11,
			Map102_12,
			Map102_13,
			Map102_14,
			Map102_15,
			Map102_16,
			Map103_01,
			Map103_02,
			Map103_03,
			Map103_04,
			Map103_05,
			Map103_06,
			Map103_07,
			Map103_08,
			Map103_09,
			Map103_10,
			Map103_11,
			Map103_12,
			Map103_13,
			Map103_14,
			Map103_15,
			Map103_16,
			Map104_01,
			Map104_02,
			Map104_03,
			Map104_04,
			Map104_05,
			Map104_06,
			Map104_07,
			Map104_08,
			Map104_09,
			Map104_10,
			Map104_11,
			Map104_12,
			Map104_13,
			Map104_14,
			Map104_15,
			Map104_16,
		}
		
		/// <summary>
		/// Adds four blocks of sixteen rows, one block for each map id from 101 to 104, in rowIds
		/// order. Every block repeats the same item ids, image indices and counts; only the rate
		/// ranges move between maps. For example, the 6000-wide range sits on row 03 for map 101
		/// (801..6800), on row 02 for map 102 (501..6500) and on row 04 for map 103 (1101..7100).
		/// </summary>
		private map01_reward()
		{
			// The arguments follow the row constructor: id, map_id, grade, item_name, img_index,
			// item_id, count_min, count_max, rate_min, rate_max.
			this.Rows.Add(new map01_rewardRow("Map101_01", "101", "0", "병뚜껑", "0", "101", "1", "3", "1", "500"));
			this.Rows.Add(new map01_rewardRow("Map101_02", "101", "0", "식량", "1", "102", "10", "50", "501", "800"));
			this.Rows.Add(new map01_rewardRow("Map101_03", "101", "0", "식수", "2", "103", "10", "50", "801", "6800"));
			this.Rows.Add(new map01_rewardRow("Map101_04", "101", "0", "자재", "3", "104", "10", "50", "6801", "8000"));
			this.Rows.Add(new map01_rewardRow("Map101_05", "101", "0", "가솔린", "4", "105", "1", "3", "8001", "8800"));
			this.Rows.Add(new map01_rewardRow("Map101_06", "101", "0", "파츠", "5", "106", "10", "50", "8801", "9300"));
			this.Rows.Add(new map01_rewardRow("Map101_07", "101", "0", "혈청", "6", "107", "1", "3", "9301", "9400"));
			this.Rows.Add(new map01_rewardRow("Map101_08", "101", "0", "철조망", "7", "108", "1", "3", "9401", "9600"));
			this.Rows.Add(new map01_rewardRow("Map101_09", "101", "0", "전투복", "8", "201", "1", "3", "9601", "9650"));
			this.Rows.Add(new map01_rewardRow("Map101_10", "101", "0", "수류탄", "9", "202", "1", "3", "9651", "9700"));
			this.Rows.Add(new map01_rewardRow("Map101_11", "101", "0", "나이프", "10", "203", "1", "3", "9701", "9750"));
			this.Rows.Add(new map01_rewardRow("Map101_12", "101", "0", "각성제", "11", "204", "1", "3", "9751", "9800"));
			this.Rows.Add(new map01_rewardRow("Map101_13", "101", "0", "보정기", "12", "205", "1", "3", "9801", "9850"));
			this.Rows.Add(new map01_rewardRow("Map101_14", "101", "0", "대형탄창", "13", "206", "1", "3", "9851", "9900"));
			this.Rows.Add(new map01_rewardRow("Map101_15", "101", "0", "레이저스코프", "14", "207", "1", "3", "9901", "9950"));
			this.Rows.Add(new map01_rewardRow("Map101_16", "101", "0", "수직손잡이", "15", "208", "1", "3", "9951", "10000"));
			this.Rows.Add(new map01_rewardRow("Map102_01", "102", "0", "병뚜껑", "0", "101", "1", "3", "1", "500"));
			this.Rows.Add(new map01_rewardRow("Map102_02", "102", "0", "식량", "1", "102", "10", "50", "501", "6500"));
			this.Rows.Add(new map01_rewardRow("Map102_03", "102", "0", "식수", "2", "103", "10", "50", "6501", "6800"));
			this.Rows.Add(new map01_rewardRow("Map102_04", "102", "0", "자재", "3", "104", "10", "50", "6801", "8000"));
			this.Rows.Add(new map01_rewardRow("Map102_05", "102", "0", "가솔린", "4", "105", "1", "3", "8001", "8800"));
			this.Rows.Add(new map01_rewardRow("Map102_06", "102", "0", "파츠", "5", "106", "10", "50", "8801", "9300"));
			this.Rows.Add(new map01_rewardRow("Map102_07", "102", "0", "혈청", "6", "107", "1", "3", "9301", "9400"));
			this.Rows.Add(new map01_rewardRow("Map102_08", "102", "0", "철조망", "7", "108", "1", "3", "9401", "9600"));
			this.Rows.Add(new map01_rewardRow("Map102_09", "102", "0", "전투복", "8", "201", "1", "3", "9601", "9650"));
			this.Rows.Add(new map01_rewardRow("Map102_10", "102", "0", "수류탄", "9", "202", "1", "3", "9651", "9700"));
			this.Rows.Add(new map01_rewardRow("Map102_11", "102", "0", "나이프", "10", "203", "1", "3", "9701", "9750"));
			this.Rows.Add(new map01_rewardRow("Map102_12", "102", "0", "각성제", "11", "204", "1", "3", "9751", "9800"));
			this.Rows.Add(new map01_rewardRow("Map102_13", "102", "0", "보정기", "12", "205", "1", "3", "9801", "9850"));
			this.Rows.Add(new map01_rewardRow("Map102_14", "102", "0", "대형탄창", "13", "206", "1", "3", "9851", "9900"));
			this.Rows.Add(new map01_rewardRow("Map102_15", "102", "0", "레이저 스코프", "14", "207", "1", "3", "9901", "9950"));
			this.Rows.Add(new map01_rewardRow("Map102_16", "102", "0", "수직손잡이", "15", "208", "1", "3", "9951", "10000"));
			this.Rows.Add(new map01_rewardRow("Map103_01", "103", "0", "병뚜껑", "0", "101", "1", "3", "1", "500"));
			this.Rows.Add(new map01_rewardRow("Map103_02", "103", "0", "식량", "1", "102", "10", "50", "501", "800"));
			this.Rows.Add(new map01_rewardRow("Map103_03", "103", "0", "식수", "2", "103", "10", "50", "801", "1100"));
			this.Rows.Add(new map01_rewardRow("Map103_04", "103", "0", "자재", "3", "104", "10", "50", "1101", "7100"));
			this.Rows.Add(new map01_rewardRow("Map103_05", "103", "0", "가솔린", "4", "105", "1", "3", "7101", "8100"));
			this.Rows.Add(new map01_rewardRow("Map103_06", "103", "0", "파츠", "5", "106", "10", "50", "8101", "9300"));
			this.Rows.Add(new map01_rewardRow("Map103_07", "103", "0", "혈청", "6", "107", "1", "3", "9301", "9400"));
			this.Rows.Add(new map01_rewardRow("Map103_08", "103", "0", "철조망", "7", "108", "1", "3", "9401", "9600"));
			this.Rows.Add(new map01_rewardRow("Map103_09", "103", "0", "전투복", "8", "201", "1", "3", "9601", "9650"));
			this.Rows.Add(new map01_rewardRow("Map103_10", "103", "0", "수류탄", "9", "202", "1", "3", "9651", "9700"));
			this.Rows.Add(new map01_rewardRow("Map103_11", "103", "0", "나이프", "10", "203", "1", "3", "9701", "9750"));
			this.Rows.Add(new map01_rewardRow("Map103_12", "103", "0", "각성제", "11", "204", "1", "3", "9751", "9800"));
			this.Rows.Add(new map01_rewardRow("Map103_13", "103", "0", "보정기", "12", "205", "1", "3", "9801", "9850"));
			this.Rows.Add(new map01_rewardRow("Map103_14", "103", "0", "대형탄창", "13", "206", "1", "3", "9851", "9900"));
			this.Rows.Add(new map01_rewardRow("Map103_15", "103", "0", "레이저 스코프", "14", "207", "1", "3", "9901", "9950"));
			this.Rows.Add(new map01_rewardRow("Map103_16", "103", "0", "수직손잡이", "15", "208", "1", "3", "9951", "10000"));
			this.Rows.Add(new map01_rewardRow("Map104_01", "104", "0", "병뚜껑", "0", "101", "1", "3", "1", "500"));
			this.Rows.Add(new map01_rewardRow("Map104_02", "104", "0", "식량", "1", "102", "10", "50", "501", "800"));
			this.Rows.Add(new map01_rewardRow("Map104_03", "104", "0", "식수", "2", "103", "10", "50", "801", "1100"));
			this.Rows.Add(new map01_rewardRow("Map104_04", "104", "0", "자재", "3", "104", "10", "50", "1101", "1400"));
			this.Rows.Add(new map01_rewardRow("Map104_05", "104", "0", "가솔린", "4", "105", "1", "3", "1401", "5400"));
			this.Rows.Add(new map01_rewardRow("Map104_06", "104", "0", "파츠", "5", "106", "10", "50", "5401", "9300"));
			this.Rows.Add(new map01_rewardRow("Map104_07", "104", "0", "혈청", "6", "107", "1", "3", "9301", "9400"));
			this.Rows.Add(new map01_rewardRow("Map104_08", "104", "0", "철조망", "7", "108", "1", "3", "9401", "9600"));
			this.Rows.Add(new map01_rewardRow("Map104_09", "104", "0", "전투복", "8", "201", "1", "3", "9601", "9650"));
			this.Rows.Add(new map01_rewardRow("Map104_10", "104", "0", "수류탄", "9", "202", "1", "3", "9651", "9700"));
			this.Rows.Add(new map01_rewardRow("Map104_11", "104", "0", "나이프", "10", "203", "1", "3", "9701", "9750"));
			this.Rows.Add(new map01_rewardRow("Map104_12", "104", "0", "각성제", "11", "204", "1", "3", "9751", "9800"));
			this.Rows.Add(new map01_rewardRow("Map104_13", "104", "0", "보정기", "12", "205", "1", "3", "9801", "9850"));
			this.Rows.Add(new map01_rewardRow("Map104_14", "104", "0", "대형탄창", "13", "206", "1", "3", "9851", "9900"));
			this.Rows.Add(new map01_rewardRow("Map104_15", "104", "0", "레이저 스코프", "14", "207", "1", "3", "9901", "9950"));
			this.Rows.Add(new map01_rewardRow("Map104_16", "104", "0", "수직손잡이", "15", "208", "1", "3", "9951", "10000"));
		}
		
		/// <summary>
		/// Returns the one shared table; the first read runs the private constructor through the
		/// type initializer of Nestedmap01_reward.
		/// </summary>
		public static map01_reward Instance
		{
			get
			{
				return Nestedmap01_reward.instance;
			}
		}
		
		/// <summary>
		/// Parses the name with Enum.Parse and indexes Rows with the ordinal, so "Map102_03" gives
		/// Rows[18]. An unknown name throws ArgumentException, which is logged and turned into a
		/// null return. A numeric string such as "64" parses but lies past the last index; the
		/// list's ArgumentOutOfRangeException derives from ArgumentException, so it is also logged
		/// and null is returned.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString){
			IGoogle2uRow returnVal = null;
			
			try
			{
				returnVal = this.Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(System.ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			return returnVal;
		}
		
		/// <summary>
		/// Casts the enum to its ordinal and indexes Rows directly; every defined rowIds value
		/// falls inside the 64 rows the constructor adds.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow returnVal = null;
			
			try
			{
				returnVal = this.Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return returnVal;
		}
		
		
		/// <summary>
		/// The same lookup as GetGenRow(rowIds), but typed as map01_rewardRow, so callers read the
		/// fields without casting.
		/// </summary>
		public map01_rewardRow GetRow(rowIds in_RowID)
		{
			map01_rewardRow returnVal = null;
			
			try
			{
				returnVal = this.Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return returnVal;
		}
		
		/// <summary>
		/// The typed twin of GetGenRow(string). On a name that does not parse, it logs and returns
		/// null, so callers must check the result.
		/// </summary>
		public map01_rewardRow GetRow(string in_RowString)
		{
			map01_rewardRow returnVal = null;
			
			try
			{
				returnVal = this.Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(System.ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			return returnVal;
		}
		
		/// <summary>
		/// Holds the instance, so the table is built once by the runtime's type initializer when
		/// Instance is first read.
		/// </summary>
		class Nestedmap01_reward
		{
			internal static readonly map01_reward instance = new map01_reward(); 
		}
	}
}
