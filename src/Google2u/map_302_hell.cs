/*
 * Holds a fixed table of 80 rows, builds it once in a private constructor and hands it out through
 * one shared instance. The rowIds enum, the rowNames array and the Rows list are parallel views of
 * the same rows. The enum's implicit values 0 to 79, the names at the same positions and the list
 * entries in insertion order line up one for one. Every lookup turns a row ID or its name into
 * that integer and uses it directly as an index into Rows, so all three must keep the same order.
 * A lookup whose exception is caught logs an error to the Unity console and returns null instead
 * of throwing.
 */
using System;
using System.Collections.Generic;
using Google2u;

namespace Google2u
{
	/// <summary>
	/// Sealed and with only a private constructor, so the Instance property is the only way to
	/// reach the table.
	/// </summary>
	public sealed class map_302_hell : IGoogle2uDB
	{
		/// <summary>
		/// Members take the default values 0, 1, 2 and so on, and those values are the list
		/// indices: MapEnermy_13 is 13 and maps to Rows[13]. Adding, removing or reordering a
		/// member without doing the same in the constructor makes later lookups return the wrong
		/// row.
		/// </summary>
		public enum rowIds {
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
		};

		/// <summary>
		/// Position i holds the text of enum value i, so an index can be turned back into its name;
		/// keep this array in the same order as rowIds.
		/// </summary>
		public string[] rowNames = new string[]{"MapEnermy_00", "MapEnermy_01", "MapEnermy_02", "MapEnermy_03", "MapEnermy_04", "MapEnermy_05", "MapEnermy_06", "MapEnermy_07", "MapEnermy_08", "MapEnermy_09", "MapEnermy_10", "MapEnermy_11", "MapEnermy_12", "MapEnermy_13", "MapEnermy_14", "MapEnermy_15", "MapEnermy_16", "MapEnermy_17", "MapEnermy_18", "MapEnermy_19", "MapEnermy_20", "MapEnermy_21", "MapEnermy_22", "MapEnermy_23", "MapEnermy_24", "MapEnermy_25", "MapEnermy_26", "MapEnermy_27", "MapEnermy_28", "MapEnermy_29", "MapEnermy_30", "MapEnermy_31", "MapEnermy_32", "MapEnermy_33", "MapEnermy_34", "MapEnermy_35", "MapEnermy_36", "MapEnermy_37", "MapEnermy_38", "MapEnermy_39", "MapEnermy_40", "MapEnermy_41", "MapEnermy_42", "MapEnermy_43", "MapEnermy_44", "MapEnermy_45", "MapEnermy_46", "MapEnermy_47", "MapEnermy_48", "MapEnermy_49", "MapEnermy_50", "MapEnermy_51", "MapEnermy_52", "MapEnermy_53", "MapEnermy_54", "MapEnermy_55", "MapEnermy_56", "MapEnermy_57", "MapEnermy_58", "MapEnermy_59", "MapEnermy_60", "MapEnermy_61", "MapEnermy_62", "MapEnermy_63", "MapEnermy_64", "MapEnermy_65", "MapEnermy_66", "MapEnermy_67", "MapEnermy_68", "MapEnermy_69", "MapEnermy_70", "MapEnermy_71", "MapEnermy_72", "MapEnermy_73", "MapEnermy_74", "MapEnermy_75", "MapEnermy_76", "MapEnermy_77", "MapEnermy_78", "MapEnermy_79"};

		/// <summary>
		/// Public and mutable, but every lookup indexes it by enum value, so it must hold exactly
		/// one entry per rowIds member in enum order. A caller's Add, Insert or Remove shifts the
		/// mapping for every entry after that point.
		/// </summary>
		public List<map_302_hellRow> Rows = new List<map_302_hellRow>();

