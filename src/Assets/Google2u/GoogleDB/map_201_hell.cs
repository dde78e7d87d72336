/*
 * Holds one fixed table of 80 rows, built once as a lazily created singleton and looked up by enum
 * member or by member name. The private constructor fills Rows in enum order, so a rowIds value
 * cast to int is that row's index in the list; this order is the only link between ids and rows.
 * The singleton holder's static initialiser runs the constructor on the first read of Instance.
 * All four lookups index Rows by that integer. On a failure they log through Unity's
 * Debug.LogError and return null rather than throwing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Google2u
{
	public sealed class map_201_hell : IGoogle2uDB
	{
		/// <summary>
		/// Order matters here: each member's implicit value, 0 to 79, is used directly as an index
		/// into Rows. Adding, removing or reordering members without changing the constructor to
		/// match would make lookups return the wrong row.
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
		/// Lists the same 80 names in the same order as rowIds, so rowNames[(int)id] equals
		/// id.ToString(). None of the methods shown here read it.
		/// </summary>
		public string[] rowNames = new string[]{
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
		/// Public and mutable. Inserting or removing entries after construction shifts the indexes
		/// the lookups depend on, so every row would no longer match its enum member.
		/// </summary>
		public List<map_201_hellRow> Rows = new List<map_201_hellRow>();
		/// <summary>
		/// Private, so rows are only ever built once, through the nested holder below. Every row
		/// passes the values as strings, and the row type converts them. In all rows the second
		/// value is 201 and the fourth is -1. The sixth and seventh values form back-to-back ranges
		/// covering 1 to 11820. Each row starts one above the previous row's seventh value, and the
		/// eighth value equals seventh minus sixth plus one.
		/// </summary>
		private map_201_hell()
		{
			// Worked example of the range pattern: 1 to 200 gives 200 - 1 + 1 = 200. The next row
			// then starts at 201.
			Rows.Add(new map_201_hellRow("MapEnermy_00","201","1","-1","1001","1","200","200"));
			Rows.Add(new map_201_hellRow("MapEnermy_01","201","1","-1","1002","201","400","200"));
			Rows.Add(new map_201_hellRow("MapEnermy_02","201","1","-1","1003","401","600","200"));
			Rows.Add(new map_201_hellRow("MapEnermy_03","201","1","-1","1004","601","700","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_04","201","1","-1","1005","701","900","200"));
			// A zero-width entry: 901 to 900 gives 900 - 901 + 1 = 0. The following row therefore
			// starts at 901 again. Rows 09, 18 and 22 follow the same pattern.
			Rows.Add(new map_201_hellRow("MapEnermy_05","201","1","-1","1006","901","900","0"));
			Rows.Add(new map_201_hellRow("MapEnermy_06","201","1","-1","1007","901","1800","900"));
			Rows.Add(new map_201_hellRow("MapEnermy_07","201","1","-1","1008","1801","2700","900"));
			Rows.Add(new map_201_hellRow("MapEnermy_08","201","1","-1","1009","2701","2750","50"));
			Rows.Add(new map_201_hellRow("MapEnermy_09","201","1","-1","1010","2751","2750","0"));
			Rows.Add(new map_201_hellRow("MapEnermy_10","201","1","-1","1011","2751","2950","200"));
			Rows.Add(new map_201_hellRow("MapEnermy_11","201","1","-1","1012","2951","3050","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_12","201","1","-1","1013","3051","3150","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_13","201","1","-1","1016","3151","3350","200"));
			Rows.Add(new map_201_hellRow("MapEnermy_14","201","1","-1","1017","3351","3550","200"));
			Rows.Add(new map_201_hellRow("MapEnermy_15","201","1","-1","1018","3551","3750","200"));
			Rows.Add(new map_201_hellRow("MapEnermy_16","201","1","-1","1019","3751","3950","200"));
			Rows.Add(new map_201_hellRow("MapEnermy_17","201","1","-1","1020","3951","4150","200"));
			Rows.Add(new map_201_hellRow("MapEnermy_18","201","1","-1","1021","4151","4150","0"));
			Rows.Add(new map_201_hellRow("MapEnermy_19","201","1","-1","1022","4151","5050","900"));
			Rows.Add(new map_201_hellRow("MapEnermy_20","201","1","-1","1023","5051","5950","900"));
			Rows.Add(new map_201_hellRow("MapEnermy_21","201","1","-1","1024","5951","6000","50"));
			Rows.Add(new map_201_hellRow("MapEnermy_22","201","1","-1","1025","6001","6000","0"));
			Rows.Add(new map_201_hellRow("MapEnermy_23","201","1","-1","1026","6001","6200","200"));
			Rows.Add(new map_201_hellRow("MapEnermy_24","201","1","-1","1027","6201","6300","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_25","201","1","-1","1028","6301","6400","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_26","201","1","-1","1051","6401","6500","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_27","201","1","-1","1032","6501","6550","50"));
			Rows.Add(new map_201_hellRow("MapEnermy_28","201","1","-1","1063","6551","6650","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_29","201","1","-1","1091","6651","6720","70"));
			Rows.Add(new map_201_hellRow("MapEnermy_30","201","1","-1","1073","6721","6820","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_31","201","1","-1","1043","6821","6870","50"));
			Rows.Add(new map_201_hellRow("MapEnermy_32","201","1","-1","1081","6871","6970","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_33","201","1","-1","1103","6971","7070","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_34","201","1","-1","1111","7071","7120","50"));
			Rows.Add(new map_201_hellRow("MapEnermy_35","201","1","-1","1046","7121","7170","50"));
			Rows.Add(new map_201_hellRow("MapEnermy_36","201","1","-1","6003","7171","7240","70"));
			Rows.Add(new map_201_hellRow("MapEnermy_37","201","1","-1","2001","7241","7390","150"));
			Rows.Add(new map_201_hellRow("MapEnermy_38","201","1","-1","4003","7391","7440","50"));
			Rows.Add(new map_201_hellRow("MapEnermy_39","201","1","-1","1131","7441","7540","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_40","201","1","-1","5001","7541","7610","70"));
			Rows.Add(new map_201_hellRow("MapEnermy_41","201","1","-1","1121","7611","7680","70"));
			Rows.Add(new map_201_hellRow("MapEnermy_42","201","1","-1","3002","7681","7750","70"));
			Rows.Add(new map_201_hellRow("MapEnermy_43","201","1","-1","4013","7751","7800","50"));
			Rows.Add(new map_201_hellRow("MapEnermy_44","201","1","-1","1053","7801","7920","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_45","201","1","-1","1031","7921","7990","70"));
			// From this row on, the third value rises in steps: 5, 10, 15 and so on up to 690 at
			// row 79. The 46 rows before this one all have 1.
			Rows.Add(new map_201_hellRow("MapEnermy_46","201","5","-1","1061","7991","8110","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_47","201","10","-1","1092","8111","8200","90"));
			Rows.Add(new map_201_hellRow("MapEnermy_48","201","15","-1","1071","8201","8320","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_49","201","20","-1","1042","8321","8390","70"));
			Rows.Add(new map_201_hellRow("MapEnermy_50","201","25","-1","1083","8391","8510","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_51","201","30","-1","1101","8511","8630","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_52","201","40","-1","1112","8631","8700","70"));
			Rows.Add(new map_201_hellRow("MapEnermy_53","201","50","-1","1045","8701","8770","70"));
			Rows.Add(new map_201_hellRow("MapEnermy_54","201","70","-1","6002","8771","8860","90"));
			Rows.Add(new map_201_hellRow("MapEnermy_55","201","90","-1","2002","8861","8980","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_56","201","110","-1","4002","8981","9050","70"));
			Rows.Add(new map_201_hellRow("MapEnermy_57","201","130","-1","1132","9051","9170","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_58","201","150","-1","5002","9171","9260","90"));
			Rows.Add(new map_201_hellRow("MapEnermy_59","201","170","-1","1122","9261","9350","90"));
			Rows.Add(new map_201_hellRow("MapEnermy_60","201","190","-1","3003","9351","9440","90"));
			Rows.Add(new map_201_hellRow("MapEnermy_61","201","210","-1","4012","9441","9530","90"));
			Rows.Add(new map_201_hellRow("MapEnermy_62","201","230","-1","1052","9531","9680","150"));
			Rows.Add(new map_201_hellRow("MapEnermy_63","201","250","-1","1033","9681","9780","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_64","201","270","-1","1062","9781","9900","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_65","201","290","-1","1093","9901","10020","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_66","201","310","-1","1072","10021","10170","150"));
			Rows.Add(new map_201_hellRow("MapEnermy_67","201","330","-1","1041","10171","10270","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_68","201","360","-1","1082","10271","10420","150"));
			Rows.Add(new map_201_hellRow("MapEnermy_69","201","390","-1","1102","10421","10570","150"));
			Rows.Add(new map_201_hellRow("MapEnermy_70","201","420","-1","1113","10571","10690","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_71","201","450","-1","1044","10691","10790","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_72","201","480","-1","6001","10791","10940","150"));
			Rows.Add(new map_201_hellRow("MapEnermy_73","201","510","-1","2003","10941","11090","150"));
			Rows.Add(new map_201_hellRow("MapEnermy_74","201","540","-1","4001","11091","11190","100"));
			Rows.Add(new map_201_hellRow("MapEnermy_75","201","570","-1","1133","11191","11340","150"));
			Rows.Add(new map_201_hellRow("MapEnermy_76","201","600","-1","5003","11341","11460","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_77","201","630","-1","1123","11461","11580","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_78","201","660","-1","3001","11581","11700","120"));
			Rows.Add(new map_201_hellRow("MapEnermy_79","201","690","-1","4011","11701","11820","120"));
		}
		/// <summary>
		/// Holder for the single instance. Nesting it means the constructor runs when this type is
		/// first touched, which only Instance does. Loading the outer class does not trigger it.
		/// </summary>
		private class Nestedmap_201_hell
		{
			/// <summary>
			/// The explicit static constructor, even empty, stops the C# compiler from marking the
			/// type beforefieldinit. As a result, instance is created exactly at the first access,
			/// not at some earlier point the runtime chooses.
			/// </summary>
			static Nestedmap_201_hell()
			{
			}
			internal static readonly map_201_hell instance = new map_201_hell();
		}
		/// <summary>
		/// Every caller shares this one object and its Rows list, so changes made through one
		/// reference are seen by all.
		/// </summary>
		public static map_201_hell Instance
		{
			get
			{
				return Nestedmap_201_hell.instance;
			}
		}
		/// <summary>
		/// Enum.Parse is case-sensitive and also accepts numeric text. "MapEnermy_03" maps to 3 and
		/// returns Rows[3], while "mapenermy_03", an empty string or null throw ArgumentException
		/// or a subclass and are logged. The string "100" parses to an undefined member; Rows[100]
		/// then throws ArgumentOutOfRangeException, which also derives from ArgumentException, so
		/// it is logged the same way.
		/// </summary>
		public IGoogle2uRow GetGenRow (string in_RowString)
        {
            IGoogle2uRow row = null;
            try
            {
                rowIds id = (map_201_hell.rowIds) System.Enum.Parse(typeof(map_201_hell.rowIds), in_RowString);
                row = Rows[(int)id];
            }
            catch (System.ArgumentException) 
            {
                 UnityEngine.Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
            }            
            // Null whenever the lookup failed, so callers must check before using the row.
            return row;
        }
        /// <summary>
        /// Indexes Rows directly by the member's integer value. The result is returned as the
        /// IGoogle2uRow interface, so callers needing the concrete row type should use GetRow.
        /// </summary>
        public IGoogle2uRow GetGenRow (rowIds in_RowID)
        {
            IGoogle2uRow row = null;
            try
            {
                row = Rows[(int)in_RowID];
            }
            catch (System.Collections.Generic.KeyNotFoundException ex) 
            {
                 UnityEngine.Debug.LogError (in_RowID + " not found: "+ ex.Message );
            }            
            return row;
        }
		/// <summary>
		/// Same lookup as the rowIds overload of GetGenRow, but typed as map_201_hellRow so no cast
		/// is needed.
		/// </summary>
		public map_201_hellRow GetRow (rowIds in_RowID)
		{
			map_201_hellRow row = null;
			try
			{
				row = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException ex) 
			{
				UnityEngine.Debug.LogError (in_RowID + " not found: "+ ex.Message );
			}			
			return row;
		}
		/// <summary>
		/// Same parse-then-index path as the string overload of GetGenRow, with the same outcomes
		/// for bad, null or numeric input. Only the return type differs.
		/// </summary>
		public map_201_hellRow GetRow (string in_RowString)
		{
			map_201_hellRow row = null;
			try
			{
				map_201_hell.rowIds id = (map_201_hell.rowIds) System.Enum.Parse(typeof(map_201_hell.rowIds), in_RowString);
				row = Rows[(int)id];
			}
			catch (System.ArgumentException) 
			{
				UnityEngine.Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}			
			return row;
		}
	}
}
