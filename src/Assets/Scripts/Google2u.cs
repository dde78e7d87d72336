/*
 * Holds a fixed table of 80 rows for map_101_hell, plus a row type, map_102Row, that turns seven
 * text cells into integers. map_101_hell builds one instance on first use of Instance. Its private
 * constructor fills Rows in the same order as the rowIds enum, so a rowIds value or its name
 * converts straight to a list index. Lookups by name go through Enum.Parse and report failures
 * with Debug.LogError instead of throwing. map_102Row keeps its seven parsed values in public
 * fields and returns them as strings by position, by column name or all together.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Google2u
{
    public sealed class map_101_hell : IGoogle2uDB
    {
      /// <summary>
      /// Members take the values 0 through 79 in declaration order, and each value is also the
      /// index of the same-named row in Rows. Inserting or reordering a member without doing the
      /// same to the Add calls makes lookups return the wrong row.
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
        /// Private, so the instance comes only from Nestedmap_101_hell. The order of the Add calls
        /// is the index contract: row k must carry the name of rowIds member k, because every
        /// lookup indexes Rows by the enum's integer value rather than searching by name.
        /// </summary>
        private map_101_hell() {

            // Each row passes eight strings: the row name, then seven values. Across all 80 rows
            // the sixth and seventh values form back-to-back inclusive ranges starting at 1, and
            // the eighth value is the range width. Here 230 - 1 + 1 = 230, and the next row starts
            // at 231.
            Rows.Add( new map_101_hellRow( "MapEnermy_00", "101", "1", "-1", "1001", "1", "230", "230" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_01", "101", "1", "-1", "1002", "231", "460", "230" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_02", "101", "1", "-1", "1003", "461", "690", "230" ));

            // A wider band: 990 - 691 + 1 = 300, which matches the last value. The next row begins
            // at 991, one past this end, so changing a width means shifting every later range.
            Rows.Add( new map_101_hellRow( "MapEnermy_03", "101", "1", "-1", "1004", "691", "990", "300" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_04", "101", "1", "-1", "1005", "991", "1190", "200" ));

            // A narrow band: 1240 - 1191 + 1 = 50.
            Rows.Add( new map_101_hellRow( "MapEnermy_05", "101", "1", "-1", "1006", "1191", "1240", "50" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_06", "101", "1", "-1", "1007", "1241", "1340", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_07", "101", "1", "-1", "1008", "1341", "1440", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_08", "101", "1", "-1", "1009", "1441", "1640", "200" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_09", "101", "1", "-1", "1010", "1641", "1740", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_10", "101", "1", "-1", "1011", "1741", "2040", "300" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_11", "101", "1", "-1", "1012", "2041", "2290", "250" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_12", "101", "1", "-1", "1013", "2291", "2540", "250" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_13", "101", "1", "-1", "1016", "2541", "2770", "230" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_14", "101", "1", "-1", "1017", "2771", "3000", "230" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_15", "101", "1", "-1", "1018", "3001", "3230", "230" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_16", "101", "1", "-1", "1019", "3231", "3450", "220" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_17", "101", "1", "-1", "1020", "3451", "3650", "200" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_18", "101", "1", "-1", "1021", "3651", "3700", "50" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_19", "101", "1", "-1", "1022", "3701", "3800", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_20", "101", "1", "-1", "1023", "3801", "3900", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_21", "101", "1", "-1", "1024", "3901", "4100", "200" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_22", "101", "1", "-1", "1025", "4101", "4200", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_23", "101", "1", "-1", "1026", "4201", "4500", "300" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_24", "101", "1", "-1", "1027", "4501", "4750", "250" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_25", "101", "1", "-1", "1028", "4751", "5000", "250" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_26", "101", "1", "-1", "1051", "5001", "5200", "200" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_27", "101", "1", "-1", "1032", "5201", "5300", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_28", "101", "1", "-1", "1063", "5301", "5400", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_29", "101", "1", "-1", "1091", "5401", "5500", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_30", "101", "1", "-1", "1073", "5501", "5600", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_31", "101", "1", "-1", "1043", "5601", "5700", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_32", "101", "1", "-1", "1081", "5701", "5800", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_33", "101", "1", "-1", "1103", "5801", "5900", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_34", "101", "1", "-1", "1111", "5901", "6000", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_35", "101", "1", "-1", "1046", "6001", "6100", "100" ));

            // From this row on, the third value rises from 1 and never decreases in later rows.
            // The fourth value is -1 in every row of the table.
            Rows.Add( new map_101_hellRow( "MapEnermy_36", "101", "5", "-1", "6003", "6101", "6200", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_37", "101", "10", "-1", "2001", "6201", "6300", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_38", "101", "15", "-1", "4003", "6301", "6400", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_39", "101", "20", "-1", "1131", "6401", "6500", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_40", "101", "25", "-1", "5001", "6501", "6600", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_41", "101", "30", "-1", "1121", "6601", "6700", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_42", "101", "35", "-1", "3002", "6701", "6800", "100" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_43", "101", "40", "-1", "4013", "6801", "6900", "100" ));

            // Band width steps to 120 for rows 44 through 61, for example 7020 - 6901 + 1 = 120.
            Rows.Add( new map_101_hellRow( "MapEnermy_44", "101", "45", "-1", "1053", "6901", "7020", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_45", "101", "50", "-1", "1031", "7021", "7140", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_46", "101", "55", "-1", "1061", "7141", "7260", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_47", "101", "60", "-1", "1092", "7261", "7380", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_48", "101", "65", "-1", "1071", "7381", "7500", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_49", "101", "70", "-1", "1042", "7501", "7620", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_50", "101", "75", "-1", "1083", "7621", "7740", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_51", "101", "80", "-1", "1101", "7741", "7860", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_52", "101", "90", "-1", "1112", "7861", "7980", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_53", "101", "100", "-1", "1045", "7981", "8100", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_54", "101", "120", "-1", "6002", "8101", "8220", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_55", "101", "140", "-1", "2002", "8221", "8340", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_56", "101", "160", "-1", "4002", "8341", "8460", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_57", "101", "180", "-1", "1132", "8461", "8580", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_58", "101", "200", "-1", "5002", "8581", "8700", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_59", "101", "220", "-1", "1122", "8701", "8820", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_60", "101", "240", "-1", "3003", "8821", "8940", "120" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_61", "101", "260", "-1", "4012", "8941", "9060", "120" ));

            // Rows 62 through 79 use width 150, starting with 9210 - 9061 + 1 = 150.
            Rows.Add( new map_101_hellRow( "MapEnermy_62", "101", "280", "-1", "1052", "9061", "9210", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_63", "101", "300", "-1", "1033", "9211", "9360", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_64", "101", "320", "-1", "1062", "9361", "9510", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_65", "101", "340", "-1", "1093", "9511", "9660", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_66", "101", "360", "-1", "1072", "9661", "9810", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_67", "101", "380", "-1", "1041", "9811", "9960", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_68", "101", "410", "-1", "1082", "9961", "10110", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_69", "101", "440", "-1", "1102", "10111", "10260", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_70", "101", "470", "-1", "1113", "10261", "10410", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_71", "101", "500", "-1", "1044", "10411", "10560", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_72", "101", "530", "-1", "6001", "10561", "10710", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_73", "101", "560", "-1", "2003", "10711", "10860", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_74", "101", "590", "-1", "4001", "10861", "11010", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_75", "101", "620", "-1", "1133", "11011", "11160", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_76", "101", "650", "-1", "5003", "11161", "11310", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_77", "101", "680", "-1", "1123", "11311", "11460", "150" ));

            Rows.Add( new map_101_hellRow( "MapEnermy_78", "101", "710", "-1", "3001", "11461", "11610", "150" ));

            // The last row closes the chain at 11760. Because the bands start at 1 and never gap
            // or overlap, 11760 is also the sum of all eighth values.
            Rows.Add( new map_101_hellRow( "MapEnermy_79", "101", "740", "-1", "4011", "11611", "11760", "150" ));

        }
        /// <summary>
        /// Mirrors rowIds name for name and in the same order, so rowNames[i] is the name of
        /// Rows[i].
        /// </summary>
        public string[] rowNames = new string[] {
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
        /// Public and mutable. Lookups assume it still holds exactly the constructor's 80 rows in
        /// order, so adding, removing or reordering elements from outside shifts which row an enum
        /// value reaches.
        /// </summary>
        public List<map_101_hellRow> Rows = new List<map_101_hellRow>();

        /// <summary>
        /// Reads the static field of the nested class. The first access triggers that class's type
        /// initializer, which builds the table once; later reads return the same object.
        /// </summary>
        public static map_101_hell Instance
        {
            get {
                return Nestedmap_101_hell.instance;
            }
        }

        /// <summary>
        /// Converts the name to a rowIds value and uses that value as the index. Enum.Parse is
        /// case-sensitive here, so "mapenermy_00" fails. It also accepts numeric text such as "5",
        /// which reaches Rows[5].
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow ret = null;

            try
            {
              // A number outside 0..79, such as "80", parses without error, but the List indexer
              // then throws ArgumentOutOfRangeException. That type derives from ArgumentException,
              // so the same handler below catches it.
              ret = Rows[(int)(map_101_hell.rowIds)Enum.Parse(typeof(map_101_hell.rowIds), in_RowString)];
            }
            catch (System.ArgumentException)
            {
                // For an unknown name, an empty string or null (ArgumentNullException is also an
                // ArgumentException), the error is logged and null is returned, so callers must
                // check the result.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return ret;
        }

        /// <summary>
        /// Typed overload with no parsing: the enum value cast to int is the list index, so
        /// rowIds.MapEnermy_03 reads Rows[3]. The row is handed back only through the IGoogle2uRow
        /// interface.
        /// </summary>
        public IGoogle2uRow GetGenRow(map_101_hell.rowIds in_RowID)
        {
            IGoogle2uRow ret = null;

            try
            {
              ret = Rows[(int)in_RowID];
            }
            catch (System.Collections.Generic.KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message );
            }

            return ret;
        }
        /// <summary>
        /// Same lookup as the enum GetGenRow, but it returns the concrete map_101_hellRow so
        /// callers can reach its members without a cast.
        /// </summary>
        public map_101_hellRow GetRow(map_101_hell.rowIds in_RowID)
        {
            map_101_hellRow ret = null;

            try
            {
              ret = Rows[(int)in_RowID];
            }
            catch (System.Collections.Generic.KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message );
            }

            return ret;
        }

        /// <summary>
        /// String counterpart of GetRow. It follows the same parse-then-index path as
        /// GetGenRow(string): it accepts numeric text and returns null after any ArgumentException.
        /// </summary>
        public map_101_hellRow GetRow(string in_RowString)
        {
          map_101_hellRow ret = null;

          try
          {
            ret = Rows[(int)(map_101_hell.rowIds)Enum.Parse(typeof(map_101_hell.rowIds), in_RowString)];
          }
          catch (System.ArgumentException)
          {
              Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
          }

          return ret;
        }

        /// <summary>
        /// Holder for the lazily created instance. Its static field is set only when the runtime
        /// first runs this class's type initializer.
        /// </summary>
        class Nestedmap_101_hell
        {
          // Explicit static constructor to tell C# compiler
          // not to mark type as beforefieldinit
          static Nestedmap_101_hell()
          {
          }

          public Nestedmap_101_hell()
          {
          }
          /// <summary>
          /// Calls the private constructor, which adds all 80 rows before Instance can return
          /// anything.
          /// </summary>
          internal static readonly map_101_hell instance = new map_101_hell();
        }
    }
    /// <summary>
    /// Row type whose seven integer columns are public fields, so serializers that work on public
    /// fields can store them. The constructor, the index switch, GetStringData and ToString all use
    /// the same column order: map_id, level_min, level_max, enermy_id, rate_min, rate_max, rate.
    /// </summary>
    [Serializable]
    public class map_102Row : IGoogle2uRow {
        /// <summary>
        /// Each field stays at 0 when its text fails to parse. A 0 can therefore mean either a real
        /// 0 or bad input, and the logged error is the only way to tell the two apart.
        /// </summary>
        public int _map_id;
        public int _level_min;
        public int _level_max;
        public int _enermy_id;
        public int _rate_min;
        public int _rate_max;
        public int _rate;

        /// <summary>
        /// Parses each of the seven value strings on its own, so one bad cell does not stop the
        /// others from being set.
        /// </summary>
        public map_102Row( string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate ) {
          int parsedmap_id;
          // NumberStyles.Any with the invariant culture accepts surrounding whitespace, a leading
          // or trailing sign, parentheses, comma group separators and an exponent. So "-1", " 42 "
          // and "1,000" (giving 1000) all succeed. A fraction such as "1.5" fails because the
          // result must be a whole int, while "1.0" succeeds.
          if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedmap_id))
          {
            _map_id = parsedmap_id;
          }
          else
          {
            // Failure covers empty, null, non-numeric and out-of-range text such as "3000000000".
            // The message is logged and construction carries on with the next column.
            Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
          }
          int parsedlevel_min;
          if (int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedlevel_min))
          {
            _level_min = parsedlevel_min;
          }
          else
          {
            Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
          }
          int parsedlevel_max;
          if (int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedlevel_max))
          {
            _level_max = parsedlevel_max;
          }
          else
          {
            Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
          }
          int parsedenermy_id;
          if (int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedenermy_id))
          {
            _enermy_id = parsedenermy_id;
          }
          else
          {
            Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
          }
          int parsedrate_min;
          if (int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedrate_min))
          {
            _rate_min = parsedrate_min;
          }
          else
          {
            Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
          }
          int parsedrate_max;
          if (int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedrate_max))
          {
            _rate_max = parsedrate_max;
          }
          else
          {
            Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
          }
          int parsedrate;
          if (int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedrate))
          {
            _rate = parsedrate;
          }
          else
          {
            Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
          }

        }
        /// <summary>
        /// Fixed at 7, matching cases 0 through 6 in GetStringDataByIndex. It counts value columns
        /// only, not the row name.
        /// </summary>
        public int Length { get { return 7; } }

        /// <summary>
        /// Positional access hands off to GetStringDataByIndex, so row[3] yields the enermy_id
        /// text.
        /// </summary>
        public string this[int i]
        {
            get
            {
                return GetStringDataByIndex (i);
            }
        }

        public string GetStringDataByIndex( int index )
        {
            string ret = string.Empty;
            // Any index outside 0..6, negative ones included, matches no case and returns an empty
            // string rather than throwing.
            switch( index )
            {
            case 0:
                ret = this._map_id.ToString();
                break;
            case 1:
                ret = this._level_min.ToString();
                break;
            case 2:
                ret = this._level_max.ToString();
                break;
            case 3:
                ret = this._enermy_id.ToString();
                break;
            case 4:
                ret = this._rate_min.ToString();
                break;
            case 5:
                ret = this._rate_max.ToString();
                break;
            case 6:
                ret = this._rate.ToString();
                break;
            }
            return ret;
        }

        public string GetStringData( string colID )
        {
            string ret = string.Empty;
            // Keys are the column names without the leading underscore, matched exactly and
            // case-sensitively. Inputs such as "Map_ID" or "_map_id" fall through and give an
            // empty string.
            switch( colID )
            {
            case "map_id":
                ret = this._map_id.ToString();
                break;
            case "level_min":
                ret = this._level_min.ToString();
                break;
            case "level_max":
                ret = this._level_max.ToString();
                break;
            case "enermy_id":
                ret = this._enermy_id.ToString();
                break;
            case "rate_min":
                ret = this._rate_min.ToString();
                break;
            case "rate_max":
                ret = this._rate_max.ToString();
                break;
            case "rate":
                ret = this._rate.ToString();
                break;
            }
            return ret;
        }

        public override string ToString()
        {
            string ret = string.Empty;
            		// Each column adds a "{name : value} " pair in column order, so a row with
            		// map_id 102 starts "{map_id : 102} {level_min : ...".
            		ret +="{map_id : " + this._map_id.ToString() + "} ";
      		ret +="{level_min : " + this._level_min.ToString() + "} ";
      		ret +="{level_max : " + this._level_max.ToString() + "} ";
      		ret +="{enermy_id : " + this._enermy_id.ToString() + "} ";
      		ret +="{rate_min : " + this._rate_min.ToString() + "} ";
      		ret +="{rate_max : " + this._rate_max.ToString() + "} ";
      		ret +="{rate : " + this._rate.ToString() + "} ";

            // The result always ends with a trailing space left by the last pair.
            return ret;
        }
    }
}
