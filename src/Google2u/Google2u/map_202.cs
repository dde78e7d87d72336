/*
 * Holds a fixed table of 80 rows for one map, built once as a lazily created singleton and looked
 * up by position. The private constructor adds rows in the same order as the rowIds enum and the
 * rowNames array, so an enum value cast to int is that row's index in Rows. Callers reach the
 * table through Instance. GetRow returns the typed row and GetGenRow returns the same row through
 * IGoogle2uRow, and each accepts either a rowIds value or its name as a string. Lookups that hit a
 * caught exception log it with Debug.LogError and return null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	public sealed class map_202 : IGoogle2uDB
	{
		/// <summary>
		/// Names of all 80 rows, in the order the constructor adds them and the rowIds enum numbers
		/// them; keep all three in step when adding or removing a row.
		/// </summary>
		public string[] rowNames = new string[] { "MapEnermy_00","MapEnermy_01","MapEnermy_02","MapEnermy_03","MapEnermy_04","MapEnermy_05","MapEnermy_06","MapEnermy_07","MapEnermy_08","MapEnermy_09","MapEnermy_10","MapEnermy_11","MapEnermy_12","MapEnermy_13","MapEnermy_14","MapEnermy_15","MapEnermy_16","MapEnermy_17","MapEnermy_18","MapEnermy_19","MapEnermy_20","MapEnermy_21","MapEnermy_22","MapEnermy_23","MapEnermy_24","MapEnermy_25","MapEnermy_26","MapEnermy_27","MapEnermy_28","MapEnermy_29","MapEnermy_30","MapEnermy_31","MapEnermy_32","MapEnermy_33","MapEnermy_34","MapEnermy_35","MapEnermy_36","MapEnermy_37","MapEnermy_38","MapEnermy_39","MapEnermy_40","MapEnermy_41","MapEnermy_42","MapEnermy_43","MapEnermy_44","MapEnermy_45","MapEnermy_46","MapEnermy_47","MapEnermy_48","MapEnermy_49","MapEnermy_50","MapEnermy_51","MapEnermy_52","MapEnermy_53","MapEnermy_54","MapEnermy_55","MapEnermy_56","MapEnermy_57","MapEnermy_58","MapEnermy_59","MapEnermy_60","MapEnermy_61","MapEnermy_62","MapEnermy_63","MapEnermy_64","MapEnermy_65","MapEnermy_66","MapEnermy_67","MapEnermy_68","MapEnermy_69","MapEnermy_70","MapEnermy_71","MapEnermy_72","MapEnermy_73","MapEnermy_74","MapEnermy_75","MapEnermy_76","MapEnermy_77","MapEnermy_78","MapEnermy_79"
		};
		
		/// <summary>
		/// Filled by the private constructor. The list is public, so outside code that adds,
		/// removes or reorders entries breaks the rule that the lookups rely on: a row's index
		/// equals its enum value.
		/// </summary>
		public List<map_202Row> Rows = new List<map_202Row>();
        /* Public properties */
        public static map_202 Instance
        {
            // The first read triggers the nested class's static initializer, which builds the
            // single shared map_202 and its 80 rows; later reads return that same object.
            get { return Nestedmap_202.instance; }
        }

        /// <summary>
        /// Looks a row up by its enum member name and returns it typed as the interface, or null
        /// when the name is rejected.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow row = null;
            try 
            {
                // This Enum.Parse overload is case-sensitive, so "mapenermy_00" fails. A numeric
                // string such as "5" also parses and selects Rows[5]. A null string or a numeric
                // string past the end such as "80" throws an ArgumentException subtype, so both
                // are caught below.
                row = Rows[(int)(Enum.Parse(typeof(rowIds),in_RowString))];
            }
            catch (System.ArgumentException) 
            {
              // row is still null at this point, so callers must check the result before using it.
              Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return row;
        }

        /// <summary>
        /// Same lookup as the string overload but with no parsing: the enum value is used directly
        /// as the list index.
        /// </summary>
        public IGoogle2uRow GetGenRow(map_202.rowIds in_RowID)
        {
            IGoogle2uRow row = null;
            try
            {
                // Works because the constructor adds rows in enum order; for example,
                // rowIds.MapEnermy_13 is 13 and selects the row whose fifth argument is "1016".
                row = Rows[(int) (in_RowID)];
            }
            catch (System.Collections.Generic.KeyNotFoundException ex)
            {
                Debug.LogError(in_RowID + " not found: " + ex.Message);
            }
            return row;
        }

		
		/// <summary>
		/// Typed counterpart of GetGenRow(rowIds): returns the concrete map_202Row at the enum's
		/// index.
		/// </summary>
		public map_202Row GetRow(map_202.rowIds in_RowID)
        {
            map_202Row row = null;
            try 
            {
                row = Rows[(int) (in_RowID)];
            }
            catch (System.Collections.Generic.KeyNotFoundException ex) 
            {
              Debug.LogError(in_RowID + " not found: " + ex.Message);
            }
            return row;
        }
        /// <summary>
        /// Typed counterpart of GetGenRow(string), with the same parsing rules and a null result
        /// when the name is rejected.
        /// </summary>
        public map_202Row GetRow(string in_RowString)
        {
            map_202Row row = null;
            try 
            {
                row = Rows[(int)(Enum.Parse(typeof(rowIds),in_RowString))];
            }
            catch (System.ArgumentException) 
            {
              Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return row;
        }
              

        /* Private constructor */
        private map_202()
		{
			

			// Rows must be added in rowIds order. In every row, the sixth and seventh arguments
			// form a closed range whose size is the eighth: here 1..250 holds 250 values, and the
			// next row starts at 251. Across all 80 rows these ranges run without gaps or overlaps
			// from 1 to 12350.
			Rows.Add(new map_202Row("MapEnermy_00", "202", "1", "-1", "1001", "1", "250", "250"));
			Rows.Add(new map_202Row("MapEnermy_01", "202", "1", "-1", "1002", "251", "500", "250"));
			Rows.Add(new map_202Row("MapEnermy_02", "202", "1", "-1", "1003", "501", "750", "250"));
			Rows.Add(new map_202Row("MapEnermy_03", "202", "1", "-1", "1004", "751", "1000", "250"));
			// Range width drops to 150 here: 1001..1150 holds 150 values, matching the last
			// argument.
			Rows.Add(new map_202Row("MapEnermy_04", "202", "1", "-1", "1005", "1001", "1150", "150"));
			Rows.Add(new map_202Row("MapEnermy_05", "202", "1", "-1", "1006", "1151", "1300", "150"));
			Rows.Add(new map_202Row("MapEnermy_06", "202", "1", "-1", "1007", "1301", "1450", "150"));
			Rows.Add(new map_202Row("MapEnermy_07", "202", "1", "-1", "1008", "1451", "1600", "150"));
			Rows.Add(new map_202Row("MapEnermy_08", "202", "1", "-1", "1009", "1601", "1750", "150"));
			Rows.Add(new map_202Row("MapEnermy_09", "202", "1", "-1", "1010", "1751", "1900", "150"));
			Rows.Add(new map_202Row("MapEnermy_10", "202", "1", "-1", "1011", "1901", "2150", "250"));
			Rows.Add(new map_202Row("MapEnermy_11", "202", "1", "-1", "1012", "2151", "2400", "250"));
			Rows.Add(new map_202Row("MapEnermy_12", "202", "1", "-1", "1013", "2401", "2650", "250"));
			Rows.Add(new map_202Row("MapEnermy_13", "202", "1", "-1", "1016", "2651", "2900", "250"));
			Rows.Add(new map_202Row("MapEnermy_14", "202", "1", "-1", "1017", "2901", "3150", "250"));
			Rows.Add(new map_202Row("MapEnermy_15", "202", "1", "-1", "1018", "3151", "3400", "250"));
			Rows.Add(new map_202Row("MapEnermy_16", "202", "1", "-1", "1019", "3401", "3650", "250"));
			Rows.Add(new map_202Row("MapEnermy_17", "202", "1", "-1", "1020", "3651", "3800", "150"));
			Rows.Add(new map_202Row("MapEnermy_18", "202", "1", "-1", "1021", "3801", "3950", "150"));
			Rows.Add(new map_202Row("MapEnermy_19", "202", "1", "-1", "1022", "3951", "4100", "150"));
			Rows.Add(new map_202Row("MapEnermy_20", "202", "1", "-1", "1023", "4101", "4250", "150"));
			Rows.Add(new map_202Row("MapEnermy_21", "202", "1", "-1", "1024", "4251", "4400", "150"));
			Rows.Add(new map_202Row("MapEnermy_22", "202", "1", "-1", "1025", "4401", "4550", "150"));
			Rows.Add(new map_202Row("MapEnermy_23", "202", "1", "-1", "1026", "4551", "4800", "250"));
			Rows.Add(new map_202Row("MapEnermy_24", "202", "1", "-1", "1027", "4801", "5050", "250"));
			Rows.Add(new map_202Row("MapEnermy_25", "202", "1", "-1", "1028", "5051", "5300", "250"));
			// From here the fifth arguments no longer rise in step with the row number, and range
			// widths vary between 50, 100 and 200; for example, 5301..5400 holds 100.
			Rows.Add(new map_202Row("MapEnermy_26", "202", "1", "-1", "1051", "5301", "5400", "100"));
			Rows.Add(new map_202Row("MapEnermy_27", "202", "1", "-1", "1032", "5401", "5600", "200"));
			Rows.Add(new map_202Row("MapEnermy_28", "202", "1", "-1", "1063", "5601", "5800", "200"));
			Rows.Add(new map_202Row("MapEnermy_29", "202", "1", "-1", "1091", "5801", "5900", "100"));
			Rows.Add(new map_202Row("MapEnermy_30", "202", "1", "-1", "1073", "5901", "6100", "200"));
			Rows.Add(new map_202Row("MapEnermy_31", "202", "1", "-1", "1043", "6101", "6200", "100"));
			Rows.Add(new map_202Row("MapEnermy_32", "202", "1", "-1", "1081", "6201", "6400", "200"));
			Rows.Add(new map_202Row("MapEnermy_33", "202", "1", "-1", "1103", "6401", "6500", "100"));
			Rows.Add(new map_202Row("MapEnermy_34", "202", "1", "-1", "1111", "6501", "6700", "200"));
			Rows.Add(new map_202Row("MapEnermy_35", "202", "1", "-1", "1046", "6701", "6800", "100"));
			Rows.Add(new map_202Row("MapEnermy_36", "202", "1", "-1", "6003", "6801", "6850", "50"));
			Rows.Add(new map_202Row("MapEnermy_37", "202", "1", "-1", "2001", "6851", "6950", "100"));
			Rows.Add(new map_202Row("MapEnermy_38", "202", "1", "-1", "4003", "6951", "7000", "50"));
			// The third argument leaves 1 here and rises in every later row, up to 950 in the last
			// one, while the ranges keep continuing from the previous row's end.
			Rows.Add(new map_202Row("MapEnermy_39", "202", "10", "-1", "1131", "7001", "7100", "100"));
			Rows.Add(new map_202Row("MapEnermy_40", "202", "20", "-1", "5001", "7101", "7150", "50"));
			Rows.Add(new map_202Row("MapEnermy_41", "202", "30", "-1", "1121", "7151", "7250", "100"));
			Rows.Add(new map_202Row("MapEnermy_42", "202", "40", "-1", "3002", "7251", "7450", "200"));
			Rows.Add(new map_202Row("MapEnermy_43", "202", "50", "-1", "4013", "7451", "7650", "200"));
			Rows.Add(new map_202Row("MapEnermy_44", "202", "70", "-1", "1053", "7651", "7750", "100"));
			Rows.Add(new map_202Row("MapEnermy_45", "202", "90", "-1", "1031", "7751", "7950", "200"));
			Rows.Add(new map_202Row("MapEnermy_46", "202", "110", "-1", "1061", "7951", "8150", "200"));
			Rows.Add(new map_202Row("MapEnermy_47", "202", "130", "-1", "1092", "8151", "8250", "100"));
			Rows.Add(new map_202Row("MapEnermy_48", "202", "150", "-1", "1071", "8251", "8450", "200"));
			Rows.Add(new map_202Row("MapEnermy_49", "202", "170", "-1", "1042", "8451", "8550", "100"));
			Rows.Add(new map_202Row("MapEnermy_50", "202", "190", "-1", "1083", "8551", "8750", "200"));
			Rows.Add(new map_202Row("MapEnermy_51", "202", "210", "-1", "1101", "8751", "8850", "100"));
			Rows.Add(new map_202Row("MapEnermy_52", "202", "230", "-1", "1112", "8851", "9050", "200"));
			Rows.Add(new map_202Row("MapEnermy_53", "202", "250", "-1", "1045", "9051", "9150", "100"));
			Rows.Add(new map_202Row("MapEnermy_54", "202", "270", "-1", "6002", "9151", "9200", "50"));
			Rows.Add(new map_202Row("MapEnermy_55", "202", "290", "-1", "2002", "9201", "9300", "100"));
			Rows.Add(new map_202Row("MapEnermy_56", "202", "310", "-1", "4002", "9301", "9350", "50"));
			Rows.Add(new map_202Row("MapEnermy_57", "202", "330", "-1", "1132", "9351", "9450", "100"));
			Rows.Add(new map_202Row("MapEnermy_58", "202", "360", "-1", "5002", "9451", "9500", "50"));
			Rows.Add(new map_202Row("MapEnermy_59", "202", "390", "-1", "1122", "9501", "9600", "100"));
			Rows.Add(new map_202Row("MapEnermy_60", "202", "420", "-1", "3003", "9601", "9800", "200"));
			Rows.Add(new map_202Row("MapEnermy_61", "202", "450", "-1", "4012", "9801", "10000", "200"));
			Rows.Add(new map_202Row("MapEnermy_62", "202", "480", "-1", "1052", "10001", "10100", "100"));
			Rows.Add(new map_202Row("MapEnermy_63", "202", "510", "-1", "1033", "10101", "10300", "200"));
			Rows.Add(new map_202Row("MapEnermy_64", "202", "540", "-1", "1062", "10301", "10500", "200"));
			Rows.Add(new map_202Row("MapEnermy_65", "202", "570", "-1", "1093", "10501", "10600", "100"));
			Rows.Add(new map_202Row("MapEnermy_66", "202", "600", "-1", "1072", "10601", "10800", "200"));
			Rows.Add(new map_202Row("MapEnermy_67", "202", "630", "-1", "1041", "10801", "10900", "100"));
			Rows.Add(new map_202Row("MapEnermy_68", "202", "660", "-1", "1082", "10901", "11100", "200"));
			Rows.Add(new map_202Row("MapEnermy_69", "202", "690", "-1", "1102", "11101", "11200", "100"));
			Rows.Add(new map_202Row("MapEnermy_70", "202", "720", "-1", "1113", "11201", "11400", "200"));
			Rows.Add(new map_202Row("MapEnermy_71", "202", "750", "-1", "1044", "11401", "11500", "100"));
			Rows.Add(new map_202Row("MapEnermy_72", "202", "780", "-1", "6001", "11501", "11550", "50"));
			Rows.Add(new map_202Row("MapEnermy_73", "202", "810", "-1", "2003", "11551", "11650", "100"));
			Rows.Add(new map_202Row("MapEnermy_74", "202", "840", "-1", "4001", "11651", "11700", "50"));
			Rows.Add(new map_202Row("MapEnermy_75", "202", "870", "-1", "1133", "11701", "11800", "100"));
			Rows.Add(new map_202Row("MapEnermy_76", "202", "900", "-1", "5003", "11801", "11850", "50"));
			Rows.Add(new map_202Row("MapEnermy_77", "202", "930", "-1", "1123", "11851", "11950", "100"));
			Rows.Add(new map_202Row("MapEnermy_78", "202", "940", "-1", "3001", "11951", "12150", "200"));
			// Last row: its range ends at 12350, the highest value in the table.
			Rows.Add(new map_202Row("MapEnermy_79", "202", "950", "-1", "4011", "12151", "12350", "200"));
		}



	    /* Private Nested class */
	    private class Nestedmap_202
	    {
		/* Explicit static constructor - to tell C# compiler
		 * not to mark type as before field init */
		    static Nestedmap_202() { }

		    /// <summary>
		    /// Built on first access to Nestedmap_202, which only Instance touches. The explicit
		    /// static constructor above keeps the runtime from running this initializer earlier.
		    /// </summary>
		    internal static readonly map_202 instance = new map_202 ();
	    }

		/// <summary>
		/// Each value equals the row's index in Rows and its position in rowNames; renaming a
		/// member changes which strings the string lookups accept.
		/// </summary>
		public enum rowIds {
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
			MapEnermy_79 = 79
		}
	}
}
