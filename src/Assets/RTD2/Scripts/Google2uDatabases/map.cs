/*
 * Holds a fixed table of sixteen map rows, built in code and shared through a single instance. The
 * private constructor fills Rows in the same order as the rowIds enum and the rowNames array. Each
 * lookup therefore turns a row id into its enum ordinal and uses that number as the list index.
 * String lookups first parse the name with Enum.Parse; on a name that fails, they log an error to
 * the Unity console and return null instead of throwing.
 */
namespace Google2u
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	
	public sealed class map : IGoogle2uDB
	{
		/// <summary>
		/// Kept in the same order as rowIds and the constructor's Add calls, so entry i names
		/// Rows[i].
		/// </summary>
		public string[] rowNames = { "Map_00", "Map_01", "Map_02", "Map_03", "Map_04", "Map_05", "Map_06", "Map_07", "Map_08", "Map_09", "Map_10", "Map_11", "Map_12", "Map_13", "Map_14", "Map_15" };
		
		public List<mapRow> Rows = new List<mapRow>();
		
		public enum rowIds
		{
			Map_00,
			Map_01,
			Map_02,
			Map_03,
			Map_04,
			Map_05,
			Map_06,
			Map_07,
			Map_08,
			Map_09,
			Map_10,
			Map_11,
			Map_12,
			Map_13,
			Map_14,
			Map_15,
		}
		
		/// <summary>
		/// Private, so the only instance is the one Nestedmap builds. The order of the Add calls is
		/// the lookup contract: Map_07 is the eighth Add and rowIds.Map_07 has ordinal 7, so
		/// Rows[7] returns it. Inserting or reordering a row here without changing rowIds and
		/// rowNames shifts every later lookup.
		/// </summary>
		private map()
		{
			this.Rows.Add(new mapRow("Map_00", "101", "냇가", "1", "0", "1", "1", "20", "0", "1", "2", "1"));
			this.Rows.Add(new mapRow("Map_01", "102", "농장", "2", "0", "1", "1", "20", "0", "1", "2", "1"));
			this.Rows.Add(new mapRow("Map_02", "103", "골목", "3", "0", "1", "1", "20", "0", "1", "2", "1"));
			this.Rows.Add(new mapRow("Map_03", "104", "주유소", "4", "0", "1", "1", "20", "0", "1", "2", "1"));
			this.Rows.Add(new mapRow("Map_04", "201", "병원", "4", "1", "2", "1", "30", "15", "1", "3", "2"));
			this.Rows.Add(new mapRow("Map_05", "202", "들판", "5", "1", "2", "1", "30", "15", "1", "3", "2"));
			this.Rows.Add(new mapRow("Map_06", "203", "고속도로", "6", "2", "2", "1", "30", "20", "1", "3", "2"));
			this.Rows.Add(new mapRow("Map_07", "204", "교도소", "8", "3", "2", "1", "30", "25", "1", "3", "3"));
			this.Rows.Add(new mapRow("Map_08", "205", "백화점", "7", "3", "2", "1", "30", "25", "1", "3", "3"));
			this.Rows.Add(new mapRow("Map_09", "206", "도시", "9", "4", "2", "1", "30", "30", "1", "3", "3"));
			this.Rows.Add(new mapRow("Map_10", "301", "황무지", "10", "5", "3", "1", "40", "35", "1", "4", "4"));
			this.Rows.Add(new mapRow("Map_11", "302", "해변가", "16", "6", "3", "1", "40", "40", "1", "4", "4"));
			this.Rows.Add(new mapRow("Map_12", "303", "기차역", "14", "6", "3", "1", "40", "40", "1", "4", "4"));
			this.Rows.Add(new mapRow("Map_13", "304", "빈민촌", "12", "5", "3", "1", "40", "35", "1", "4", "4"));
			this.Rows.Add(new mapRow("Map_14", "305", "쇼핑몰", "18", "7", "3", "1", "40", "45", "1", "4", "5"));
			this.Rows.Add(new mapRow("Map_15", "306", "군부대", "20", "9", "3", "1", "40", "50", "1", "4", "5"));
		}
		
		public static map Instance
		{
			get
			{
				return Nestedmap.instance;
			}
		}
		
		public IGoogle2uRow GetGenRow(string in_RowString){
			IGoogle2uRow returnVal = null;
			
			try
			{
				// Enum.Parse is case-sensitive here, so "map_07" fails. It also accepts a numeric
				// string, so "7" returns Rows[7].
				returnVal = this.Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(System.ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			return returnVal;
		}
		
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
		
		
		public mapRow GetRow(rowIds in_RowID)
		{
			mapRow returnVal = null;
			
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
		
		public mapRow GetRow(string in_RowString)
		{
			mapRow returnVal = null;
			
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
		/// Holding the instance in a nested class delays construction until Instance first reads
		/// it, and the runtime runs the type initializer once.
		/// </summary>
		class Nestedmap
		{
			internal static readonly map instance = new map(); 
		}
	}
}
