/*
 * Holds a fixed table of 80 rows and a serializable row type that turns string cells into ints.
 * The private constructor builds the table once, and a lazily created single instance gives access
 * to it. Callers read rows by position in Rows, either with a rowIds value whose number is the
 * list index or with a member name that Enum.Parse turns into that index. The Add order in the
 * constructor and the rowIds values must agree, because every lookup indexes Rows directly instead
 * of searching it. The row type parses each cell with the invariant culture and logs any cell it
 * cannot parse. It exposes its fields back as strings by column position or by column name.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;
using LitJson;

namespace Google2u {

    /// <summary>
    /// The private constructor means the only instance is the one Nestedmap_304_hell creates, and
    /// callers reach it through Instance.
    /// </summary>
    public sealed class map_304_hell: IGoogle2uDB {
        /// <summary>
        /// Each call passes eight strings: a row name, then seven values. Across all 80 rows the
        /// second value is 304 and the fourth is -1. Each row is appended at the next list index,
        /// so the Add order is the lookup order.
        /// </summary>
        private map_304_hell() {
            // The sixth and seventh values bound an inclusive range, and the eighth is its size:
            // max - min + 1, here 50 - 1 + 1 = 50. Each range starts one past the previous row's
            // end, so the rows tile 1 to 11860 with no gap or overlap. The trailing count is
            // one-based, so this row sits at list index 0.
            Rows.Add(new map_304_hellRow("MapEnermy_00","304","1","-1","1001","1","50","50")); // 1
            Rows.Add(new map_304_hellRow("MapEnermy_01","304","1","-1","1002","51","100","50")); // 2
            Rows.Add(new map_304_hellRow("MapEnermy_02","304","1","-1","1003","101","150","50")); // 3
            // The size formula is easiest to see on a wide row: 750 - 151 + 1 = 600, and the next
            // row starts at 751.
            Rows.Add(new map_304_hellRow("MapEnermy_03","304","1","-1","1004","151","750","600")); // 4
            Rows.Add(new map_304_hellRow("MapEnermy_04","304","1","-1","1005","751","1050","300")); // 5
            // Zero-size entry: 1051 to 1050 gives 1050 - 1051 + 1 = 0, and the next row starts at
            // the same 1051, so tiling is kept. Rows 08, 18 and 21 follow the same pattern.
            Rows.Add(new map_304_hellRow("MapEnermy_05","304","1","-1","1006","1051","1050","0")); // 6
            Rows.Add(new map_304_hellRow("MapEnermy_06","304","1","-1","1007","1051","1150","100")); // 7
            Rows.Add(new map_304_hellRow("MapEnermy_07","304","1","-1","1008","1151","1250","100")); // 8
            Rows.Add(new map_304_hellRow("MapEnermy_08","304","1","-1","1009","1251","1250","0")); // 9
            Rows.Add(new map_304_hellRow("MapEnermy_09","304","1","-1","1010","1251","1400","150")); // 10
            Rows.Add(new map_304_hellRow("MapEnermy_10","304","1","-1","1011","1401","1550","150")); // 11
            Rows.Add(new map_304_hellRow("MapEnermy_11","304","1","-1","1012","1551","2150","600")); // 12
            Rows.Add(new map_304_hellRow("MapEnermy_12","304","1","-1","1013","2151","2750","600")); // 13
            Rows.Add(new map_304_hellRow("MapEnermy_13","304","1","-1","1016","2751","2800","50")); // 14
            Rows.Add(new map_304_hellRow("MapEnermy_14","304","1","-1","1017","2801","2850","50")); // 15
            Rows.Add(new map_304_hellRow("MapEnermy_15","304","1","-1","1018","2851","2900","50")); // 16
            Rows.Add(new map_304_hellRow("MapEnermy_16","304","1","-1","1019","2901","3300","400")); // 17
            Rows.Add(new map_304_hellRow("MapEnermy_17","304","1","-1","1020","3301","3600","300")); // 18
            Rows.Add(new map_304_hellRow("MapEnermy_18","304","1","-1","1021","3601","3600","0")); // 19
            Rows.Add(new map_304_hellRow("MapEnermy_19","304","1","-1","1022","3601","3650","50")); // 20
            Rows.Add(new map_304_hellRow("MapEnermy_20","304","1","-1","1023","3651","3700","50")); // 21
            Rows.Add(new map_304_hellRow("MapEnermy_21","304","1","-1","1024","3701","3700","0")); // 22
            Rows.Add(new map_304_hellRow("MapEnermy_22","304","1","-1","1025","3701","3850","150")); // 23
            Rows.Add(new map_304_hellRow("MapEnermy_23","304","1","-1","1026","3851","4000","150")); // 24
            Rows.Add(new map_304_hellRow("MapEnermy_24","304","1","-1","1027","4001","4600","600")); // 25
            Rows.Add(new map_304_hellRow("MapEnermy_25","304","1","-1","1028","4601","5200","600")); // 26
            Rows.Add(new map_304_hellRow("MapEnermy_26","304","1","-1","1051","5201","5400","200")); // 27
            Rows.Add(new map_304_hellRow("MapEnermy_27","304","1","-1","1032","5401","5540","140")); // 28
            Rows.Add(new map_304_hellRow("MapEnermy_28","304","1","-1","1063","5541","5660","120")); // 29
            Rows.Add(new map_304_hellRow("MapEnermy_29","304","1","-1","1091","5661","5760","100")); // 30
            Rows.Add(new map_304_hellRow("MapEnermy_30","304","1","-1","1073","5761","5860","100")); // 31
            Rows.Add(new map_304_hellRow("MapEnermy_31","304","1","-1","1043","5861","5960","100")); // 32
            Rows.Add(new map_304_hellRow("MapEnermy_32","304","1","-1","1081","5961","6080","120")); // 33
            Rows.Add(new map_304_hellRow("MapEnermy_33","304","1","-1","1103","6081","6130","50")); // 34
            Rows.Add(new map_304_hellRow("MapEnermy_34","304","1","-1","1111","6131","6150","20")); // 35
            Rows.Add(new map_304_hellRow("MapEnermy_35","304","1","-1","1046","6151","6250","100")); // 36
            Rows.Add(new map_304_hellRow("MapEnermy_36","304","1","-1","6003","6251","6370","120")); // 37
            Rows.Add(new map_304_hellRow("MapEnermy_37","304","1","-1","2001","6371","6450","80")); // 38
            Rows.Add(new map_304_hellRow("MapEnermy_38","304","1","-1","4003","6451","6500","50")); // 39
            Rows.Add(new map_304_hellRow("MapEnermy_39","304","1","-1","1131","6501","6630","130")); // 40
            Rows.Add(new map_304_hellRow("MapEnermy_40","304","1","-1","5001","6631","6760","130")); // 41
            Rows.Add(new map_304_hellRow("MapEnermy_41","304","1","-1","1121","6761","6840","80")); // 42
            Rows.Add(new map_304_hellRow("MapEnermy_42","304","1","-1","3002","6841","6920","80")); // 43
            Rows.Add(new map_304_hellRow("MapEnermy_43","304","1","-1","4013","6921","7000","80")); // 44
            Rows.Add(new map_304_hellRow("MapEnermy_44","304","1","-1","1053","7001","7220","220")); // 45
            Rows.Add(new map_304_hellRow("MapEnermy_45","304","1","-1","1031","7221","7380","160")); // 46
            Rows.Add(new map_304_hellRow("MapEnermy_46","304","1","-1","1061","7381","7520","140")); // 47
            Rows.Add(new map_304_hellRow("MapEnermy_47","304","1","-1","1092","7521","7640","120")); // 48
            Rows.Add(new map_304_hellRow("MapEnermy_48","304","1","-1","1071","7641","7760","120")); // 49
            Rows.Add(new map_304_hellRow("MapEnermy_49","304","1","-1","1042","7761","7880","120")); // 50
            Rows.Add(new map_304_hellRow("MapEnermy_50","304","1","-1","1083","7881","8020","140")); // 51
            Rows.Add(new map_304_hellRow("MapEnermy_51","304","1","-1","1101","8021","8090","70")); // 52
            Rows.Add(new map_304_hellRow("MapEnermy_52","304","1","-1","1112","8091","8130","40")); // 53
            Rows.Add(new map_304_hellRow("MapEnermy_53","304","1","-1","1045","8131","8250","120")); // 54
            // The third value is 1 for rows 00 to 53. From here it climbs by 20, from 20 at row 54
            // to 280 at row 67.
            Rows.Add(new map_304_hellRow("MapEnermy_54","304","20","-1","6002","8251","8390","140")); // 55
            Rows.Add(new map_304_hellRow("MapEnermy_55","304","40","-1","2002","8391","8490","100")); // 56
            Rows.Add(new map_304_hellRow("MapEnermy_56","304","60","-1","4002","8491","8560","70")); // 57
            Rows.Add(new map_304_hellRow("MapEnermy_57","304","80","-1","1132","8561","8710","150")); // 58
            Rows.Add(new map_304_hellRow("MapEnermy_58","304","100","-1","5002","8711","8860","150")); // 59
            Rows.Add(new map_304_hellRow("MapEnermy_59","304","120","-1","1122","8861","8960","100")); // 60
            Rows.Add(new map_304_hellRow("MapEnermy_60","304","140","-1","3003","8961","9060","100")); // 61
            Rows.Add(new map_304_hellRow("MapEnermy_61","304","160","-1","4012","9061","9160","100")); // 62
            Rows.Add(new map_304_hellRow("MapEnermy_62","304","180","-1","1052","9161","9410","250")); // 63
            Rows.Add(new map_304_hellRow("MapEnermy_63","304","200","-1","1033","9411","9600","190")); // 64
            Rows.Add(new map_304_hellRow("MapEnermy_64","304","220","-1","1062","9601","9770","170")); // 65
            Rows.Add(new map_304_hellRow("MapEnermy_65","304","240","-1","1093","9771","9920","150")); // 66
            Rows.Add(new map_304_hellRow("MapEnermy_66","304","260","-1","1072","9921","10070","150")); // 67
            Rows.Add(new map_304_hellRow("MapEnermy_67","304","280","-1","1041","10071","10220","150")); // 68
            // The step of the third value changes from 20 to 30 here, running from 310 up to 640
            // at row 79.
            Rows.Add(new map_304_hellRow("MapEnermy_68","304","310","-1","1082","10221","10390","170")); // 69
            Rows.Add(new map_304_hellRow("MapEnermy_69","304","340","-1","1102","10391","10490","100")); // 70
            Rows.Add(new map_304_hellRow("MapEnermy_70","304","370","-1","1113","10491","10560","70")); // 71
            Rows.Add(new map_304_hellRow("MapEnermy_71","304","400","-1","1044","10561","10710","150")); // 72
            Rows.Add(new map_304_hellRow("MapEnermy_72","304","430","-1","6001","10711","10880","170")); // 73
            Rows.Add(new map_304_hellRow("MapEnermy_73","304","460","-1","2003","10881","11010","130")); // 74
            Rows.Add(new map_304_hellRow("MapEnermy_74","304","490","-1","4001","11011","11110","100")); // 75
            Rows.Add(new map_304_hellRow("MapEnermy_75","304","520","-1","1133","11111","11290","180")); // 76
            Rows.Add(new map_304_hellRow("MapEnermy_76","304","550","-1","5003","11291","11470","180")); // 77
            Rows.Add(new map_304_hellRow("MapEnermy_77","304","580","-1","1123","11471","11600","130")); // 78
            Rows.Add(new map_304_hellRow("MapEnermy_78","304","610","-1","3001","11601","11730","130")); // 79
            // This row closes the range at 11860. A row added after it also needs a matching
            // rowIds member for name lookups to reach it. Keeping the sixth value one past 11860
            // preserves the tiling.
            Rows.Add(new map_304_hellRow("MapEnermy_79","304","640","-1","4011","11731","11860","130")); // 80
        }
        
        /// <summary>
        /// The first read makes the runtime initialize the nested holder class, which runs the
        /// private constructor. Every later read returns that same object.
        /// </summary>
        public static map_304_hell Instance {
            get {  return Nestedmap_304_hell.instance; }
        }
        
        /// <summary>
        /// The list is public and mutable. Inserting, removing or reordering entries shifts the
        /// indices that rowIds values and parsed names resolve to.
        /// </summary>
        public List<map_304_hellRow> Rows = new List<map_304_hellRow>();
        
        /// <summary>
        /// Interface-typed lookup by name. The string is parsed into a rowIds value, and that
        /// number is used as the list index.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString) {
            IGoogle2uRow result = null;

            try {
                // Enum.Parse is case-sensitive by default, so "MapEnermy_07" gives 7 and returns
                // Rows[7], while "mapenermy_07" fails. A numeric string such as "7" also parses to
                // 7. A string like "80" parses to an undefined value 80, and Rows[80] then throws
                // ArgumentOutOfRangeException. That exception derives from ArgumentException, so
                // it is caught here and logged with the same message. Null input throws
                // ArgumentNullException, which is caught the same way.
                result = (IGoogle2uRow) Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (System.ArgumentException) {
                // After logging, result is still null and is returned, so callers must check for
                // null.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return result;
        }
        
        /// <summary>
        /// No parsing happens here: the enum's numeric value is the list index, so MapEnermy_79
        /// reads Rows[79].
        /// </summary>
        public IGoogle2uRow GetGenRow(map_304_hell.rowIds in_RowID) {
            IGoogle2uRow result = null;

            try {
                result = (IGoogle2uRow) Rows[(int)in_RowID];
            }
            catch (System.Collections.Generic.KeyNotFoundException e) {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }

            return result;
        }
        
        /// <summary>
        /// Same direct-index lookup as the enum GetGenRow, but typed as the concrete row class so
        /// callers need no cast.
        /// </summary>
        public map_304_hellRow GetRow(map_304_hell.rowIds in_RowID) {
            map_304_hellRow result = null;

            try {
                result = Rows[(int)in_RowID];
            }
            catch (System.Collections.Generic.KeyNotFoundException e) {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }

            return result;
        }

        /// <summary>
        /// Typed counterpart of the string GetGenRow. The same parse and catch rules apply, and a
        /// name that fails to resolve returns null after the error is logged.
        /// </summary>
        public map_304_hellRow GetRow(string in_RowString) {
            map_304_hellRow result = null;

            try {
                result = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (System.ArgumentException) {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return result;
        }

        /// <summary>
        /// Holder for the singleton. The empty static constructor stops the runtime from
        /// initializing the field early, so the table is built only when Instance is first read.
        /// The runtime runs this type initializer once.
        /// </summary>
        class Nestedmap_304_hell {
            static Nestedmap_304_hell() {
            
            }

            /// <summary>
            /// The private constructor adds all 80 rows before this field is assigned, so Instance
            /// never exposes a partly filled list.
            /// </summary>
            internal static readonly map_304_hell instance = new map_304_hell();
        }
        
        /// <summary>
        /// Lists the names in the same order as rowIds, so rowNames[i] is the name of the member
        /// whose value is i. For example, rowNames[12] is "MapEnermy_12".
        /// </summary>
        public string[] rowNames = new string[] {
                "MapEnermy_00", "MapEnermy_01", "MapEnermy_02", "MapEnermy_03", "MapEnermy_04", "MapEnermy_05", "MapEnermy_06", "MapEnermy_07", "MapEnermy_08", "MapEnermy_09", "MapEnermy_10", "MapEnermy_11", "MapEnermy_12", "MapEnermy_13", "MapEnermy_14", "MapEnermy_15", "MapEnermy_16", "MapEnermy_17", "MapEnermy_18", "MapEnermy_19", "MapEnermy_20", "MapEnermy_21", "MapEnermy_22", "MapEnermy_23", "MapEnermy_24", "MapEnermy_25", "MapEnermy_26", "MapEnermy_27", "MapEnermy_28", "MapEnermy_29", "MapEnermy_30", "MapEnermy_31", "MapEnermy_32", "MapEnermy_33", "MapEnermy_34", "MapEnermy_35", "MapEnermy_36", "MapEnermy_37", "MapEnermy_38", "MapEnermy_39", "MapEnermy_40", "MapEnermy_41", "MapEnermy_42", "MapEnermy_43", "MapEnermy_44", "MapEnermy_45", "MapEnermy_46", "MapEnermy_47", "MapEnermy_48", "MapEnermy_49", "MapEnermy_50", "MapEnermy_51", "MapEnermy_52", "MapEnermy_53", "MapEnermy_54", "MapEnermy_55", "MapEnermy_56", "MapEnermy_57", "MapEnermy_58", "MapEnermy_59", "MapEnermy_60", "MapEnermy_61", "MapEnermy_62", "MapEnermy_63", "MapEnermy_64", "MapEnermy_65", "MapEnermy_66", "MapEnermy_67", "MapEnermy_68", "MapEnermy_69", "MapEnermy_70", "MapEnermy_71", "MapEnermy_72", "MapEnermy_73", "MapEnermy_74", "MapEnermy_75", "MapEnermy_76", "MapEnermy_77", "MapEnermy_78", "MapEnermy_79"
        };
        
        /// <summary>
        /// Each member's value is its row's index in Rows, one less than the trailing count on that
        /// row's Add call. Both the enum and string lookups depend on this match.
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
            MapEnermy_79 = 79,
        }
    }
}

#region Row Classes
namespace Google2u {
    
    /// <summary>
    /// Serializable so Unity can store the public int fields. The seven fields hold the parsed
    /// numeric cells in constructor order.
    /// </summary>
    [System.Serializable]
    public class map_305Row: IGoogle2uRow {
        public int _map_id;
        public int _level_min;
        public int _level_max;
        public int _enermy_id;
        public int _rate_min;
        public int _rate_max;
        public int _rate;

        /// <summary>
        /// Each cell is parsed on its own. One bad value logs an error and leaves only that field
        /// at its default of 0, while the remaining fields still load.
        /// </summary>
        public map_305Row(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate) {
            int map_id;
            // NumberStyles.Any with the invariant culture makes parsing independent of device
            // locale. "-1" gives -1, "1,001" gives 1001 with the comma read as a group separator,
            // and surrounding spaces are accepted. "1.5" fails, because an int cannot keep a
            // nonzero fraction.
            if(int.TryParse(__map_id,System.Globalization.NumberStyles.Any,System.Globalization.CultureInfo.InvariantCulture, out map_id))
                this._map_id = map_id;
            else
                Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");

            int level_min;
            if(int.TryParse(__level_min,System.Globalization.NumberStyles.Any,System.Globalization.CultureInfo.InvariantCulture, out level_min))
                this._level_min = level_min;
            else
                Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");

            int level_max;
            if(int.TryParse(__level_max,System.Globalization.NumberStyles.Any,System.Globalization.CultureInfo.InvariantCulture, out level_max))
                this._level_max = level_max;
            else
                Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");

            int enermy_id;
            if(int.TryParse(__enermy_id,System.Globalization.NumberStyles.Any,System.Globalization.CultureInfo.InvariantCulture, out enermy_id))
                this._enermy_id = enermy_id;
            else
                Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");

            int rate_min;
            if(int.TryParse(__rate_min,System.Globalization.NumberStyles.Any,System.Globalization.CultureInfo.InvariantCulture, out rate_min))
                this._rate_min = rate_min;
            else
                Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");

            int rate_max;
            if(int.TryParse(__rate_max,System.Globalization.NumberStyles.Any,System.Globalization.CultureInfo.InvariantCulture, out rate_max))
                this._rate_max = rate_max;
            else
                Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");

            int rate;
            if(int.TryParse(__rate,System.Globalization.NumberStyles.Any,System.Globalization.CultureInfo.InvariantCulture, out rate))
                this._rate = rate;
            else
                Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");

        }
        
        /// <summary>
        /// Fixed at 7 to match cases 0 to 6 in GetStringDataByIndex, so iterating this[i] for i
        /// below Length returns every field once.
        /// </summary>
        public int Length { get { return 7; } }

        /// <summary>
        /// Read-only indexer that delegates to GetStringDataByIndex, with the same out-of-range
        /// behavior.
        /// </summary>
        public string this[int i] {
            get { return GetStringDataByIndex(i); }
        }
        
        /// <summary>
        /// Maps a column position to a field in constructor order, with the name argument not
        /// counted. Position 0 is map_id and position 6 is rate. Any index outside 0 to 6,
        /// including negatives, falls through the switch and returns string.Empty instead of
        /// throwing.
        /// </summary>
        public string GetStringDataByIndex(int index) {
            string result = string.Empty;
            
            switch(index) {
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
        /// Column names are matched exactly and case-sensitively, without the leading underscore
        /// the fields use. An unknown name, a differently cased one such as "Rate", or null matches
        /// no case and returns string.Empty.
        /// </summary>
        public string GetStringData(string colID) {
            string result = string.Empty;
            
            switch(colID) {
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
        /// Concatenates one "{name : value} " pair per field in constructor order, and every pair
        /// ends with a space, including the last. A row with map_id 304 begins "{map_id : 304}
        /// {level_min : ".
        /// </summary>
        public override string ToString() {
            string result = string.Empty;
            
            result += "{map_id : " + _map_id.ToString() + "} ";
            result += "{level_min : " + _level_min.ToString() + "} ";
            result += "{level_max : " + _level_max.ToString() + "} ";
            result += "{enermy_id : " + _enermy_id.ToString() + "} ";
            result += "{rate_min : " + _rate_min.ToString() + "} ";
            result += "{rate_max : " + _rate_max.ToString() + "} ";
            result += "{rate : " + _rate.ToString() + "} ";
            
            return result;
        }
        
        private static Dictionary<string, int> columnFinder;
    }

}
#endregion
