/*
 * Holds a fixed table of 80 rows, built once in code as a lazily created singleton, and looks rows
 * up either by an enumeration id or by the id's name. The private constructor fills Rows in the
 * same order as the rowIds values, so each id's numeric value is also its index into Rows. All
 * four lookup methods rely on that: they index the list directly rather than searching it. A bad
 * name in the string lookups is logged to Unity's console and yields null instead of an exception,
 * so callers must check the result.
 */
namespace Google2u
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Sealed and constructible only from inside, so Instance is the one way to reach the table.
    /// </summary>
    public sealed class map_302 : IGoogle2uDB
    {
        /// <summary>
        /// Row names in table order: entry i is the name of rowIds value i and of the row at
        /// Rows[i], e.g. rowNames[8] is MapEnermy_08. A row added or renamed has to change this
        /// array, the enum and the constructor together.
        /// </summary>
        public string[] rowNames = {"MapEnermy_00","MapEnermy_01","MapEnermy_02","MapEnermy_03","MapEnermy_04","MapEnermy_05","MapEnermy_06","MapEnermy_07","MapEnermy_08","MapEnermy_09","MapEnermy_10","MapEnermy_11","MapEnermy_12","MapEnermy_13","MapEnermy_14","MapEnermy_15","MapEnermy_16","MapEnermy_17","MapEnermy_18","MapEnermy_19","MapEnermy_20","MapEnermy_21","MapEnermy_22","MapEnermy_23","MapEnermy_24","MapEnermy_25","MapEnermy_26","MapEnermy_27","MapEnermy_28","MapEnermy_29","MapEnermy_30","MapEnermy_31","MapEnermy_32","MapEnermy_33","MapEnermy_34","MapEnermy_35","MapEnermy_36","MapEnermy_37","MapEnermy_38","MapEnermy_39","MapEnermy_40","MapEnermy_41","MapEnermy_42","MapEnermy_43","MapEnermy_44","MapEnermy_45","MapEnermy_46","MapEnermy_47","MapEnermy_48","MapEnermy_49","MapEnermy_50","MapEnermy_51","MapEnermy_52","MapEnermy_53","MapEnermy_54","MapEnermy_55","MapEnermy_56","MapEnermy_57","MapEnermy_58","MapEnermy_59","MapEnermy_60","MapEnermy_61","MapEnermy_62","MapEnermy_63","MapEnermy_64","MapEnermy_65","MapEnermy_66","MapEnermy_67","MapEnermy_68","MapEnermy_69","MapEnermy_70","MapEnermy_71","MapEnermy_72","MapEnermy_73","MapEnermy_74","MapEnermy_75","MapEnermy_76","MapEnermy_77","MapEnermy_78","MapEnermy_79"};
        /// <summary>
        /// Filled once by the constructor with 80 rows. The list is public and mutable, but the
        /// lookups below index it by enum value, so inserting, removing or reordering entries would
        /// make ids return the wrong row or run past the end.
        /// </summary>
        public List<map_302Row> Rows = new List<map_302Row>();


        /// <summary>
        /// Each member's value is its position in Rows, counting from 0 with no gaps, which is what
        /// lets the lookups cast an id straight to a list index. The names are also the strings the
        /// string overloads accept, matched case-sensitively by Enum.Parse.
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
        };

        /// <summary>
        /// Adds the rows in id order, so the first argument of the n-th call matches the rowIds
        /// member with value n; keeping that order is what makes index lookups correct. Every value
        /// is passed as a string, so any conversion is left to the row type.
        /// </summary>
        private map_302() 
        {
			// Across all 80 rows the sixth and seventh values form consecutive inclusive spans
			// that tile 1 to 12680 with no gaps or overlap, each starting one past the previous
			// end, and the eighth value is the span's width: here 250 - 1 + 1 = 250, on the next
			// row 500 - 251 + 1 = 250. The second value is 302 and the fourth is -1 in every row.
			Rows.Add(new map_302Row("MapEnermy_00", "302", "1", "-1", "1001", "1", "250", "250"));
			Rows.Add(new map_302Row("MapEnermy_01", "302", "1", "-1", "1002", "251", "500", "250"));
			Rows.Add(new map_302Row("MapEnermy_02", "302", "1", "-1", "1003", "501", "750", "250"));
			Rows.Add(new map_302Row("MapEnermy_03", "302", "1", "-1", "1004", "751", "1000", "250"));
			Rows.Add(new map_302Row("MapEnermy_04", "302", "1", "-1", "1005", "1001", "1200", "200"));
			Rows.Add(new map_302Row("MapEnermy_05", "302", "1", "-1", "1006", "1201", "1300", "100"));
			Rows.Add(new map_302Row("MapEnermy_06", "302", "1", "-1", "1007", "1301", "1400", "100"));
			Rows.Add(new map_302Row("MapEnermy_07", "302", "1", "-1", "1008", "1401", "1500", "100"));
			Rows.Add(new map_302Row("MapEnermy_08", "302", "1", "-1", "1009", "1501", "2750", "1250"));
			Rows.Add(new map_302Row("MapEnermy_09", "302", "1", "-1", "1010", "2751", "2900", "150"));
			Rows.Add(new map_302Row("MapEnermy_10", "302", "1", "-1", "1011", "2901", "3050", "150"));
			Rows.Add(new map_302Row("MapEnermy_11", "302", "1", "-1", "1012", "3051", "3300", "250"));
			Rows.Add(new map_302Row("MapEnermy_12", "302", "1", "-1", "1013", "3301", "3550", "250"));
			Rows.Add(new map_302Row("MapEnermy_13", "302", "1", "-1", "1016", "3551", "3800", "250"));
			Rows.Add(new map_302Row("MapEnermy_14", "302", "1", "-1", "1017", "3801", "4050", "250"));
			Rows.Add(new map_302Row("MapEnermy_15", "302", "1", "-1", "1018", "4051", "4300", "250"));
			Rows.Add(new map_302Row("MapEnermy_16", "302", "1", "-1", "1019", "4301", "4550", "250"));
			Rows.Add(new map_302Row("MapEnermy_17", "302", "1", "-1", "1020", "4551", "4750", "200"));
			Rows.Add(new map_302Row("MapEnermy_18", "302", "1", "-1", "1021", "4751", "4850", "100"));
			Rows.Add(new map_302Row("MapEnermy_19", "302", "1", "-1", "1022", "4851", "4950", "100"));
			Rows.Add(new map_302Row("MapEnermy_20", "302", "1", "-1", "1023", "4951", "5050", "100"));
			Rows.Add(new map_302Row("MapEnermy_21", "302", "1", "-1", "1024", "5051", "6300", "1250"));
			Rows.Add(new map_302Row("MapEnermy_22", "302", "1", "-1", "1025", "6301", "6450", "150"));
			Rows.Add(new map_302Row("MapEnermy_23", "302", "1", "-1", "1026", "6451", "6600", "150"));
			Rows.Add(new map_302Row("MapEnermy_24", "302", "1", "-1", "1027", "6601", "6850", "250"));
			Rows.Add(new map_302Row("MapEnermy_25", "302", "1", "-1", "1028", "6851", "7100", "250"));
			Rows.Add(new map_302Row("MapEnermy_26", "302", "1", "-1", "1051", "7101", "7220", "120"));
			Rows.Add(new map_302Row("MapEnermy_27", "302", "1", "-1", "1032", "7221", "7320", "100"));
			Rows.Add(new map_302Row("MapEnermy_28", "302", "1", "-1", "1063", "7321", "7420", "100"));
			Rows.Add(new map_302Row("MapEnermy_29", "302", "1", "-1", "1091", "7421", "7520", "100"));
			Rows.Add(new map_302Row("MapEnermy_30", "302", "1", "-1", "1073", "7521", "7620", "100"));
			Rows.Add(new map_302Row("MapEnermy_31", "302", "1", "-1", "1043", "7621", "7740", "120"));
			Rows.Add(new map_302Row("MapEnermy_32", "302", "1", "-1", "1081", "7741", "7840", "100"));
			Rows.Add(new map_302Row("MapEnermy_33", "302", "1", "-1", "1103", "7841", "7940", "100"));
			Rows.Add(new map_302Row("MapEnermy_34", "302", "1", "-1", "1111", "7941", "8040", "100"));
			Rows.Add(new map_302Row("MapEnermy_35", "302", "1", "-1", "1046", "8041", "8160", "120"));
			Rows.Add(new map_302Row("MapEnermy_36", "302", "1", "-1", "6003", "8161", "8260", "100"));
			Rows.Add(new map_302Row("MapEnermy_37", "302", "1", "-1", "2001", "8261", "8360", "100"));
			Rows.Add(new map_302Row("MapEnermy_38", "302", "1", "-1", "4003", "8361", "8460", "100"));
			Rows.Add(new map_302Row("MapEnermy_39", "302", "1", "-1", "1131", "8461", "8560", "100"));
			Rows.Add(new map_302Row("MapEnermy_40", "302", "1", "-1", "5001", "8561", "8660", "100"));
			Rows.Add(new map_302Row("MapEnermy_41", "302", "1", "-1", "1121", "8661", "8760", "100"));
			Rows.Add(new map_302Row("MapEnermy_42", "302", "1", "-1", "3002", "8761", "8860", "100"));
			Rows.Add(new map_302Row("MapEnermy_43", "302", "1", "-1", "4013", "8861", "8960", "100"));
			// Rows 00 to 43 all have 1 as their third value; from this row on it rises with every
			// row, from 20 up to 900 in the last.
			Rows.Add(new map_302Row("MapEnermy_44", "302", "20", "-1", "1053", "8961", "9080", "120"));
			Rows.Add(new map_302Row("MapEnermy_45", "302", "40", "-1", "1031", "9081", "9180", "100"));
			Rows.Add(new map_302Row("MapEnermy_46", "302", "60", "-1", "1061", "9181", "9280", "100"));
			Rows.Add(new map_302Row("MapEnermy_47", "302", "80", "-1", "1092", "9281", "9380", "100"));
			Rows.Add(new map_302Row("MapEnermy_48", "302", "100", "-1", "1071", "9381", "9480", "100"));
			Rows.Add(new map_302Row("MapEnermy_49", "302", "120", "-1", "1042", "9481", "9600", "120"));
			Rows.Add(new map_302Row("MapEnermy_50", "302", "140", "-1", "1083", "9601", "9700", "100"));
			Rows.Add(new map_302Row("MapEnermy_51", "302", "160", "-1", "1101", "9701", "9800", "100"));
			Rows.Add(new map_302Row("MapEnermy_52", "302", "180", "-1", "1112", "9801", "9900", "100"));
			Rows.Add(new map_302Row("MapEnermy_53", "302", "200", "-1", "1045", "9901", "10020", "120"));
			Rows.Add(new map_302Row("MapEnermy_54", "302", "220", "-1", "6002", "10021", "10120", "100"));
			Rows.Add(new map_302Row("MapEnermy_55", "302", "240", "-1", "2002", "10121", "10220", "100"));
			Rows.Add(new map_302Row("MapEnermy_56", "302", "260", "-1", "4002", "10221", "10320", "100"));
			Rows.Add(new map_302Row("MapEnermy_57", "302", "280", "-1", "1132", "10321", "10420", "100"));
			Rows.Add(new map_302Row("MapEnermy_58", "302", "310", "-1", "5002", "10421", "10520", "100"));
			Rows.Add(new map_302Row("MapEnermy_59", "302", "340", "-1", "1122", "10521", "10620", "100"));
			Rows.Add(new map_302Row("MapEnermy_60", "302", "370", "-1", "3003", "10621", "10720", "100"));
			Rows.Add(new map_302Row("MapEnermy_61", "302", "400", "-1", "4012", "10721", "10820", "100"));
			Rows.Add(new map_302Row("MapEnermy_62", "302", "430", "-1", "1052", "10821", "10940", "120"));
			Rows.Add(new map_302Row("MapEnermy_63", "302", "460", "-1", "1033", "10941", "11040", "100"));
			Rows.Add(new map_302Row("MapEnermy_64", "302", "490", "-1", "1062", "11041", "11140", "100"));
			Rows.Add(new map_302Row("MapEnermy_65", "302", "520", "-1", "1093", "11141", "11240", "100"));
			Rows.Add(new map_302Row("MapEnermy_66", "302", "550", "-1", "1072", "11241", "11340", "100"));
			Rows.Add(new map_302Row("MapEnermy_67", "302", "580", "-1", "1041", "11341", "11460", "120"));
			Rows.Add(new map_302Row("MapEnermy_68", "302", "610", "-1", "1082", "11461", "11560", "100"));
			Rows.Add(new map_302Row("MapEnermy_69", "302", "640", "-1", "1102", "11561", "11660", "100"));
			Rows.Add(new map_302Row("MapEnermy_70", "302", "670", "-1", "1113", "11661", "11760", "100"));
			Rows.Add(new map_302Row("MapEnermy_71", "302", "700", "-1", "1044", "11761", "11880", "120"));
			Rows.Add(new map_302Row("MapEnermy_72", "302", "730", "-1", "6001", "11881", "11980", "100"));
			Rows.Add(new map_302Row("MapEnermy_73", "302", "760", "-1", "2003", "11981", "12080", "100"));
			Rows.Add(new map_302Row("MapEnermy_74", "302", "790", "-1", "4001", "12081", "12180", "100"));
			Rows.Add(new map_302Row("MapEnermy_75", "302", "820", "-1", "1133", "12181", "12280", "100"));
			Rows.Add(new map_302Row("MapEnermy_76", "302", "850", "-1", "5003", "12281", "12380", "100"));
			Rows.Add(new map_302Row("MapEnermy_77", "302", "880", "-1", "1123", "12381", "12480", "100"));
			Rows.Add(new map_302Row("MapEnermy_78", "302", "890", "-1", "3001", "12481", "12580", "100"));
			Rows.Add(new map_302Row("MapEnermy_79", "302", "900", "-1", "4011", "12581", "12680", "100"));

		}
        
        /// <summary>
        /// Returns the single shared table. The first read triggers construction of all 80 rows,
        /// and later reads return the same object.
        /// </summary>
        public static map_302 Instance
        {

            get
            {
                return Nestedmap_302.instance;
            }

        }
        /// <summary>
        /// Holder for the instance: the runtime runs a type's static initializers once, on first
        /// use, and guarantees that across threads, so the table is built lazily and only once
        /// without explicit locking.
        /// </summary>
        private class Nestedmap_302
        {
            /// <summary>
            /// An explicit static constructor stops the type from being marked beforefieldinit, so
            /// the field below is initialized on first access rather than at an earlier,
            /// unspecified time.
            /// </summary>
            static Nestedmap_302() { }
            internal static readonly map_302 instance = new map_302();
        }

        /// <summary>
        /// Looks a row up by the text of its id and returns it through the row interface; an
        /// unknown name logs an error and returns null.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow temp = null;
		    try 
            {
			    // Enum.Parse turns the name into its rowIds value, whose integer is the list
			    // index. It is case-sensitive and also accepts numeric text, so "5" yields row 5.
			    // A number outside 0 to 79 parses, but the list indexer then throws
			    // ArgumentOutOfRangeException, which derives from ArgumentException and reaches
			    // the same catch; null input raises ArgumentNullException, also an
			    // ArgumentException.
			    temp = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
		    catch(System.ArgumentException e)
            {
                // Logging instead of rethrowing means the caller only sees the null below.
                UnityEngine.Debug.LogError(in_RowString +" is not a member of the rowIds enumeration.");
            }
		    return temp;
        }

        /// <summary>
        /// Looks a row up by id: the enum value is used directly as the list position, so
        /// MapEnermy_08 (value 8) returns the ninth row added by the constructor.
        /// </summary>
        public IGoogle2uRow GetGenRow(map_302.rowIds in_RowID)
        {
	        IGoogle2uRow temp = null;
	        try 
            {
		        temp =  Rows[(int)in_RowID];
            }
	        catch(System.Collections.Generic.KeyNotFoundException e)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: "+e.Message);
            }
	        return temp;
        }

		/// <summary>
		/// Same lookup as the id overload of GetGenRow, but typed as map_302Row so callers need no
		/// cast.
		/// </summary>
		public map_302Row GetRow(map_302.rowIds in_RowID)
		{
			map_302Row temp = null;
			try 
            {
				temp =  Rows[(int)in_RowID];
            }
			catch(System.Collections.Generic.KeyNotFoundException e)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: "+e.Message);
            }
			return temp;
		}

		/// <summary>
		/// String counterpart of the id overload. It parses the name as GetGenRow(string) does,
		/// with the same error log and null result on failure, and returns the concrete row type.
		/// </summary>
		public map_302Row GetRow(string in_RowString)
		{
			map_302Row temp = null;
			try 
            {
				temp = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
			catch(System.ArgumentException e)
            {
                UnityEngine.Debug.LogError(in_RowString +" is not a member of the rowIds enumeration.");
            }
			return temp;
		}
    }
}
