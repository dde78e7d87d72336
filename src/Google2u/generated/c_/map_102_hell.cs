/*
 * Serves a fixed table of 80 rows, each built from eight string cells, through one lazily created
 * shared instance. The private constructor adds the rows in the same order as the rowIds
 * enumeration and rowNames, so an id's integer value is its index into Rows, and every lookup
 * depends on that. Lookups by enum value index Rows directly. Lookups by string first parse the
 * text against rowIds, and when parsing or indexing rejects it they log an error and return null.
 * Rows is a public, mutable list, so any change made to it is seen by every caller of Instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using UnityEngine;
namespace Google2u
{
	/// <summary>
	/// Instances come only through Instance, because the constructor is private and the nested
	/// holder class is the only code that calls it.
	/// </summary>
	public sealed class map_102_hell : IGoogle2uDB
	{
		/// <summary>
		/// Each member's integer value, 0 through 79, is the position of its row in Rows. Adding,
		/// removing or reordering a member without changing the constructor in step makes every
		/// lookup return the wrong row.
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
			}
		
		/// <summary>
		/// Holds the same names in the same order as rowIds, so rowNames[i] names Rows[i]. The
		/// lookup methods go through rowIds instead, so this array must be kept in step by hand.
		/// </summary>
		public string[] rowNames = new string[] { "MapEnermy_00", "MapEnermy_01", "MapEnermy_02", "MapEnermy_03", "MapEnermy_04", "MapEnermy_05", "MapEnermy_06", "MapEnermy_07", "MapEnermy_08", "MapEnermy_09", "MapEnermy_10", "MapEnermy_11", "MapEnermy_12", "MapEnermy_13", "MapEnermy_14", "MapEnermy_15", "MapEnermy_16", "MapEnermy_17", "MapEnermy_18", "MapEnermy_19", "MapEnermy_20", "MapEnermy_21", "MapEnermy_22", "MapEnermy_23", "MapEnermy_24", "MapEnermy_25", "MapEnermy_26", "MapEnermy_27", "MapEnermy_28", "MapEnermy_29", "MapEnermy_30", "MapEnermy_31", "MapEnermy_32", "MapEnermy_33", "MapEnermy_34", "MapEnermy_35", "MapEnermy_36", "MapEnermy_37", "MapEnermy_38", "MapEnermy_39", "MapEnermy_40", "MapEnermy_41", "MapEnermy_42", "MapEnermy_43", "MapEnermy_44", "MapEnermy_45", "MapEnermy_46", "MapEnermy_47", "MapEnermy_48", "MapEnermy_49", "MapEnermy_50", "MapEnermy_51", "MapEnermy_52", "MapEnermy_53", "MapEnermy_54", "MapEnermy_55", "MapEnermy_56", "MapEnermy_57", "MapEnermy_58", "MapEnermy_59", "MapEnermy_60", "MapEnermy_61", "MapEnermy_62", "MapEnermy_63", "MapEnermy_64", "MapEnermy_65", "MapEnermy_66", "MapEnermy_67", "MapEnermy_68", "MapEnermy_69", "MapEnermy_70", "MapEnermy_71", "MapEnermy_72", "MapEnermy_73", "MapEnermy_74", "MapEnermy_75", "MapEnermy_76", "MapEnermy_77", "MapEnermy_78", "MapEnermy_79" };


        /// <summary>
        /// Filled once by the constructor. Inserting or removing entries afterwards shifts the
        /// index-to-id mapping that every GetRow and GetGenRow overload relies on.
        /// </summary>
        public List<Google2u.map_102_hellRow> Rows = new List<Google2u.map_102_hellRow>();

        /// <summary>
        /// Holder class whose type initializer creates the single instance the first time the
        /// nested class is touched, which is the first read of Instance; the runtime runs that
        /// initializer once.
        /// </summary>
        private class Nestedmap_102_hell
        {
            /// <summary>
            /// The explicit static constructor keeps the type from being marked beforefieldinit, so
            /// the runtime does not build the table earlier than that first access.
            /// </summary>
            static Nestedmap_102_hell() { }
            internal static readonly Google2u.map_102_hell instance = new Google2u.map_102_hell();
        }

        /// <summary>
        /// Every caller shares this one object and its Rows list.
        /// </summary>
        public static Google2u.map_102_hell Instance
        {
            get { return Google2u.map_102_hell.Nestedmap_102_hell.instance; }
        }

        /// <summary>
        /// Rows are added strictly in rowIds order, and that order is what the index lookups rely
        /// on.
        /// </summary>
        private map_102_hell() 
		{ 
			// In every row the sixth and seventh cells mark a range, and the eighth cell equals
			// its width: 1 to 200 gives 200, and 1101 to 1150 gives 50. Each range starts one past
			// the previous row's end, so together they cover 1 to 11810 with no gaps. Keep both
			// properties when editing rows.
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_00", "102", "1", "-1", "1001", "1", "200", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_01", "102", "1", "-1", "1002", "201", "400", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_02", "102", "1", "-1", "1003", "401", "600", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_03", "102", "1", "-1", "1004", "601", "900", "300"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_04", "102", "1", "-1", "1005", "901", "1100", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_05", "102", "1", "-1", "1006", "1101", "1150", "50"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_06", "102", "1", "-1", "1007", "1151", "1250", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_07", "102", "1", "-1", "1008", "1251", "1350", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_08", "102", "1", "-1", "1009", "1351", "1550", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_09", "102", "1", "-1", "1010", "1551", "1650", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_10", "102", "1", "-1", "1011", "1651", "2150", "500"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_11", "102", "1", "-1", "1012", "2151", "2400", "250"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_12", "102", "1", "-1", "1013", "2401", "2650", "250"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_13", "102", "1", "-1", "1016", "2651", "2850", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_14", "102", "1", "-1", "1017", "2851", "3050", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_15", "102", "1", "-1", "1018", "3051", "3250", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_16", "102", "1", "-1", "1019", "3251", "3450", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_17", "102", "1", "-1", "1020", "3451", "3650", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_18", "102", "1", "-1", "1021", "3651", "3700", "50"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_19", "102", "1", "-1", "1022", "3701", "3800", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_20", "102", "1", "-1", "1023", "3801", "3900", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_21", "102", "1", "-1", "1024", "3901", "4100", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_22", "102", "1", "-1", "1025", "4101", "4200", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_23", "102", "1", "-1", "1026", "4201", "4700", "500"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_24", "102", "1", "-1", "1027", "4701", "4950", "250"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_25", "102", "1", "-1", "1028", "4951", "5200", "250"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_26", "102", "1", "-1", "1051", "5201", "5300", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_27", "102", "1", "-1", "1032", "5301", "5500", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_28", "102", "1", "-1", "1063", "5501", "5600", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_29", "102", "1", "-1", "1091", "5601", "5670", "70"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_30", "102", "1", "-1", "1073", "5671", "5770", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_31", "102", "1", "-1", "1043", "5771", "5870", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_32", "102", "1", "-1", "1081", "5871", "5970", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_33", "102", "1", "-1", "1103", "5971", "6040", "70"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_34", "102", "1", "-1", "1111", "6041", "6240", "200"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_35", "102", "1", "-1", "1046", "6241", "6340", "100"));
			// From this row on, the third cell rises (5, 10, 15 and so on up to 740), whereas rows
			// 00 to 35 all carry 1. The second cell is 102 and the fourth is -1 in every row.
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_36", "102", "5", "-1", "6003", "6341", "6410", "70"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_37", "102", "10", "-1", "2001", "6411", "6480", "70"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_38", "102", "15", "-1", "4003", "6481", "6550", "70"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_39", "102", "20", "-1", "1131", "6551", "6650", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_40", "102", "25", "-1", "5001", "6651", "6700", "50"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_41", "102", "30", "-1", "1121", "6701", "6770", "70"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_42", "102", "35", "-1", "3002", "6771", "6870", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_43", "102", "40", "-1", "4013", "6871", "6970", "100"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_44", "102", "45", "-1", "1053", "6971", "7090", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_45", "102", "50", "-1", "1031", "7091", "7310", "220"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_46", "102", "55", "-1", "1061", "7311", "7430", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_47", "102", "60", "-1", "1092", "7431", "7520", "90"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_48", "102", "65", "-1", "1071", "7521", "7640", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_49", "102", "70", "-1", "1042", "7641", "7760", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_50", "102", "75", "-1", "1083", "7761", "7880", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_51", "102", "80", "-1", "1101", "7881", "7970", "90"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_52", "102", "90", "-1", "1112", "7971", "8190", "220"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_53", "102", "100", "-1", "1045", "8191", "8310", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_54", "102", "120", "-1", "6002", "8311", "8400", "90"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_55", "102", "140", "-1", "2002", "8401", "8490", "90"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_56", "102", "160", "-1", "4002", "8491", "8580", "90"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_57", "102", "180", "-1", "1132", "8581", "8700", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_58", "102", "200", "-1", "5002", "8701", "8790", "90"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_59", "102", "220", "-1", "1122", "8791", "8880", "90"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_60", "102", "240", "-1", "3003", "8881", "9000", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_61", "102", "260", "-1", "4012", "9001", "9120", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_62", "102", "280", "-1", "1052", "9121", "9270", "150"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_63", "102", "300", "-1", "1033", "9271", "9520", "250"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_64", "102", "320", "-1", "1062", "9521", "9670", "150"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_65", "102", "340", "-1", "1093", "9671", "9790", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_66", "102", "360", "-1", "1072", "9791", "9940", "150"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_67", "102", "380", "-1", "1041", "9941", "10090", "150"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_68", "102", "410", "-1", "1082", "10091", "10240", "150"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_69", "102", "440", "-1", "1102", "10241", "10360", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_70", "102", "470", "-1", "1113", "10361", "10610", "250"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_71", "102", "500", "-1", "1044", "10611", "10760", "150"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_72", "102", "530", "-1", "6001", "10761", "10880", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_73", "102", "560", "-1", "2003", "10881", "11000", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_74", "102", "590", "-1", "4001", "11001", "11120", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_75", "102", "620", "-1", "1133", "11121", "11270", "150"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_76", "102", "650", "-1", "5003", "11271", "11390", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_77", "102", "680", "-1", "1123", "11391", "11510", "120"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_78", "102", "710", "-1", "3001", "11511", "11660", "150"));
			Rows.Add(new Google2u.map_102_hellRow("MapEnermy_79", "102", "740", "-1", "4011", "11661", "11810", "150"));
		}
		/// <summary>
		/// Enum.Parse is case-sensitive and also accepts numeric text. "5" returns the MapEnermy_05
		/// row, and comma-separated names are OR-ed together, so "MapEnermy_01, MapEnermy_02" gives
		/// row 3. Text such as "100" parses to value 100, and the list indexer then throws
		/// ArgumentOutOfRangeException. That exception, like the ArgumentNullException for null
		/// input, derives from ArgumentException, so both land in the catch below.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow ret = null;
			try
			{
				ret = Rows[(int)System.Enum.Parse(typeof(Google2u.map_102_hell.rowIds), in_RowString) ];
			}
			catch (ArgumentException) {
                // After logging, ret is still null, so callers must handle a null result.
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return ret;
		}
		/// <summary>
		/// Casts the id to its integer value and uses it as the list index. The result is typed as
		/// the interface, so callers that need the concrete row type use GetRow instead.
		/// </summary>
		public IGoogle2uRow GetGenRow(Google2u.map_102_hell.rowIds in_RowID)
		{
			IGoogle2uRow ret = null;
			try
			{
				ret = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException keyEx)
			{
                UnityEngine.Debug.LogError(in_RowID + " not found: " + keyEx.Message);
			}
			return ret;
		}
		/// <summary>
		/// Same index lookup as the enum GetGenRow, but returns the concrete row type so its
		/// members are reachable without a cast.
		/// </summary>
		public Google2u.map_102_hellRow GetRow(Google2u.map_102_hell.rowIds in_RowID)
		{
			Google2u.map_102_hellRow ret = null;
			try
			{
				ret = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException keyEx)
			{
                UnityEngine.Debug.LogError(in_RowID + " not found: " + keyEx.Message);
			}
			return ret;
		}
		/// <summary>
		/// Same parsing rules and null-on-failure result as the string GetGenRow, but returns the
		/// concrete row type.
		/// </summary>
		public Google2u.map_102_hellRow GetRow(string in_RowString)
		{
			Google2u.map_102_hellRow ret = null;
			try
			{
				ret = Rows[(int)System.Enum.Parse(typeof(Google2u.map_102_hell.rowIds), in_RowString) ];
			}
			catch (ArgumentException) {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return ret;
		}
	}
}
