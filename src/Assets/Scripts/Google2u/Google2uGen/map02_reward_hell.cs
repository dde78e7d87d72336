/*
 * Holds a fixed reward table of 108 rows, 18 for each of the map ids 201 to 206, as a singleton
 * built from hard-coded string cells. The private constructor adds rows in exactly the order of
 * the rowIds enum and the rowNames array, so an enum value doubles as the row's list index, and
 * every lookup depends on that. Callers go through Instance and fetch a row by enum value or by
 * its name string; a name that does not parse yields null and a logged error. The file also
 * defines map03_rewardRow, a row class that parses the same ten-cell shape into typed fields and
 * reads them back by position, by column name or as one debug string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Sealed table object; its private constructor and nested holder leave Instance as the only
	/// way to reach it.
	/// </summary>
	public sealed class map02_reward_hell : IGoogle2uDB 
	{
		#region Contents
		/// <summary>
		/// Members are numbered implicitly from 0, so Map201_01 is 0, Map202_01 is 18 and Map206_18
		/// is 107; each value must stay equal to the index of its row in Rows, so new entries have
		/// to be added here and in the constructor at the same position.
		/// </summary>
		public enum rowIds
		{			Map201_01,
			Map201_02,
			Map201_03,
			Map201_04,
			Map201_05,
			Map201_06,
			Map201_07,
			Map201_08,
			Map201_09,
			Map201_10,
			Map201_11,
			Map201_12,
			Map201_13,
			Map201_14,
			Map201_15,
			Map201_16,
			Map201_17,
			Map201_18,
			Map202_01,
			Map202_02,
			Map202_03,
			Map202_04,
			Map202_05,
			Map202_06,
			Map202_07,
			Map202_08,
			Map202_09,
			Map202_10,
			Map202_11,
			Map202_12,
			Map202_13,
			Map202_14,
			Map202_15,
			Map202_16,
			Map202_17,
			Map202_18,
			Map203_01,
			Map203_02,
			Map203_03,
			Map203_04,
			Map203_05,
			Map203_06,
			Map203_07,
			Map203_08,
			Map203_09,
			Map203_10,
			Map203_11,
			Map203_12,
			Map203_13,
			Map203_14,
			Map203_15,
			Map203_16,
			Map203_17,
			Map203_18,
			Map204_01,
			Map204_02,
			Map204_03,
			Map204_04,
			Map204_05,
			Map204_06,
			Map204_07,
			Map204_08,
			Map204_09,
			Map204_10,
			Map204_11,
			Map204_12,
			Map204_13,
			Map204_14,
			Map204_15,
			Map204_16,
			Map204_17,
			Map204_18,
			Map205_01,
			Map205_02,
			Map205_03,
			Map205_04,
			Map205_05,
			Map205_06,
			Map205_07,
			Map205_08,
			Map205_09,
			Map205_10,
			Map205_11,
			Map205_12,
			Map205_13,
			Map205_14,
			Map205_15,
			Map205_16,
			Map205_17,
			Map205_18,
			Map206_01,
			Map206_02,
			Map206_03,
			Map206_04,
			Map206_05,
			Map206_06,
			Map206_07,
			Map206_08,
			Map206_09,
			Map206_10,
			Map206_11,
			Map206_12,
			Map206_13,
			Map206_14,
			Map206_15,
			Map206_16,
			Map206_17,
			Map206_18,
		}

		/// <summary>
		/// Same names in the same order as rowIds, giving each row's key as a plain string, for
		/// example rowNames[18] is "Map202_01".
		/// </summary>
		public string[] rowNames = {"Map201_01","Map201_02","Map201_03","Map201_04","Map201_05","Map201_06","Map201_07","Map201_08","Map201_09","Map201_10","Map201_11","Map201_12","Map201_13","Map201_14","Map201_15","Map201_16","Map201_17","Map201_18","Map202_01","Map202_02","Map202_03","Map202_04","Map202_05","Map202_06","Map202_07","Map202_08","Map202_09","Map202_10","Map202_11","Map202_12","Map202_13","Map202_14","Map202_15","Map202_16","Map202_17","Map202_18","Map203_01","Map203_02","Map203_03","Map203_04","Map203_05","Map203_06","Map203_07","Map203_08","Map203_09","Map203_10","Map203_11","Map203_12","Map203_13","Map203_14","Map203_15","Map203_16","Map203_17","Map203_18","Map204_01","Map204_02","Map204_03","Map204_04","Map204_05","Map204_06","Map204_07","Map204_08","Map204_09","Map204_10","Map204_11","Map204_12","Map204_13","Map204_14","Map204_15","Map204_16","Map204_17","Map204_18","Map205_01","Map205_02","Map205_03","Map205_04","Map205_05","Map205_06","Map205_07","Map205_08","Map205_09","Map205_10","Map205_11","Map205_12","Map205_13","Map205_14","Map205_15","Map205_16","Map205_17","Map205_18","Map206_01","Map206_02","Map206_03","Map206_04","Map206_05","Map206_06","Map206_07","Map206_08","Map206_09","Map206_10","Map206_11","Map206_12","Map206_13","Map206_14","Map206_15","Map206_16","Map206_17","Map206_18"};


		/// <summary>
		/// Public and mutable, so anything that adds, removes or reorders entries breaks the
		/// enum-to-index mapping the lookups rely on.
		/// </summary>
		public List<map02_reward_hellRow> Rows = new List<map02_reward_hellRow>();
	
		/// <summary>
		/// Each call passes the row id, the map id, a zero cell, a display name, then six numeric
		/// cells. Within one map id, the last two numbers form back-to-back ranges covering 1 to
		/// 10000 with no gap or overlap: each row starts one past the previous row's end, as in
		/// 1-500, 501-1000 and 1001-1500 for map 201.
		/// </summary>
		private map02_reward_hell()
		{			Rows.Add(new map02_reward_hellRow("Map201_01","201","0","병뚜껑","0","101","3","12","1","500"));
			Rows.Add(new map02_reward_hellRow("Map201_02","201","0","식량","1","102","60","210","501","1000"));
			Rows.Add(new map02_reward_hellRow("Map201_03","201","0","식수","2","103","60","210","1001","1500"));
			Rows.Add(new map02_reward_hellRow("Map201_04","201","0","자재","3","104","60","210","1501","7500"));
			Rows.Add(new map02_reward_hellRow("Map201_05","201","0","가솔린","4","105","3","12","7501","7900"));
			Rows.Add(new map02_reward_hellRow("Map201_06","201","0","파츠","5","106","60","210","7901","8300"));
			Rows.Add(new map02_reward_hellRow("Map201_07","201","0","혈청","6","107","3","12","8301","8900"));
			Rows.Add(new map02_reward_hellRow("Map201_08","201","0","철조망","7","108","3","12","8901","9200"));
			Rows.Add(new map02_reward_hellRow("Map201_09","201","0","전투복","8","201","3","12","9201","9250"));
			Rows.Add(new map02_reward_hellRow("Map201_10","201","0","수류탄","9","202","3","12","9251","9300"));
			Rows.Add(new map02_reward_hellRow("Map201_11","201","0","나이프","10","203","3","12","9301","9350"));
			Rows.Add(new map02_reward_hellRow("Map201_12","201","0","각성제","11","204","3","12","9351","9400"));
			Rows.Add(new map02_reward_hellRow("Map201_13","201","0","보정기","12","205","3","12","9401","9450"));
			Rows.Add(new map02_reward_hellRow("Map201_14","201","0","대형탄창","13","206","3","12","9451","9500"));
			Rows.Add(new map02_reward_hellRow("Map201_15","201","0","레이저 스코프","14","207","3","12","9501","9550"));
			Rows.Add(new map02_reward_hellRow("Map201_16","201","0","수직손잡이","15","208","3","12","9551","9600"));
			Rows.Add(new map02_reward_hellRow("Map201_17","201","0","전투교본","16","301","1","1","9601","9700"));
			Rows.Add(new map02_reward_hellRow("Map201_18","201","0","실버뱃지","18","402","1","1","9701","10000"));
			// Second block of 18 rows, for map id 202; only the count and range numbers differ
			// from the 201 block, while names, image and item cells repeat in the same order.
			Rows.Add(new map02_reward_hellRow("Map202_01","202","0","병뚜껑","0","101","3","12","1","500"));
			Rows.Add(new map02_reward_hellRow("Map202_02","202","0","식량","1","102","60","210","501","4300"));
			Rows.Add(new map02_reward_hellRow("Map202_03","202","0","식수","2","103","60","210","4301","8100"));
			Rows.Add(new map02_reward_hellRow("Map202_04","202","0","자재","3","104","60","210","8101","8300"));
			Rows.Add(new map02_reward_hellRow("Map202_05","202","0","가솔린","4","105","3","12","8301","8500"));
			Rows.Add(new map02_reward_hellRow("Map202_06","202","0","파츠","5","106","90","210","8501","8800"));
			Rows.Add(new map02_reward_hellRow("Map202_07","202","0","혈청","6","107","3","12","8801","8900"));
			Rows.Add(new map02_reward_hellRow("Map202_08","202","0","철조망","7","108","3","12","8901","9200"));
			Rows.Add(new map02_reward_hellRow("Map202_09","202","0","전투복","8","201","3","12","9201","9250"));
			Rows.Add(new map02_reward_hellRow("Map202_10","202","0","수류탄","9","202","3","12","9251","9300"));
			Rows.Add(new map02_reward_hellRow("Map202_11","202","0","나이프","10","203","3","12","9301","9350"));
			Rows.Add(new map02_reward_hellRow("Map202_12","202","0","각성제","11","204","3","12","9351","9400"));
			Rows.Add(new map02_reward_hellRow("Map202_13","202","0","보정기","12","205","3","12","9401","9450"));
			Rows.Add(new map02_reward_hellRow("Map202_14","202","0","대형탄창","13","206","3","12","9451","9500"));
			Rows.Add(new map02_reward_hellRow("Map202_15","202","0","레이저 스코프","14","207","3","12","9501","9550"));
			Rows.Add(new map02_reward_hellRow("Map202_16","202","0","수직손잡이","15","208","3","12","9551","9600"));
			Rows.Add(new map02_reward_hellRow("Map202_17","202","0","전투교본","16","301","1","1","9601","9700"));
			Rows.Add(new map02_reward_hellRow("Map202_18","202","0","실버뱃지","18","402","1","1","9701","10000"));
			// From here the per-map count columns grow: map 203 uses 3-15 and 90-270 where map 201
			// used 3-12 and 60-210.
			Rows.Add(new map02_reward_hellRow("Map203_01","203","0","병뚜껑","0","101","3","15","1","500"));
			Rows.Add(new map02_reward_hellRow("Map203_02","203","0","식량","1","102","90","270","501","2500"));
			Rows.Add(new map02_reward_hellRow("Map203_03","203","0","식수","2","103","90","270","2501","4500"));
			Rows.Add(new map02_reward_hellRow("Map203_04","203","0","자재","3","104","90","270","4501","6500"));
			Rows.Add(new map02_reward_hellRow("Map203_05","203","0","가솔린","4","105","3","15","6501","8400"));
			Rows.Add(new map02_reward_hellRow("Map203_06","203","0","파츠","5","106","90","270","8401","8900"));
			Rows.Add(new map02_reward_hellRow("Map203_07","203","0","혈청","6","107","3","15","8901","9000"));
			Rows.Add(new map02_reward_hellRow("Map203_08","203","0","철조망","7","108","3","15","9001","9200"));
			Rows.Add(new map02_reward_hellRow("Map203_09","203","0","전투복","8","201","3","15","9201","9250"));
			Rows.Add(new map02_reward_hellRow("Map203_10","203","0","수류탄","9","202","3","15","9251","9300"));
			Rows.Add(new map02_reward_hellRow("Map203_11","203","0","나이프","10","203","3","15","9301","9350"));
			Rows.Add(new map02_reward_hellRow("Map203_12","203","0","각성제","11","204","3","15","9351","9400"));
			Rows.Add(new map02_reward_hellRow("Map203_13","203","0","보정기","12","205","3","15","9401","9450"));
			Rows.Add(new map02_reward_hellRow("Map203_14","203","0","대형탄창","13","206","3","15","9451","9500"));
			Rows.Add(new map02_reward_hellRow("Map203_15","203","0","레이저 스코프","14","207","3","15","9501","9550"));
			Rows.Add(new map02_reward_hellRow("Map203_16","203","0","수직손잡이","15","208","3","15","9551","9600"));
			Rows.Add(new map02_reward_hellRow("Map203_17","203","0","전투교본","16","301","1","1","9601","9700"));
			Rows.Add(new map02_reward_hellRow("Map203_18","203","0","실버뱃지","18","402","1","1","9701","10000"));
			Rows.Add(new map02_reward_hellRow("Map204_01","204","0","병뚜껑","0","101","3","18","1","500"));
			Rows.Add(new map02_reward_hellRow("Map204_02","204","0","식량","1","102","120","330","501","900"));
			Rows.Add(new map02_reward_hellRow("Map204_03","204","0","식수","2","103","120","330","901","1300"));
			Rows.Add(new map02_reward_hellRow("Map204_04","204","0","자재","3","104","120","330","1301","7000"));
			Rows.Add(new map02_reward_hellRow("Map204_05","204","0","가솔린","4","105","3","18","7001","7100"));
			Rows.Add(new map02_reward_hellRow("Map204_06","204","0","파츠","5","106","120","330","7101","7900"));
			Rows.Add(new map02_reward_hellRow("Map204_07","204","0","혈청","6","107","3","18","7901","8000"));
			Rows.Add(new map02_reward_hellRow("Map204_08","204","0","철조망","7","108","3","18","8001","9000"));
			Rows.Add(new map02_reward_hellRow("Map204_09","204","0","전투복","8","201","3","18","9001","9250"));
			Rows.Add(new map02_reward_hellRow("Map204_10","204","0","수류탄","9","202","3","18","9251","9300"));
			Rows.Add(new map02_reward_hellRow("Map204_11","204","0","나이프","10","203","3","18","9301","9350"));
			Rows.Add(new map02_reward_hellRow("Map204_12","204","0","각성제","11","204","3","18","9351","9400"));
			Rows.Add(new map02_reward_hellRow("Map204_13","204","0","보정기","12","205","3","18","9401","9450"));
			Rows.Add(new map02_reward_hellRow("Map204_14","204","0","대형탄창","13","206","3","18","9451","9500"));
			Rows.Add(new map02_reward_hellRow("Map204_15","204","0","레이저 스코프","14","207","3","18","9501","9550"));
			Rows.Add(new map02_reward_hellRow("Map204_16","204","0","수직손잡이","15","208","3","18","9551","9600"));
			Rows.Add(new map02_reward_hellRow("Map204_17","204","0","전투교본","16","301","1","1","9601","9700"));
			Rows.Add(new map02_reward_hellRow("Map204_18","204","0","실버뱃지","18","402","1","1","9701","10000"));
			Rows.Add(new map02_reward_hellRow("Map205_01","205","0","병뚜껑","0","101","3","18","1","500"));
			Rows.Add(new map02_reward_hellRow("Map205_02","205","0","식량","1","102","120","330","501","4200"));
			Rows.Add(new map02_reward_hellRow("Map205_03","205","0","식수","2","103","120","330","4201","7900"));
			Rows.Add(new map02_reward_hellRow("Map205_04","205","0","자재","3","104","120","330","7901","8800"));
			Rows.Add(new map02_reward_hellRow("Map205_05","205","0","가솔린","4","105","3","18","8801","8900"));
			Rows.Add(new map02_reward_hellRow("Map205_06","205","0","파츠","5","106","120","330","8901","9000"));
			Rows.Add(new map02_reward_hellRow("Map205_07","205","0","혈청","6","107","3","18","9001","9100"));
			Rows.Add(new map02_reward_hellRow("Map205_08","205","0","철조망","7","108","3","18","9101","9200"));
			Rows.Add(new map02_reward_hellRow("Map205_09","205","0","전투복","8","201","3","18","9201","9250"));
			Rows.Add(new map02_reward_hellRow("Map205_10","205","0","수류탄","9","202","3","18","9251","9300"));
			Rows.Add(new map02_reward_hellRow("Map205_11","205","0","나이프","10","203","3","18","9301","9350"));
			Rows.Add(new map02_reward_hellRow("Map205_12","205","0","각성제","11","204","3","18","9351","9400"));
			Rows.Add(new map02_reward_hellRow("Map205_13","205","0","보정기","12","205","3","18","9401","9450"));
			Rows.Add(new map02_reward_hellRow("Map205_14","205","0","대형탄창","13","206","3","18","9451","9500"));
			Rows.Add(new map02_reward_hellRow("Map205_15","205","0","레이저 스코프","14","207","3","18","9501","9550"));
			Rows.Add(new map02_reward_hellRow("Map205_16","205","0","수직손잡이","15","208","3","18","9551","9600"));
			Rows.Add(new map02_reward_hellRow("Map205_17","205","0","전투교본","16","301","1","1","9601","9700"));
			Rows.Add(new map02_reward_hellRow("Map205_18","205","0","실버뱃지","18","402","1","1","9701","10000"));
			// Map 206 has the widest counts, 3-21 and 150-390; the final row of every map still
			// ends its range at 10000.
			Rows.Add(new map02_reward_hellRow("Map206_01","206","0","병뚜껑","0","101","3","21","1","500"));
			Rows.Add(new map02_reward_hellRow("Map206_02","206","0","식량","1","102","150","390","501","3000"));
			Rows.Add(new map02_reward_hellRow("Map206_03","206","0","식수","2","103","150","390","3001","5500"));
			Rows.Add(new map02_reward_hellRow("Map206_04","206","0","자재","3","104","150","390","5501","8000"));
			Rows.Add(new map02_reward_hellRow("Map206_05","206","0","가솔린","4","105","3","21","8001","8300"));
			Rows.Add(new map02_reward_hellRow("Map206_06","206","0","파츠","5","106","150","390","8301","8800"));
			Rows.Add(new map02_reward_hellRow("Map206_07","206","0","혈청","6","107","3","21","8801","8900"));
			Rows.Add(new map02_reward_hellRow("Map206_08","206","0","철조망","7","108","3","21","8901","9200"));
			Rows.Add(new map02_reward_hellRow("Map206_09","206","0","전투복","8","201","3","21","9201","9250"));
			Rows.Add(new map02_reward_hellRow("Map206_10","206","0","수류탄","9","202","3","21","9251","9300"));
			Rows.Add(new map02_reward_hellRow("Map206_11","206","0","나이프","10","203","3","21","9301","9350"));
			Rows.Add(new map02_reward_hellRow("Map206_12","206","0","각성제","11","204","3","21","9351","9400"));
			Rows.Add(new map02_reward_hellRow("Map206_13","206","0","보정기","12","205","3","21","9401","9450"));
			Rows.Add(new map02_reward_hellRow("Map206_14","206","0","대형탄창","13","206","3","21","9451","9500"));
			Rows.Add(new map02_reward_hellRow("Map206_15","206","0","레이저 스코프","14","207","3","21","9501","9550"));
			Rows.Add(new map02_reward_hellRow("Map206_16","206","0","수직손잡이","15","208","3","21","9551","9600"));
			Rows.Add(new map02_reward_hellRow("Map206_17","206","0","전투교본","16","301","1","1","9601","9700"));
			Rows.Add(new map02_reward_hellRow("Map206_18","206","0","실버뱃지","18","402","1","1","9701","10000"));
		}

		/// <summary>
		/// Holder class whose static readonly field is created by the runtime's type
		/// initialization, which runs once and is thread-safe, so only one table is ever built no
		/// matter how many threads read Instance.
		/// </summary>
		private class Nestedmap02_reward_hell
		{
			internal static readonly map02_reward_hell instance = new map02_reward_hell();
		}

		/// <summary>
		/// Shared access point; all callers see the same Rows list, so a change made through one
		/// caller is visible to every other.
		/// </summary>
		public static map02_reward_hell Instance
		{
			get { return Nestedmap02_reward_hell.instance; }
		}	
		#endregion

		#region IGoogle2uDB Methods
		/// <summary>
		/// String lookup returned through the row interface; it matches the typed GetRow(string)
		/// overload line for line.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{	IGoogle2uRow tgtRow = null;
			try
			{
				// Enum.Parse is case-sensitive and throws ArgumentException for an unknown name,
				// so "map201_01" fails; it also accepts a numeric string, so "5" parses to value 5
				// and returns Rows[5], the Map201_06 row.
				tgtRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(System.ArgumentException)
			{ 
				// Also reached for null input, since ArgumentNullException derives from
				// ArgumentException, and for a numeric string past the last row such as "500",
				// because the list's ArgumentOutOfRangeException is an ArgumentException as well;
				// in every such case the method returns null after logging.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); 
			}
			return tgtRow;
		}	

		/// <summary>
		/// Enum overload through the row interface; the cast turns the enum into the list index,
		/// for example Map203_01 becomes 36.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{	IGoogle2uRow tgtRow = null;
			try
			{
				// Direct list index; a rowIds value cast from an integer outside 0 to 107 is an
				// ArgumentOutOfRangeException from List, which the handler below does not catch.
				tgtRow = Rows[(int)in_RowID];
			}
			catch(System.Collections.Generic.KeyNotFoundException KNFExcept)
			{ 
				Debug.LogError(in_RowID + " not found: " +  KNFExcept.Message); 
			}
			return tgtRow;
		}	

		/// <summary>
		/// Typed counterpart of the enum GetGenRow, returning the concrete row class so callers can
		/// read its fields without a cast.
		/// </summary>
		public map02_reward_hellRow GetRow(rowIds in_RowID)
		{	map02_reward_hellRow tgtRow = null;
			try
			{
				tgtRow = Rows[(int)in_RowID];
			}
			catch(System.Collections.Generic.KeyNotFoundException KNFExcept)
			{ 
				Debug.LogError(in_RowID + " not found: " +  KNFExcept.Message); 
			}
			return tgtRow;
		}	

		/// <summary>
		/// Typed counterpart of the string GetGenRow; callers must check for null, which is what
		/// they get for any name Enum.Parse rejects.
		/// </summary>
		public map02_reward_hellRow GetRow(string in_RowString)
		{	map02_reward_hellRow tgtRow = null;
			try
			{
				// Same parse-and-index path as the interface overload, so a numeric string also
				// selects a row by raw position here.
				tgtRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(System.ArgumentException)
			{ 
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); 
			}
			return tgtRow;
	}

		#endregion
	}

	/// <summary>
	/// Row with nine typed columns parsed from strings; the serializable attribute lets Unity and
	/// .NET serializers store its public fields.
	/// </summary>
	[System.Serializable]
	public class map03_rewardRow : IGoogle2uRow
	{
		#region Row Data
		/// <summary>
		/// First column; every failed parse below, this one included, leaves the field at its
		/// default 0 because the field is assigned only on success.
		/// </summary>
		public int 					_map_id;
		public int 					_grade;
		/// <summary>
		/// Only text column, stored trimmed of surrounding whitespace.
		/// </summary>
		public string 					_item_name;
		public int 					_img_index;
		public int 					_item_id;
		public int 					_count_min;
		public int 					_count_max;
		/// <summary>
		/// Lower bound of the row's range; in the table above, each row's value is one past the
		/// previous row's upper bound.
		/// </summary>
		public int 					_rate_min;
		/// <summary>
		/// Upper bound of the row's range; the last row for each map in the table above has 10000.
		/// </summary>
		public int 					_rate_max;

		/// <summary>
		/// The first argument is the row id, and the remaining nine map in order onto the nine
		/// fields; cells are converted one after another and a bad cell is logged without stopping
		/// the rest.
		/// </summary>
		public map03_rewardRow(string __G2U_ID, string __map_id,string __grade,string __item_name,string __img_index,string __item_id,string __count_min,string __count_max,string __rate_min,string __rate_max)
		{
			int outInt = 0;
			// NumberStyles.Any with the invariant culture accepts surrounding whitespace and
			// invariant thousands separators, so "1,000" becomes 1000; text that is not a number
			// or that overflows int, such as "99999999999", makes TryParse return false.
			bool results = int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt);
			// A failure logs the offending string and moves on, so a row can exist with some
			// columns left at 0 and only the console shows which.
			if (results) { _map_id = outInt; } else { Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int"); }
			results = int.TryParse(__grade, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt);
			if (results) { _grade = outInt; } else { Debug.LogError("Failed To Convert _grade string: " + __grade + " to int"); }
			// Trim on a null cell throws NullReferenceException and aborts construction, unlike
			// the numeric cells whose failures are only logged.
			_item_name = __item_name.Trim();

			results = int.TryParse(__img_index, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt);
			if (results) { _img_index = outInt; } else { Debug.LogError("Failed To Convert _img_index string: " + __img_index + " to int"); }
			results = int.TryParse(__item_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt);
			if (results) { _item_id = outInt; } else { Debug.LogError("Failed To Convert _item_id string: " + __item_id + " to int"); }
			results = int.TryParse(__count_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt);
			if (results) { _count_min = outInt; } else { Debug.LogError("Failed To Convert _count_min string: " + __count_min + " to int"); }
			results = int.TryParse(__count_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt);
			if (results) { _count_max = outInt; } else { Debug.LogError("Failed To Convert _count_max string: " + __count_max + " to int"); }
			results = int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt);
			if (results) { _rate_min = outInt; } else { Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int"); }
			results = int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt);
			if (results) { _rate_max = outInt; } else { Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int"); }
		}
		#endregion

		#region IGoogle2uRow Methods 
		/// <summary>
		/// Must equal the number of cases in GetStringDataByIndex; indexes 0 to 8 map onto the
		/// fields in declaration order.
		/// </summary>
		public int Length { get { return 9; } }

		/// <summary>
		/// Read-only indexer; row[3] gives the same text as GetStringDataByIndex(3), the image
		/// index.
		/// </summary>
		public string this[int i]
		{
			get { return GetStringDataByIndex(i); }
		}

		/// <summary>
		/// Converts one column to text by position; any index outside 0 to 8, including negatives,
		/// returns an empty string rather than throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string RetVal = string.Empty;
			// Position order follows the field declarations, not the constructor's argument
			// positions, which are shifted by one because of the leading id.
			switch ( index )
			{
				case 0: RetVal = _map_id.ToString(); break;
				case 1: RetVal = _grade.ToString(); break;
				case 2: RetVal = _item_name.ToString(); break;
				case 3: RetVal = _img_index.ToString(); break;
				case 4: RetVal = _item_id.ToString(); break;
				case 5: RetVal = _count_min.ToString(); break;
				case 6: RetVal = _count_max.ToString(); break;
				case 7: RetVal = _rate_min.ToString(); break;
				case 8: RetVal = _rate_max.ToString(); break;
			}

			return RetVal;
		}

		/// <summary>
		/// Looks up a column by its name without the leading underscore, for example "count_max";
		/// matching is exact and case-sensitive, and an unknown name yields an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string RetVal = string.Empty;
			switch (colID)
			{
				case "map_id":  RetVal = _map_id.ToString(); break;
				case "grade":  RetVal = _grade.ToString(); break;
				case "item_name":  RetVal = _item_name.ToString(); break;
				case "img_index":  RetVal = _img_index.ToString(); break;
				case "item_id":  RetVal = _item_id.ToString(); break;
				case "count_min":  RetVal = _count_min.ToString(); break;
				case "count_max":  RetVal = _count_max.ToString(); break;
				case "rate_min":  RetVal = _rate_min.ToString(); break;
				case "rate_max":  RetVal = _rate_max.ToString(); break;
			}

			return RetVal;
		}

		/// <summary>
		/// Builds one debug line listing all nine columns, each as "{name : value} " with a
		/// trailing space, e.g. "{map_id : 201} {grade : 0} ..."; item_name must be non-null here,
		/// which the constructor guarantees by trimming it.
		/// </summary>
		public override string ToString()
		{
			string RetVal = string.Empty;
			RetVal += "{map_id : " + _map_id.ToString() + "} ";
			RetVal += "{grade : " + _grade.ToString() + "} ";
			RetVal += "{item_name : " + _item_name.ToString() + "} ";
			RetVal += "{img_index : " + _img_index.ToString() + "} ";
			RetVal += "{item_id : " + _item_id.ToString() + "} ";
			RetVal += "{count_min : " + _count_min.ToString() + "} ";
			RetVal += "{count_max : " + _count_max.ToString() + "} ";
			RetVal += "{rate_min : " + _rate_min.ToString() + "} ";
			RetVal += "{rate_max : " + _rate_max.ToString() + "} ";
			return RetVal;
		}
		#endregion
	}
}