		/// <summary>
		/// Builds each row from eight strings: its name, which must match the enum member at the
		/// same position, then seven values. In every row the sixth and seventh values bound a
		/// range that starts one past the previous row's upper value. The eighth value equals that
		/// range's width: MapEnermy_08 covers 1101 to 2300, and 2300 - 1101 + 1 = 1200. The ranges
		/// run without gaps from 1 to 12640, so the eighth values add up to 12640.
		/// </summary>
		private map_302_hell()
		{
			// The second value is 302 and the fourth is -1 in every row of this table.
			Rows.Add(new map_302_hellRow("MapEnermy_00","302","1","-1","1001","1","200","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_01","302","1","-1","1002","201","400","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_02","302","1","-1","1003","401","600","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_03","302","1","-1","1004","601","800","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_04","302","1","-1","1005","801","950","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_05","302","1","-1","1006","951","1000","50"));
			Rows.Add(new map_302_hellRow("MapEnermy_06","302","1","-1","1007","1001","1050","50"));
			Rows.Add(new map_302_hellRow("MapEnermy_07","302","1","-1","1008","1051","1100","50"));
			Rows.Add(new map_302_hellRow("MapEnermy_08","302","1","-1","1009","1101","2300","1200"));
			Rows.Add(new map_302_hellRow("MapEnermy_09","302","1","-1","1010","2301","2400","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_10","302","1","-1","1011","2401","2500","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_11","302","1","-1","1012","2501","2700","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_12","302","1","-1","1013","2701","2900","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_13","302","1","-1","1016","2901","3100","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_14","302","1","-1","1017","3101","3300","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_15","302","1","-1","1018","3301","3500","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_16","302","1","-1","1019","3501","3700","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_17","302","1","-1","1020","3701","3850","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_18","302","1","-1","1021","3851","3900","50"));
			Rows.Add(new map_302_hellRow("MapEnermy_19","302","1","-1","1022","3901","3950","50"));
			Rows.Add(new map_302_hellRow("MapEnermy_20","302","1","-1","1023","3951","4000","50"));
			Rows.Add(new map_302_hellRow("MapEnermy_21","302","1","-1","1024","4001","5200","1200"));
			Rows.Add(new map_302_hellRow("MapEnermy_22","302","1","-1","1025","5201","5300","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_23","302","1","-1","1026","5301","5400","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_24","302","1","-1","1027","5401","5600","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_25","302","1","-1","1028","5601","5800","200"));
			Rows.Add(new map_302_hellRow("MapEnermy_26","302","1","-1","1051","5801","5920","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_27","302","1","-1","1032","5921","6020","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_28","302","1","-1","1063","6021","6120","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_29","302","1","-1","1091","6121","6220","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_30","302","1","-1","1073","6221","6320","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_31","302","1","-1","1043","6321","6440","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_32","302","1","-1","1081","6441","6540","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_33","302","1","-1","1103","6541","6640","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_34","302","1","-1","1111","6641","6740","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_35","302","1","-1","1046","6741","6860","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_36","302","1","-1","6003","6861","6960","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_37","302","1","-1","2001","6961","7060","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_38","302","1","-1","4003","7061","7160","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_39","302","1","-1","1131","7161","7260","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_40","302","1","-1","5001","7261","7360","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_41","302","1","-1","1121","7361","7460","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_42","302","1","-1","3002","7461","7560","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_43","302","1","-1","4013","7561","7660","100"));
			Rows.Add(new map_302_hellRow("MapEnermy_44","302","1","-1","1053","7661","7800","140"));
			Rows.Add(new map_302_hellRow("MapEnermy_45","302","1","-1","1031","7801","7920","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_46","302","1","-1","1061","7921","8040","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_47","302","1","-1","1092","8041","8160","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_48","302","1","-1","1071","8161","8280","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_49","302","1","-1","1042","8281","8420","140"));
			Rows.Add(new map_302_hellRow("MapEnermy_50","302","1","-1","1083","8421","8540","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_51","302","1","-1","1101","8541","8660","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_52","302","1","-1","1112","8661","8780","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_53","302","1","-1","1045","8781","8920","140"));
			// From this row on, the third value is no longer 1. It climbs by 20 per row up to 280
			// at MapEnermy_67, then by 30 per row to 640 at MapEnermy_79.
			Rows.Add(new map_302_hellRow("MapEnermy_54","302","20","-1","6002","8921","9040","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_55","302","40","-1","2002","9041","9160","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_56","302","60","-1","4002","9161","9280","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_57","302","80","-1","1132","9281","9400","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_58","302","100","-1","5002","9401","9520","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_59","302","120","-1","1122","9521","9640","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_60","302","140","-1","3003","9641","9760","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_61","302","160","-1","4012","9761","9880","120"));
			Rows.Add(new map_302_hellRow("MapEnermy_62","302","180","-1","1052","9881","10050","170"));
			Rows.Add(new map_302_hellRow("MapEnermy_63","302","200","-1","1033","10051","10200","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_64","302","220","-1","1062","10201","10350","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_65","302","240","-1","1093","10351","10500","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_66","302","260","-1","1072","10501","10650","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_67","302","280","-1","1041","10651","10820","170"));
			Rows.Add(new map_302_hellRow("MapEnermy_68","302","310","-1","1082","10821","10970","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_69","302","340","-1","1102","10971","11120","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_70","302","370","-1","1113","11121","11270","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_71","302","400","-1","1044","11271","11440","170"));
			Rows.Add(new map_302_hellRow("MapEnermy_72","302","430","-1","6001","11441","11590","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_73","302","460","-1","2003","11591","11740","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_74","302","490","-1","4001","11741","11890","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_75","302","520","-1","1133","11891","12040","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_76","302","550","-1","5003","12041","12190","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_77","302","580","-1","1123","12191","12340","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_78","302","610","-1","3001","12341","12490","150"));
			Rows.Add(new map_302_hellRow("MapEnermy_79","302","640","-1","4011","12491","12640","150"));
		}

