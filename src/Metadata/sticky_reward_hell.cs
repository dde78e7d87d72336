/*
 * Holds a fixed table of 21 reward rows keyed by map, each row storing a map id, grade, item name,
 * image index, item id and a minimum and maximum count. The table class builds every row once from
 * string literals in its private constructor, and the row constructor parses the numeric columns.
 * The single table instance is reached through Instance. Callers fetch a row by enum member or by
 * its name, which becomes the enum's integer value and is used as a position in Rows, so the enum,
 * the Add calls and rowNames must list rows in the same order.
 */
namespace Google2u
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using UnityEngine;
  using Google2u;
	
  /// <summary>
  /// One reward row; all columns are held as public fields and can also be read back as strings by
  /// column position or column name.
  /// </summary>
  [System.Serializable]
	public class sticky_reward_hellRow : IGoogle2uRow
  {		

		public int _map_id;
		public int _grade;
		public string _item_name;
		public int _img_index;
		public int _item_id;
		public int _count_min;
		public int _count_max;
	
		/* No secondary keys */
	
		public sticky_reward_hellRow (string __G2U_ID, string __map_id, string __grade, string __item_name, string __img_index, string __item_id, string __count_min, string __count_max)
		{
			// Each numeric column is parsed with NumberStyles.Any under the invariant culture, so
			// "1,000" yields 1000 whatever the device locale; on failure only an error is logged
			// and the field keeps its default of 0, so a bad cell becomes zero rather than
			// stopping construction.
			int intmap_id;
			if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out intmap_id))
			{
				this._map_id = intmap_id;
			}
			else
			{
				Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			int intgrade;
			if (int.TryParse(__grade, NumberStyles.Any, CultureInfo.InvariantCulture, out intgrade))
			{
				this._grade = intgrade;
			}
			else
			{
				Debug.LogError("Failed To Convert _grade string: " + __grade + " to int");
			}
			// Surrounding whitespace is stripped from the name; unlike the numeric columns, a null
			// name throws here instead of being logged.
			this._item_name = __item_name.Trim();
			int intimg_index;
			if (int.TryParse(__img_index, NumberStyles.Any, CultureInfo.InvariantCulture, out intimg_index))
			{
				this._img_index = intimg_index;
			}
			else
			{
				Debug.LogError("Failed To Convert _img_index string: " + __img_index + " to int");
			}
			int intitem_id;
			if (int.TryParse(__item_id, NumberStyles.Any, CultureInfo.InvariantCulture, out intitem_id))
			{
				this._item_id = intitem_id;
			}
			else
			{
				Debug.LogError("Failed To Convert _item_id string: " + __item_id + " to int");
			}
			int intcount_min;
			if (int.TryParse(__count_min, NumberStyles.Any, CultureInfo.InvariantCulture, out intcount_min))
			{
				this._count_min = intcount_min;
			}
			else
			{
				Debug.LogError("Failed To Convert _count_min string: " + __count_min + " to int");
			}
			int intcount_max;
			if (int.TryParse(__count_max, NumberStyles.Any, CultureInfo.InvariantCulture, out intcount_max))
			{
				this._count_max = intcount_max;
			}
			else
			{
				Debug.LogError("Failed To Convert _count_max string: " + __count_max + " to int");
			}
		}
	
		/// <summary>
		/// Counts the seven data columns, matching indexes 0 to 6 in GetStringDataByIndex; the row
		/// id passed as __G2U_ID is not among them.
		/// </summary>
		public int Length
		{
			 get
			 {
			  return 7;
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
		/// Get the raw string of a column by its index
		/// </summary>
		/// <returns>The string data by index.</returns>
		/// <param name="index">Index.</param>
		public string GetStringDataByIndex(int index)
		{
			// An index outside 0..6 falls through to default and returns the empty string instead
			// of throwing.
			string stringData = string.Empty;
			
			switch(index)
			{
				case 0: 
				stringData = _map_id.ToString();
				break;
				case 1: 
				stringData = _grade.ToString();
				break;
				case 2: 
				stringData = _item_name.ToString();
				break;
				case 3: 
				stringData = _img_index.ToString();
				break;
				case 4: 
				stringData = _item_id.ToString();
				break;
				case 5: 
				stringData = _count_min.ToString();
				break;
				case 6: 
				stringData = _count_max.ToString();
				break;
				default:
				break;
			}
			
			return stringData;
		}
		
		public string GetStringData(string colID)
		{
			string stringData = string.Empty;
			
			// Column names are matched exactly and case-sensitively, without the field underscore:
			// "count_max" returns the maximum count, while "Count_Max" or "_count_max" return the
			// empty string.
			switch(colID)
			{
				case "map_id": 
				stringData = _map_id.ToString();
				break;
				case "grade": 
				stringData = _grade.ToString();
				break;
				case "item_name": 
				stringData = _item_name.ToString();
				break;
				case "img_index": 
				stringData = _img_index.ToString();
				break;
				case "item_id": 
				stringData = _item_id.ToString();
				break;
				case "count_min": 
				stringData = _count_min.ToString();
				break;
				case "count_max": 
				stringData = _count_max.ToString();
				break;
				default:
				break;
			}
			
			return stringData;
		}
		
		public override string ToString ()
		{
			// For row Map104_01 this yields "{map_id : 104} {grade : 0} " followed by the name,
			// then "{img_index : 4} {item_id : 105} {count_min : 3} {count_max : 5} ", with a
			// trailing space.
			string rowStr = string.Empty;
			rowStr += "{map_id : " + _map_id.ToString() + "} ";
			rowStr += "{grade : " + _grade.ToString() + "} ";
			rowStr += "{item_name : " + _item_name.ToString() + "} ";
			rowStr += "{img_index : " + _img_index.ToString() + "} ";
			rowStr += "{item_id : " + _item_id.ToString() + "} ";
			rowStr += "{count_min : " + _count_min.ToString() + "} ";
			rowStr += "{count_max : " + _count_max.ToString() + "} ";
			return rowStr;
		}
  }
	
  public sealed class sticky_reward_hell : IGoogle2uDB
  {	
    /// <summary>
    /// The explicit static constructor stops the runtime from initializing this holder early, so
    /// the table is built on the first read of Instance, and the runtime runs that initialization
    /// only once.
    /// </summary>
    class Nestedsticky_reward_hell
		{
			static Nestedsticky_reward_hell() { }
			internal static readonly sticky_reward_hell instance = new sticky_reward_hell();
		}	

		/// <summary>
		/// Each member's integer value is its position in Rows, fixed by the order of the Add calls
		/// in the constructor below.
		/// </summary>
		public enum rowIds
		{
			Map101_01,	// 0
			Map101_02,	// 1
			Map102_01,	// 2
			Map102_02,	// 3
			Map103_01,	// 4
			Map103_02,	// 5
			Map104_01,	// 6
			Map104_02,	// 7
			Map104_03,	// 8
			Map201_01,	// 9
			Map202_01,	// 10
			Map203_01,	// 11
			Map204_01,	// 12
			Map205_01,	// 13
			Map206_01,	// 14
			Map301_01,	// 15
			Map302_01,	// 16
			Map303_01,	// 17
			Map304_01,	// 18
			Map305_01,	// 19
			Map306_01,	// 20
		}
		/// <summary>
		/// Arguments follow the row constructor: id, map id, grade, name, image index, item id,
		/// minimum count, maximum count; inserting a row anywhere but the end shifts the position
		/// of every later row.
		/// </summary>
		private sticky_reward_hell() 
		{			
			Rows.Add(new sticky_reward_hellRow("Map101_01","101","0","식수","2","103","30","150"));
			Rows.Add(new sticky_reward_hellRow("Map101_02","101","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map102_01","102","0","식량","1","102","30","150"));
			Rows.Add(new sticky_reward_hellRow("Map102_02","102","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map103_01","103","0","자재","3","104","30","150"));
			Rows.Add(new sticky_reward_hellRow("Map103_02","103","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map104_01","104","0","가솔린","4","105","3","5"));
			Rows.Add(new sticky_reward_hellRow("Map104_02","104","0","파츠","5","106","30","150"));
			Rows.Add(new sticky_reward_hellRow("Map104_03","104","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map201_01","201","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map202_01","202","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map203_01","203","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map204_01","204","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map205_01","205","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map206_01","206","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map301_01","301","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map302_01","302","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map303_01","303","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map304_01","304","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map305_01","305","0","브론즈뱃지","19","401","1","1"));
			Rows.Add(new sticky_reward_hellRow("Map306_01","306","0","브론즈뱃지","19","401","1","1"));
		}
		
		public static sticky_reward_hell Instance
		{
			get
			{
				return Nestedsticky_reward_hell.instance;
			}
		}
		
		/// <summary>
		/// A parallel list of the row ids in the same order as rowIds and Rows.
		/// </summary>
		public string[] rowNames = {"Map101_01","Map101_02","Map102_01","Map102_02","Map103_01","Map103_02","Map104_01","Map104_02","Map104_03","Map201_01","Map202_01","Map203_01","Map204_01","Map205_01","Map206_01","Map301_01","Map302_01","Map303_01","Map304_01","Map305_01","Map306_01"};
		public List<sticky_reward_hellRow> Rows = new List<sticky_reward_hellRow>();
		
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow row = null;
			
			try
			{
				// Enum.Parse also accepts a numeric string, so "5" selects Rows[5]; an unknown
				// name, a null string or a number past the last row raises an ArgumentException or
				// one of its subclasses, which is caught here, logged, and turned into a null
				// result.
				row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError((in_RowString) + " is not a member of the rowIds enumeration.");
			}
			
			return row;
		}
		
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow row = null;
			
			try
			{
				// The enum value is used directly as the list position, e.g. Map104_01 is 6, which
				// gives the row for map 104 with item id 105 and counts 3 to 5.
				row = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return row;
		}
		
		public sticky_reward_hellRow GetRow(rowIds in_RowID)
		{						
			sticky_reward_hellRow row = null;
			
			try
			{
				// Same positional lookup as the enum GetGenRow, but typed as sticky_reward_hellRow
				// so callers can read its fields without a cast.
				row = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError((in_RowID) + " not found: " + e.Message);
			}
			
			return row;
		}
		
		public sticky_reward_hellRow GetRow(string in_RowString)
		{						
			sticky_reward_hellRow row = null;
			
			try
			{
				// Mirrors the string GetGenRow, including its handling of numeric strings and its
				// null result on a failed parse.
				row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError((in_RowString) + " is not a member of the rowIds enumeration.");
			}
			
			return row;
		}
  }
}
