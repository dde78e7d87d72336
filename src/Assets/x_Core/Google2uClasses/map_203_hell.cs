/*
 * Holds a fixed table of 80 rows built in code and serves them through one shared instance, by
 * enum id or by row name, along with a row type that has seven integer columns parsed from
 * strings. The table class adds its rows once, in its private constructor, in the same order as
 * the rowIds values. Every lookup therefore turns a name or id into an int and indexes Rows
 * directly. The string lookups go through Enum.Parse and log, rather than throw, when parsing or
 * indexing fails with an ArgumentException. The row type converts each string argument with
 * invariant-culture parsing when it is built, then exposes the values by column position, by
 * column name, or as one formatted string.
 */
namespace Google2u
{
	using System.Collections.Generic;
	using System.Globalization;
	using UnityEngine;
	using System;
	
	/// <summary>
	/// Sealed table with a private constructor, so the only instance is the one reached through
	/// Instance. Callers read rows from it and never build their own copy.
	/// </summary>
	public sealed class map_203_hell : IGoogle2uDB
	{
		/// <summary>
		/// Values run from 0 to 79 with no gaps, so each value is also the index of its row in
		/// Rows. Adding a row means adding its name here, adding it to rowNames and adding the next
		/// Rows.Add at the same position, or lookups return the wrong row.
		/// </summary>
		public enum rowIds
		{
			MapEnermy_00 = 0,
			MapEnermy_01 = 1,
			MapEnermy_02 = 2,
			MapEnermy_03 = 3,
			MapEnermy_04 = 4,
			MapEnermy_05 = 5,
			MapEnermy_06 = 6,
			MapEnermy_07 = 7,
			MapEnermy_08 = 8,
			MapEnermy_09 = 9,
			MapEnermy_10 = 10,
			MapEnermy_11 = 11,
			MapEnermy_12 = 12,
			MapEnermy_13 = 13,
			MapEnermy_14 = 14,
			MapEnermy_15 = 15,
			MapEnermy_16 = 16,
			MapEnermy_17 = 17,
			MapEnermy_18 = 18,
			MapEnermy_19 = 19,
			MapEnermy_20 = 20,
			MapEnermy_21 = 21,
			MapEnermy_22 = 22,
			MapEnermy_23 = 23,
			MapEnermy_24 = 24,
			MapEnermy_25 = 25,
			MapEnermy_26 = 26,
			MapEnermy_27 = 27,
			MapEnermy_28 = 28,
			MapEnermy_29 = 29,
			MapEnermy_30 = 30,
			MapEnermy_31 = 31,
			MapEnermy_32 = 32,
			MapEnermy_33 = 33,
			MapEnermy_34 = 34,
			MapEnermy_35 = 35,
			MapEnermy_36 = 36,
			MapEnermy_37 = 37,
			MapEnermy_38 = 38,
			MapEnermy_39 = 39,
			MapEnermy_40 = 40,
			MapEnermy_41 = 41,
			MapEnermy_42 = 42,
			MapEnermy_43 = 43,
			MapEnermy_44 = 44,
			MapEnermy_45 = 45,
			MapEnermy_46 = 46,
			MapEnermy_47 = 47,
			MapEnermy_48 = 48,
			MapEnermy_49 = 49,
			MapEnermy_50 = 50,
			MapEnermy_51 = 51,
			MapEnermy_52 = 52,
			MapEnermy_53 = 53,
			MapEnermy_54 = 54,
			MapEnermy_55 = 55,
			MapEnermy_56 = 56,
			MapEnermy_57 = 57,
			MapEnermy_58 = 58,
			MapEnermy_59 = 59,
			MapEnermy_60 = 60,
			MapEnermy_61 = 61,
			MapEnermy_62 = 62,
			MapEnermy_63 = 63,
			MapEnermy_64 = 64,
			MapEnermy_65 = 65,
			MapEnermy_66 = 66,
			MapEnermy_67 = 67,
			MapEnermy_68 = 68,
			MapEnermy_69 = 69,
			MapEnermy_70 = 70,
			MapEnermy_71 = 71,
			MapEnermy_72 = 72,
			MapEnermy_73 = 73,
			MapEnermy_74 = 74,
			MapEnermy_75 = 75,
			MapEnermy_76 = 76,
			MapEnermy_77 = 77,
			MapEnermy_78 = 78,
			MapEnermy_79 = 79,
		}