		/// <summary>
		/// The runtime's type initializer sets this static field once. So the constructor above
		/// builds the rows a single time, and every Instance read returns the same object.
		/// </summary>
		private class Nestedmap_302_hell {
			internal static readonly map_302_hell instance = new map_302_hell();
			public Nestedmap_302_hell(){}
		}

		/// <summary>
		/// The table is built no later than the first read of this property.
		/// </summary>
		public static map_302_hell Instance {
			get {
				return Nestedmap_302_hell.instance;
			}
		}

		/// <summary>
		/// Resolves a name through Enum.Parse, which is case-sensitive here. "MapEnermy_05" gives 5
		/// and returns Rows[5]. "mapenermy_05" or an unknown name throws ArgumentException, which
		/// is logged, and null is returned. A null argument raises ArgumentNullException, a
		/// subclass, and takes the same path.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow r = null;
			try
			{
				// Enum.Parse also accepts a plain number, so "7" returns Rows[7]. "80" parses but
				// then makes the list indexer throw ArgumentOutOfRangeException, also an
				// ArgumentException, which gets the same log message and a null result.
				r = (IGoogle2uRow)Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return r;
		}

		/// <summary>
		/// Skips parsing and indexes Rows with the member's integer value. Every defined member
		/// falls within the 80 entries, so MapEnermy_79 returns Rows[79].
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow r = null;
			try
			{
				r = (IGoogle2uRow)Rows[(int)in_RowID];
			}
			catch(KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " +  e.Message);
			}
			return r;
		}

		/// <summary>
		/// Same lookup as GetGenRow(rowIds), but it returns the concrete row type, so callers reach
		/// the row's own members without casting.
		/// </summary>
		public map_302_hellRow GetRow(rowIds in_RowID)
		{
			map_302_hellRow r = null;
			try
			{
				r = Rows[(int)in_RowID];
			}
			catch(KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " +  e.Message);
			}
			return r;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(string) with the same parsing rules. A name that fails to
		/// parse is logged and yields null, so callers must check for null before using the row.
		/// </summary>
		public map_302_hellRow GetRow(string in_RowString)
		{
			map_302_hellRow r = null;
			try
			{
				r = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return r;
		}
	}
}
