/*
 * Holds a fixed table of 80 rows, built from string literals, in one shared instance, and looks
 * rows up either by enum member or by name. The rowIds enum, the rowNames array and the Rows list
 * are kept in the same order, so a member's integer value is directly the index of its row in
 * Rows. Name lookups go through Enum.Parse to get that integer, while enum lookups just cast it.
 * The shared instance is created the first time Instance is read. Every lookup indexes the same
 * public Rows list, so a change made to that list is seen by all callers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//--------------------------------------
//
//   Auto generated 
//   Don't modify it manaully
//--------------------------------------

namespace Google2u
{
/// <summary>
/// Implements IGoogle2uDB. GetGenRow returns rows as the IGoogle2uRow interface for generic
/// callers, and GetRow returns the concrete map_203Row type.
/// </summary>
public sealed class map_203 : IGoogle2uDB
{
	/// <summary>
	/// Member order is the lookup key: MapEnermy_05 has value 5 and selects Rows[5]. Adding,
	/// removing or reordering members without making the same change in Rows and rowNames makes
	/// lookups return the wrong row or go past the end of the list.
	/// </summary>
	public enum rowIds
	{
		MapEnermy_00,
		MapEnermy_01,
		MapEnermy_02,
		MapEnermy_03,
		MapEnermy_04,
		MapEnermy_05,
		MapEnermy_06,
		MapEnermy_07,
		MapEnermy_08,
		MapEnermy_09,
		MapEnermy_10,
		MapEnermy_11,
		MapEnermy_12,
		MapEnermy_13,
		MapEnermy_14,
		MapEnermy_15,
		MapEnermy_16,
		MapEnermy_17,
		MapEnermy_18,
		MapEnermy_19,
		MapEnermy_20,
		MapEnermy_21,
		MapEnermy_22,
		MapEnermy_23,
		MapEnermy_24,
		MapEnermy_25,
		MapEnermy_26,
		MapEnermy_27,
		MapEnermy_28,
		MapEnermy_29,
		MapEnermy_30,
		MapEnermy_31,
		MapEnermy_32,
		MapEnermy_33,
		MapEnermy_34,
		MapEnermy_35,
		MapEnermy_36,
		MapEnermy_37,
		MapEnermy_38,
		MapEnermy_39,
		MapEnermy_40,
		MapEnermy_41,
		MapEnermy_42,
		MapEnermy_43,
		MapEnermy_44,
		MapEnermy_45,
		MapEnermy_46,
		MapEnermy_47,
		MapEnermy_48,
		MapEnermy_49,
		MapEnermy_50,
		MapEnermy_51,
		MapEnermy_52,
		MapEnermy_53,
		MapEnermy_54,
		MapEnermy_55,
		MapEnermy_56,
		MapEnermy_57,
		MapEnermy_58,
		MapEnermy_59,
		MapEnermy_60,
		MapEnermy_61,
		MapEnermy_62,
		MapEnermy_63,
		MapEnermy_64,
		MapEnermy_65,
		MapEnermy_66,
		MapEnermy_67,
		MapEnermy_68,
		MapEnermy_69,
		MapEnermy_70,
		MapEnermy_71,
		MapEnermy_72,
		MapEnermy_73,
		MapEnermy_74,
		MapEnermy_75,
		MapEnermy_76,
		MapEnermy_77,
		MapEnermy_78,
		MapEnermy_79,
	}
		
	
	/// <summary>
	/// Same names in the same order as rowIds, held as strings; rowNames[i] matches the first
	/// constructor argument of Rows[i].
	/// </summary>
	public string[] rowNames = 	new string[]{
		"MapEnermy_00",
		"MapEnermy_01",
		"MapEnermy_02",
		"MapEnermy_03",
		"MapEnermy_04",
		"MapEnermy_05",
		"MapEnermy_06",
		"MapEnermy_07",
		"MapEnermy_08",
		"MapEnermy_09",
		"MapEnermy_10",
		"MapEnermy_11",
		"MapEnermy_12",
		"MapEnermy_13",
		"MapEnermy_14",
		"MapEnermy_15",
		"MapEnermy_16",
		"MapEnermy_17",
		"MapEnermy_18",
		"MapEnermy_19",
		"MapEnermy_20",
		"MapEnermy_21",
		"MapEnermy_22",
		"MapEnermy_23",
		"MapEnermy_24",
		"MapEnermy_25",
		"MapEnermy_26",
		"MapEnermy_27",
		"MapEnermy_28",
		"MapEnermy_29",
		"MapEnermy_30",
		"MapEnermy_31",
		"MapEnermy_32",
		"MapEnermy_33",
		"MapEnermy_34",
		"MapEnermy_35",
		"MapEnermy_36",
		"MapEnermy_37",
		"MapEnermy_38",
		"MapEnermy_39",
		"MapEnermy_40",
		"MapEnermy_41",
		"MapEnermy_42",
		"MapEnermy_43",
		"MapEnermy_44",
		"MapEnermy_45",
		"MapEnermy_46",
		"MapEnermy_47",
		"MapEnermy_48",
		"MapEnermy_49",
		"MapEnermy_50",
		"MapEnermy_51",
		"MapEnermy_52",
		"MapEnermy_53",
		"MapEnermy_54",
		"MapEnermy_55",
		"MapEnermy_56",
		"MapEnermy_57",
		"MapEnermy_58",
		"MapEnermy_59",
		"MapEnermy_60",
		"MapEnermy_61",
		"MapEnermy_62",
		"MapEnermy_63",
		"MapEnermy_64",
		"MapEnermy_65",
		"MapEnermy_66",
		"MapEnermy_67",
		"MapEnermy_68",
		"MapEnermy_69",
		"MapEnermy_70",
		"MapEnermy_71",
		"MapEnermy_72",
		"MapEnermy_73",
		"MapEnermy_74",
		"MapEnermy_75",
		"MapEnermy_76",
		"MapEnermy_77",
		"MapEnermy_78",
		"MapEnermy_79",
	};
		/// <summary>
		/// Each row gets eight strings: its row name first, then seven values. In this data the
		/// sixth and seventh values form back-to-back inclusive ranges and the eighth is their
		/// width. For example, MapEnermy_00 covers 1–300 (300 − 1 + 1 = 300), MapEnermy_01 covers
		/// 301–600, and the last row ends at 11820. The second value is 203 and the fourth is -1 in
		/// every row. The third is 1 up to MapEnermy_38 and then rises from 10 to 950.
		/// </summary>
		public List<map_203Row> Rows = 
		new List<map_203Row>()
		{
				new map_203Row("MapEnermy_00", "203", "1", "-1", "1001", "1", "300", "300"),
				new map_203Row("MapEnermy_01", "203", "1", "-1", "1002", "301", "600", "300"),
				new map_203Row("MapEnermy_02", "203", "1", "-1", "1003", "601", "900", "300"),
				new map_203Row("MapEnermy_03", "203", "1", "-1", "1004", "901", "1150", "250"),
				new map_203Row("MapEnermy_04", "203", "1", "-1", "1005", "1151", "1350", "200"),
				new map_203Row("MapEnermy_05", "203", "1", "-1", "1006", "1351", "1550", "200"),
				new map_203Row("MapEnermy_06", "203", "1", "-1", "1007", "1551", "1800", "250"),
				new map_203Row("MapEnermy_07", "203", "1", "-1", "1008", "1801", "2050", "250"),
				new map_203Row("MapEnermy_08", "203", "1", "-1", "1009", "2051", "2150", "100"),
				new map_203Row("MapEnermy_09", "203", "1", "-1", "1010", "2151", "2400", "250"),
				new map_203Row("MapEnermy_10", "203", "1", "-1", "1011", "2401", "2650", "250"),
				new map_203Row("MapEnermy_11", "203", "1", "-1", "1012", "2651", "2900", "250"),
				new map_203Row("MapEnermy_12", "203", "1", "-1", "1013", "2901", "3150", "250"),
				new map_203Row("MapEnermy_13", "203", "1", "-1", "1016", "3151", "3450", "300"),
				new map_203Row("MapEnermy_14", "203", "1", "-1", "1017", "3451", "3750", "300"),
				new map_203Row("MapEnermy_15", "203", "1", "-1", "1018", "3751", "4050", "300"),
				new map_203Row("MapEnermy_16", "203", "1", "-1", "1019", "4051", "4300", "250"),
				new map_203Row("MapEnermy_17", "203", "1", "-1", "1020", "4301", "4500", "200"),
				new map_203Row("MapEnermy_18", "203", "1", "-1", "1021", "4501", "4700", "200"),
				new map_203Row("MapEnermy_19", "203", "1", "-1", "1022", "4701", "4950", "250"),
				new map_203Row("MapEnermy_20", "203", "1", "-1", "1023", "4951", "5200", "250"),
				new map_203Row("MapEnermy_21", "203", "1", "-1", "1024", "5201", "5300", "100"),
				new map_203Row("MapEnermy_22", "203", "1", "-1", "1025", "5301", "5550", "250"),
				new map_203Row("MapEnermy_23", "203", "1", "-1", "1026", "5551", "5800", "250"),
				new map_203Row("MapEnermy_24", "203", "1", "-1", "1027", "5801", "6050", "250"),
				new map_203Row("MapEnermy_25", "203", "1", "-1", "1028", "6051", "6300", "250"),
				new map_203Row("MapEnermy_26", "203", "1", "-1", "1051", "6301", "6400", "100"),
				new map_203Row("MapEnermy_27", "203", "1", "-1", "1032", "6401", "6500", "100"),
				new map_203Row("MapEnermy_28", "203", "1", "-1", "1063", "6501", "6600", "100"),
				new map_203Row("MapEnermy_29", "203", "1", "-1", "1091", "6601", "6650", "50"),
				new map_203Row("MapEnermy_30", "203", "1", "-1", "1073", "6651", "6750", "100"),
				new map_203Row("MapEnermy_31", "203", "1", "-1", "1043", "6751", "6900", "150"),
				new map_203Row("MapEnermy_32", "203", "1", "-1", "1081", "6901", "7000", "100"),
				new map_203Row("MapEnermy_33", "203", "1", "-1", "1103", "7001", "7050", "50"),
				new map_203Row("MapEnermy_34", "203", "1", "-1", "1111", "7051", "7150", "100"),
				new map_203Row("MapEnermy_35", "203", "1", "-1", "1046", "7151", "7300", "150"),
				new map_203Row("MapEnermy_36", "203", "1", "-1", "6003", "7301", "7400", "100"),
				new map_203Row("MapEnermy_37", "203", "1", "-1", "2001", "7401", "7420", "20"),
				new map_203Row("MapEnermy_38", "203", "1", "-1", "4003", "7421", "7520", "100"),
				new map_203Row("MapEnermy_39", "203", "10", "-1", "1131", "7521", "7620", "100"),
				new map_203Row("MapEnermy_40", "203", "20", "-1", "5001", "7621", "7920", "300"),
				new map_203Row("MapEnermy_41", "203", "30", "-1", "1121", "7921", "7940", "20"),
				new map_203Row("MapEnermy_42", "203", "40", "-1", "3002", "7941", "8040", "100"),
				new map_203Row("MapEnermy_43", "203", "50", "-1", "4013", "8041", "8140", "100"),
				new map_203Row("MapEnermy_44", "203", "70", "-1", "1053", "8141", "8240", "100"),
				new map_203Row("MapEnermy_45", "203", "90", "-1", "1031", "8241", "8340", "100"),
				new map_203Row("MapEnermy_46", "203", "110", "-1", "1061", "8341", "8440", "100"),
				new map_203Row("MapEnermy_47", "203", "130", "-1", "1092", "8441", "8490", "50"),
				new map_203Row("MapEnermy_48", "203", "150", "-1", "1071", "8491", "8590", "100"),
				new map_203Row("MapEnermy_49", "203", "170", "-1", "1042", "8591", "8740", "150"),
				new map_203Row("MapEnermy_50", "203", "190", "-1", "1083", "8741", "8840", "100"),
				new map_203Row("MapEnermy_51", "203", "210", "-1", "1101", "8841", "8890", "50"),
				new map_203Row("MapEnermy_52", "203", "230", "-1", "1112", "8891", "8990", "100"),
				new map_203Row("MapEnermy_53", "203", "250", "-1", "1045", "8991", "9140", "150"),
				new map_203Row("MapEnermy_54", "203", "270", "-1", "6002", "9141", "9240", "100"),
				new map_203Row("MapEnermy_55", "203", "290", "-1", "2002", "9241", "9260", "20"),
				new map_203Row("MapEnermy_56", "203", "310", "-1", "4002", "9261", "9360", "100"),
				new map_203Row("MapEnermy_57", "203", "330", "-1", "1132", "9361", "9460", "100"),
				new map_203Row("MapEnermy_58", "203", "360", "-1", "5002", "9461", "9760", "300"),
				new map_203Row("MapEnermy_59", "203", "390", "-1", "1122", "9761", "9780", "20"),
				new map_203Row("MapEnermy_60", "203", "420", "-1", "3003", "9781", "9880", "100"),
				new map_203Row("MapEnermy_61", "203", "450", "-1", "4012", "9881", "9980", "100"),
				new map_203Row("MapEnermy_62", "203", "480", "-1", "1052", "9981", "10080", "100"),
				new map_203Row("MapEnermy_63", "203", "510", "-1", "1033", "10081", "10180", "100"),
				new map_203Row("MapEnermy_64", "203", "540", "-1", "1062", "10181", "10280", "100"),
				new map_203Row("MapEnermy_65", "203", "570", "-1", "1093", "10281", "10330", "50"),
				new map_203Row("MapEnermy_66", "203", "600", "-1", "1072", "10331", "10430", "100"),
				new map_203Row("MapEnermy_67", "203", "630", "-1", "1041", "10431", "10580", "150"),
				new map_203Row("MapEnermy_68", "203", "660", "-1", "1082", "10581", "10680", "100"),
				new map_203Row("MapEnermy_69", "203", "690", "-1", "1102", "10681", "10730", "50"),
				new map_203Row("MapEnermy_70", "203", "720", "-1", "1113", "10731", "10830", "100"),
				new map_203Row("MapEnermy_71", "203", "750", "-1", "1044", "10831", "10980", "150"),
				new map_203Row("MapEnermy_72", "203", "780", "-1", "6001", "10981", "11080", "100"),
				new map_203Row("MapEnermy_73", "203", "810", "-1", "2003", "11081", "11100", "20"),
				new map_203Row("MapEnermy_74", "203", "840", "-1", "4001", "11101", "11200", "100"),
				new map_203Row("MapEnermy_75", "203", "870", "-1", "1133", "11201", "11300", "100"),
				new map_203Row("MapEnermy_76", "203", "900", "-1", "5003", "11301", "11600", "300"),
				new map_203Row("MapEnermy_77", "203", "930", "-1", "1123", "11601", "11620", "20"),
				new map_203Row("MapEnermy_78", "203", "940", "-1", "3001", "11621", "11720", "100"),
				new map_203Row("MapEnermy_79", "203", "950", "-1", "4011", "11721", "11820", "100"),
	};

		/// <summary>
		/// Private, so the only instance is the one made by Nestedmap_203.
		/// </summary>
		private map_203()
		{}
	
		/// <summary>
		/// Keeps the single instance in a nested type, so it is created only when Instance is first
		/// read and not when map_203 is otherwise touched.
		/// </summary>
		private class Nestedmap_203 
		{
			/// <summary>
			/// An explicit static constructor stops the runtime from running the field initializer
			/// early, which keeps creation lazy. The runtime's type initialization also makes
			/// creation happen once even when several threads race on first access.
			/// </summary>
			static Nestedmap_203() {}
			internal static readonly map_203 instance = new map_203();
		}	
		
		/// <summary>
		/// Returns the same object on every call.
		/// </summary>
		public static map_203 Instance
		{
			get 
			{
				return Nestedmap_203.instance;
			}
		}
		
		/// <summary>
		/// Resolves a row name to its enum value and uses that as the list index, e.g.
		/// "MapEnermy_12" → 12 → Rows[12].
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow rowToReturn = null;
			try
			{
				// Enum.Parse here is case-sensitive and also accepts a number in the string, so
				// "7" gives Rows[7]. A number past 79 makes the list indexer throw
				// ArgumentOutOfRangeException, and a null string makes Enum.Parse throw
				// ArgumentNullException. Both are ArgumentExceptions, so both are caught below
				// just like an unknown name.
				rowToReturn = Rows[(int) Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException ae)
			{
				// The logged message blames the enum for every caught case, including an
				// out-of-range number.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			// Null whenever the name did not resolve to a row, so callers must check before use.
			return rowToReturn;
		}
		
		/// <summary>
		/// Looks a row up by enum member, casting it straight to the Rows index with no name
		/// parsing.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow rowToReturn = null;
			try
			{
				// Relies on the member's value being a valid position in Rows, which holds as long
				// as rowIds and Rows stay in step.
				rowToReturn = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException knfe)
			{
				Debug.LogError(in_RowID + " not found: " + knfe.Message);
			}
			return rowToReturn;
		}
		
		
		
		/// <summary>
		/// Same lookup as GetGenRow(rowIds), but typed as map_203Row so callers need no cast.
		/// </summary>
		public map_203Row GetRow(rowIds in_RowID)
		{
			map_203Row rowToReturn = null;
			try
			{
				rowToReturn = (map_203Row) Rows[(int) in_RowID];
			}
			catch (KeyNotFoundException knfe)
			{
				Debug.LogError(in_RowID + " not found: " + knfe.Message);
			}
			return rowToReturn;
		}
		
		/// <summary>
		/// Same name resolution as GetGenRow(string), returning the concrete row type. An unknown
		/// name, a null or an out-of-range number logs an error and returns null.
		/// </summary>
		public map_203Row GetRow(string in_RowString)
		{
			map_203Row rowToReturn = null;
			try
			{
				// The cast only restates the static type, since Rows already holds map_203Row
				// objects.
				rowToReturn = (map_203Row)Rows[(int) Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException ae)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return rowToReturn;
		}
		

	}
}