        /// <summary>
        /// Holds the same names as rowIds in the same order, so rowNames[i] is the text form of the
        /// id whose row sits at Rows[i]. Keep the three lists aligned when editing.
        /// </summary>
        public string[] rowNames = {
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
		/// Filled once by the constructor. Lookups rely on its order matching rowIds, so inserting,
		/// removing or reordering entries at run time shifts every later row under the wrong id.
		/// </summary>
		public List<map_203_hellRow> Rows = new List<map_203_hellRow>();
		
		/// <summary>
		/// Returns the single shared table. Each call yields the same object, so changes made to
		/// its Rows are seen by every caller.
		/// </summary>
		public static map_203_hell Instance
		{
			get
			{
				return Nestedmap_203_hell.instance;	
			}
		}
		
		/// <summary>
		/// Holder type whose static readonly field the runtime initializes once under its
		/// type-initialization rules. This gives one instance without explicit locking.
		/// </summary>
		private class Nestedmap_203_hell
		{
			internal static readonly map_203_hell instance = new map_203_hell();
		}
		
		/// <summary>
		/// Each Rows.Add takes eight strings: the row name first, then seven values. The position
		/// of each call must equal the numeric value of the id named in its first argument.
		/// </summary>
		private map_203_hell()
		{
            // In the listed rows the sixth and seventh strings form back-to-back ranges, and the
            // eighth equals their width. For example, 1 to 250 gives 250, the next row starts at
            // 251 and runs to 500, again 250, and row 08 covers 1651 to 1700, which is 50. The
            // ranges continue this way up to 11780 in the last row.
            Rows.Add(new map_203_hellRow("MapEnermy_00","203","1","-1","1001","1","250","250"));
            Rows.Add(new map_203_hellRow("MapEnermy_01","203","1","-1","1002","251","500","250"));
            Rows.Add(new map_203_hellRow("MapEnermy_02","203","1","-1","1003","501","750","250"));
            Rows.Add(new map_203_hellRow("MapEnermy_03","203","1","-1","1004","751","950","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_04","203","1","-1","1005","951","1100","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_05","203","1","-1","1006","1101","1250","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_06","203","1","-1","1007","1251","1450","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_07","203","1","-1","1008","1451","1650","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_08","203","1","-1","1009","1651","1700","50"));
            Rows.Add(new map_203_hellRow("MapEnermy_09","203","1","-1","1010","1701","1900","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_10","203","1","-1","1011","1901","2100","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_11","203","1","-1","1012","2101","2300","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_12","203","1","-1","1013","2301","2500","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_13","203","1","-1","1016","2501","2750","250"));
            Rows.Add(new map_203_hellRow("MapEnermy_14","203","1","-1","1017","2751","3000","250"));
            Rows.Add(new map_203_hellRow("MapEnermy_15","203","1","-1","1018","3001","3250","250"));
            Rows.Add(new map_203_hellRow("MapEnermy_16","203","1","-1","1019","3251","3450","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_17","203","1","-1","1020","3451","3600","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_18","203","1","-1","1021","3601","3750","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_19","203","1","-1","1022","3751","3950","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_20","203","1","-1","1023","3951","4150","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_21","203","1","-1","1024","4151","4200","50"));
            Rows.Add(new map_203_hellRow("MapEnermy_22","203","1","-1","1025","4201","4400","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_23","203","1","-1","1026","4401","4600","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_24","203","1","-1","1027","4601","4800","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_25","203","1","-1","1028","4801","5000","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_26","203","1","-1","1051","5001","5100","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_27","203","1","-1","1032","5101","5200","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_28","203","1","-1","1063","5201","5300","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_29","203","1","-1","1091","5301","5350","50"));
            Rows.Add(new map_203_hellRow("MapEnermy_30","203","1","-1","1073","5351","5450","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_31","203","1","-1","1043","5451","5600","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_32","203","1","-1","1081","5601","5700","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_33","203","1","-1","1103","5701","5750","50"));
            Rows.Add(new map_203_hellRow("MapEnermy_34","203","1","-1","1111","5751","5850","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_35","203","1","-1","1046","5851","6000","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_36","203","1","-1","6003","6001","6100","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_37","203","1","-1","2001","6101","6120","20"));
            Rows.Add(new map_203_hellRow("MapEnermy_38","203","1","-1","4003","6121","6220","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_39","203","1","-1","1131","6221","6320","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_40","203","1","-1","5001","6321","6620","300"));
            Rows.Add(new map_203_hellRow("MapEnermy_41","203","1","-1","1121","6621","6640","20"));
            Rows.Add(new map_203_hellRow("MapEnermy_42","203","1","-1","3002","6641","6740","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_43","203","1","-1","4013","6741","6840","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_44","203","1","-1","1053","6841","6960","120"));
            Rows.Add(new map_203_hellRow("MapEnermy_45","203","1","-1","1031","6961","7080","120"));
            // From this row on, the third string rises row by row (5, 10, 15, up to 690 at row
            // 79). Earlier rows all hold 1 there, and the fourth string is -1 in every row.
            Rows.Add(new map_203_hellRow("MapEnermy_46","203","5","-1","1061","7081","7200","120"));
            Rows.Add(new map_203_hellRow("MapEnermy_47","203","10","-1","1092","7201","7270","70"));
            Rows.Add(new map_203_hellRow("MapEnermy_48","203","15","-1","1071","7271","7390","120"));
            Rows.Add(new map_203_hellRow("MapEnermy_49","203","20","-1","1042","7391","7560","170"));
            Rows.Add(new map_203_hellRow("MapEnermy_50","203","25","-1","1083","7561","7680","120"));
            Rows.Add(new map_203_hellRow("MapEnermy_51","203","30","-1","1101","7681","7750","70"));
            Rows.Add(new map_203_hellRow("MapEnermy_52","203","40","-1","1112","7751","7870","120"));
            Rows.Add(new map_203_hellRow("MapEnermy_53","203","50","-1","1045","7871","8040","170"));
            Rows.Add(new map_203_hellRow("MapEnermy_54","203","70","-1","6002","8041","8160","120"));
            Rows.Add(new map_203_hellRow("MapEnermy_55","203","90","-1","2002","8161","8200","40"));
            Rows.Add(new map_203_hellRow("MapEnermy_56","203","110","-1","4002","8201","8320","120"));
            Rows.Add(new map_203_hellRow("MapEnermy_57","203","130","-1","1132","8321","8440","120"));
            Rows.Add(new map_203_hellRow("MapEnermy_58","203","150","-1","5002","8441","8760","320"));
            Rows.Add(new map_203_hellRow("MapEnermy_59","203","170","-1","1122","8761","8800","40"));
            Rows.Add(new map_203_hellRow("MapEnermy_60","203","190","-1","3003","8801","8920","120"));
            Rows.Add(new map_203_hellRow("MapEnermy_61","203","210","-1","4012","8921","9040","120"));
            Rows.Add(new map_203_hellRow("MapEnermy_62","203","230","-1","1052","9041","9190","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_63","203","250","-1","1033","9191","9340","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_64","203","270","-1","1062","9341","9490","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_65","203","290","-1","1093","9491","9590","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_66","203","310","-1","1072","9591","9740","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_67","203","330","-1","1041","9741","9940","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_68","203","360","-1","1082","9941","10090","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_69","203","390","-1","1102","10091","10190","100"));
            Rows.Add(new map_203_hellRow("MapEnermy_70","203","420","-1","1113","10191","10340","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_71","203","450","-1","1044","10341","10540","200"));
            Rows.Add(new map_203_hellRow("MapEnermy_72","203","480","-1","6001","10541","10690","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_73","203","510","-1","2003","10691","10760","70"));
            Rows.Add(new map_203_hellRow("MapEnermy_74","203","540","-1","4001","10761","10910","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_75","203","570","-1","1133","10911","11060","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_76","203","600","-1","5003","11061","11410","350"));
            Rows.Add(new map_203_hellRow("MapEnermy_77","203","630","-1","1123","11411","11480","70"));
            Rows.Add(new map_203_hellRow("MapEnermy_78","203","660","-1","3001","11481","11630","150"));
            Rows.Add(new map_203_hellRow("MapEnermy_79","203","690","-1","4011","11631","11780","150"));
		}
		
		/// <summary>
		/// Interface-typed lookup by name. It gives the same row as GetRow(string), but as
		/// IGoogle2uRow for code that works across tables.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString) 
		{
			IGoogle2uRow res = null;
			try
			{
				// Enum.Parse is case-sensitive and also accepts numeric text. "MapEnermy_05" and
				// "5" both give index 5, while "mapenermy_05" fails. "100" parses to an undefined
				// value, and the list indexer then throws ArgumentOutOfRangeException, which is an
				// ArgumentException and lands in the catch below.
				res = (IGoogle2uRow)Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException) 
			{
				// Null, empty, unknown and out-of-range input all end here. Null raises
				// ArgumentNullException, which derives from ArgumentException. The method then
				// returns null, so callers must check the result.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return res;
		}
		
		/// <summary>
		/// Casts the id straight to an index. For any defined rowIds value this lands inside Rows
		/// because the constructor added exactly one row per value, in order.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID) 
		{
			IGoogle2uRow res = null;
			try
			{	
				res = (IGoogle2uRow)Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e) 
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return res;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(rowIds). It returns the concrete row class, so callers
		/// can read its members without casting.
		/// </summary>
		public map_203_hellRow GetRow(rowIds in_RowID)
		{
			map_203_hellRow res = null;
			try
			{	
				res = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e) 
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return res;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(string), with the same parsing rules. Unknown or
		/// out-of-range names are logged and give null.
		/// </summary>
		public map_203_hellRow GetRow(string in_RowString) 
		{
			map_203_hellRow res = null;
			try
			{
				res = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException) 
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return res;
		}

	}

    /// <summary>
    /// Row of seven integer columns built from text. The constructor accepts one more string than
    /// it stores, because the first argument, the row id, is not kept in any field.
    /// </summary>
    [System.Serializable]
    public class map_204Row : IGoogle2uRow
    {
        /// <summary>
        /// Public fields, so Unity's serializer can include them as the Serializable attribute
        /// allows. Each one stays 0 if its string failed to parse.
        /// </summary>
        public int _map_id;
        public int _level_min;
        public int _level_max;
        public int _enermy_id;
        public int _rate_min;
        public int _rate_max;
        public int _rate;
		
        /// <summary>
        /// Parses each column on its own. A bad value in one column is logged and leaves that field
        /// at 0 while the rest still load, so a partly broken row is still created and never
        /// throws.
        /// </summary>
        public map_204Row(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
        {
			int _map_id_tParse;
			// NumberStyles.Any with the invariant culture accepts signs, surrounding white space,
			// thousands separators and parentheses. For example, "-1" gives -1 and "1,000" gives
			// 1000, whatever the device's culture.
			if(int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _map_id_tParse))
			{
            	_map_id = _map_id_tParse;
			}
			else
			{
				// No exception is raised and no default other than the field's initial 0 is set.
				// Later columns are still parsed.
				Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			int _level_min_tParse;
			if(int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _level_min_tParse))
			{
            	_level_min = _level_min_tParse;
			}
			else
			{
				Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}
			int _level_max_tParse;
			if(int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _level_max_tParse))
			{
            	_level_max = _level_max_tParse;
			}
			else
			{
				Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}
			int _enermy_id_tParse;
			if(int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _enermy_id_tParse))
			{
            	_enermy_id = _enermy_id_tParse;
			}
			else
			{
				Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}
			int _rate_min_tParse;
			if(int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate_min_tParse))
			{
            	_rate_min = _rate_min_tParse;
			}
			else
			{
				Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			int _rate_max_tParse;
			if(int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate_max_tParse))
			{
            	_rate_max = _rate_max_tParse;
			}
			else
			{
				Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			int _rate_tParse;
			if(int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate_tParse))
			{
            	_rate = _rate_tParse;
			}
			else
			{
				Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}

		}
		private static Dictionary<string, int> vd;   
		
		/// <summary>
		/// Fixed at the seven stored columns. It matches the cases 0 to 6 in GetStringDataByIndex,
		/// so both must change together when a column is added.
		/// </summary>
		public int Length 
    	{
			get
			{
				return 7;
			}
    	}
		
		/// <summary>
		/// Read-only positional access. row[3] returns the fourth column as text, and any index
		/// outside 0 to 6 returns an empty string instead of throwing.
		/// </summary>
		public string this[int i]
		{
			get  
			{
				return GetStringDataByIndex(i);
			}
		}
        /// <summary>
        /// Column order is map_id, level_min, level_max, enermy_id, rate_min, rate_max, rate. An
        /// index with no case leaves result as string.Empty.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
			string result = string.Empty;
			switch(index)
			{
			case 0:
				result = _map_id.ToString();
				break;
			case 1:
				result = _level_min.ToString();
				break;
			case 2:
				result = _level_max.ToString();
				break;
			case 3:
				result = _enermy_id.ToString();
				break;
			case 4:
				result = _rate_min.ToString();
				break;
			case 5:
				result = _rate_max.ToString();
				break;
			case 6:
				result = _rate.ToString();
				break;
			}
			return result;
        }
        /// <summary>
        /// The name match is exact and case-sensitive and uses the names without the leading
        /// underscore. "rate" returns the rate column, while "Rate" or an unknown name returns an
        /// empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
			string result = string.Empty;
			switch(colID)
			{
			case "map_id":
				result = _map_id.ToString();
				break;
			case "level_min":
				result = _level_min.ToString();
				break;
			case "level_max":
				result = _level_max.ToString();
				break;
			case "enermy_id":
				result = _enermy_id.ToString();
				break;
			case "rate_min":
				result = _rate_min.ToString();
				break;
			case "rate_max":
				result = _rate_max.ToString();
				break;
			case "rate":
				result = _rate.ToString();
				break;
			}
			return result;
        }
        /// <summary>
        /// Builds one brace-wrapped pair per column in column order, each followed by a space. For
        /// example, it starts "{map_id : 203} {level_min : 1} " and ends with a trailing space
        /// after the rate pair.
        /// </summary>
        public override string ToString()
        {
            string tS = string.Empty;
            tS += "{map_id : " + _map_id.ToString() + "} ";
            tS += "{level_min : " + _level_min.ToString() + "} ";
            tS += "{level_max : " + _level_max.ToString() + "} ";
            tS += "{enermy_id : " + _enermy_id.ToString() + "} ";
            tS += "{rate_min : " + _rate_min.ToString() + "} ";
            tS += "{rate_max : " + _rate_max.ToString() + "} ";
            tS += "{rate : " + _rate.ToString() + "} ";
            return tS;
        }
    }
}
