/*
 * Holds one map's enemy spawn table as in-memory rows built from string literals, plus a reusable
 * row type that turns seven text columns into integers. The table class fills its Rows list once
 * in a private constructor, and callers reach that single copy through Instance. Lookups turn a
 * row name or rowIds value into a list index, because row k is inserted k-th and rowIds member k
 * has value k. The row type exposes its integers again as strings by position, by column name or
 * as one summary line.
 */
namespace Google2u {
    using System;
    using System.Globalization;
    using UnityEngine;
    using System.Collections.Generic;
    [Serializable()]
    public class map_104Row : IGoogle2uRow {
        /// <summary>
        /// Field order here fixes the positions used by GetStringDataByIndex and the order of
        /// ToString: map_id is 0 and rate is 6.
        /// </summary>
        public int _map_id;
        public int _level_min;
        public int _level_max;
        public int _enermy_id;
        public int _rate_min;
        public int _rate_max;
        public int _rate;
        /// <summary>
        /// Parses each column string on its own, so one bad cell does not stop the rest. A failed
        /// parse leaves that field at 0, logs an error and lets construction finish.
        /// </summary>
        public map_104Row(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate) {
            // NumberStyles.Any with InvariantCulture accepts "-1", surrounding spaces and group
            // separators, so "1,000" gives 1000 whatever the device locale is. "1.0" gives 1
            // because its fractional digits are zero, while "1.5" or an empty string fails and
            // leaves 0.
            if(int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _map_id)) {
            }
            else {
                Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
            }
            if(int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _level_min)) {
            }
            else {
                Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
            }
            if(int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _level_max)) {
            }
            else {
                Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
            }
            if(int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _enermy_id)) {
            }
            else {
                Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
            }
            if(int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate_min)) {
            }
            else {
                Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
            }
            if(int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate_max)) {
            }
            else {
                Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
            }
            if(int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out _rate)) {
            }
            else {
                Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
            }
        }
        /// <summary>
        /// Fixed at 7 to match the seven positions 0–6 that GetStringDataByIndex and the indexer
        /// answer.
        /// </summary>
        public int Length {
            get {
                return 7;
            }
        }
        /// <summary>
        /// Read-only positional access that forwards to GetStringDataByIndex, so row[3] returns the
        /// enermy_id column as text.
        /// </summary>
        public string this[int i] {
            get {
                return GetStringDataByIndex(i);
            }
        }
        /// <summary>
        /// Maps a position to its field and formats it. Any index outside 0–6, negative ones
        /// included, matches no case and returns an empty string instead of throwing.
        /// </summary>
        public string GetStringDataByIndex(int index) {
            string ret = string.Empty;
            switch (index) {
                case 0:
                    ret = _map_id.ToString();
                break;
                case 1:
                    ret = _level_min.ToString();
                break;
                case 2:
                    ret = _level_max.ToString();
                break;
                case 3:
                    ret = _enermy_id.ToString();
                break;
                case 4:
                    ret = _rate_min.ToString();
                break;
                case 5:
                    ret = _rate_max.ToString();
                break;
                case 6:
                    ret = _rate.ToString();
                break;
            }
            return ret;
        }
        /// <summary>
        /// Looks up a column by its exact, case-sensitive name, for example "rate_max". A name that
        /// is unknown, or differs only in case such as "Rate", returns an empty string, and so does
        /// a null colID.
        /// </summary>
        public string GetStringData(string colID) {
            string ret = string.Empty;
            switch (colID) {
                case "map_id":
                    {
                        ret = _map_id.ToString();
                    }
                    break;
                case "level_min":
                    {
                        ret = _level_min.ToString();
                    }
                    break;
                case "level_max":
                    {
                        ret = _level_max.ToString();
                    }
                    break;
                case "enermy_id":
                    {
                        ret = _enermy_id.ToString();
                    }
                    break;
                case "rate_min":
                    {
                        ret = _rate_min.ToString();
                    }
                    break;
                case "rate_max":
                    {
                        ret = _rate_max.ToString();
                    }
                    break;
                case "rate":
                    {
                        ret = _rate.ToString();
                    }
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Builds one line of "{name : value} " pairs in field order, each followed by a space. For
        /// example, map_id 103 and level_min 1 start the text as "{map_id : 103} {level_min : 1} ".
        /// </summary>
        public override string ToString() {
            string ret = string.Empty;
            ret = ret + "{map_id : " + _map_id.ToString() + "} ";
            ret = ret + "{level_min : " + _level_min.ToString() + "} ";
            ret = ret + "{level_max : " + _level_max.ToString() + "} ";
            ret = ret + "{enermy_id : " + _enermy_id.ToString() + "} ";
            ret = ret + "{rate_min : " + _rate_min.ToString() + "} ";
            ret = ret + "{rate_max : " + _rate_max.ToString() + "} ";
            ret = ret + "{rate : " + _rate.ToString() + "} ";
            return ret;
        }
    }
    /// <summary>
    /// Sealed table of 80 rows for map 103. Its constructor is private and only the nested holder
    /// calls it, so callers always share the one instance exposed by Instance.
    /// </summary>
    public sealed class map_103_hell : IGoogle2uDB {
        /// <summary>
        /// Filled only by the constructor. Row k sits at index k, which both lookup paths rely on,
        /// so adding, removing or reordering rows here breaks the match with rowNames and rowIds.
        /// </summary>
        public System.Collections.Generic.List<map_103_hellRow> Rows = new System.Collections.Generic.List<map_103_hellRow>();
        /// <summary>
        /// Row names in insertion order, MapEnermy_00 to MapEnermy_79. Entry k is the first
        /// constructor argument of Rows[k] and the name of rowIds member k.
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
                "MapEnermy_79"};
        /// <summary>
        /// Every member's value equals its list index, so casting a member to int indexes Rows
        /// directly. Adding a row needs a new member with the next value, a new rowNames entry and
        /// a new Rows.Add in the same position.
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
            MapEnermy_79 = 79};
        /// <summary>
        /// Runs once, when the nested holder is first initialised. Each row gets eight strings: a
        /// name, 103, a lower level, -1, an id, a range start, a range end and a width. In every
        /// row the width equals end minus start plus one, and each start is one past the previous
        /// end. The ranges therefore tile 1 to 11910 without gaps or overlaps.
        /// </summary>
        map_103_hell() {
            // Worked case: the range 1–250 has width 250 - 1 + 1 = 250, and the next row starts at
            // 251.
            Rows.Add(new map_103_hellRow("MapEnermy_00", "103", "1", "-1", "1001", "1", "250", "250"));
            Rows.Add(new map_103_hellRow("MapEnermy_01", "103", "1", "-1", "1002", "251", "500", "250"));
            Rows.Add(new map_103_hellRow("MapEnermy_02", "103", "1", "-1", "1003", "501", "750", "250"));
            Rows.Add(new map_103_hellRow("MapEnermy_03", "103", "1", "-1", "1004", "751", "1000", "250"));
            Rows.Add(new map_103_hellRow("MapEnermy_04", "103", "1", "-1", "1005", "1001", "1200", "200"));
            // A narrow band: 1201–1250 gives width 50, and the following row resumes at 1251.
            Rows.Add(new map_103_hellRow("MapEnermy_05", "103", "1", "-1", "1006", "1201", "1250", "50"));
            Rows.Add(new map_103_hellRow("MapEnermy_06", "103", "1", "-1", "1007", "1251", "1400", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_07", "103", "1", "-1", "1008", "1401", "1550", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_08", "103", "1", "-1", "1009", "1551", "1650", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_09", "103", "1", "-1", "1010", "1651", "1800", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_10", "103", "1", "-1", "1011", "1801", "1900", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_11", "103", "1", "-1", "1012", "1901", "2200", "300"));
            Rows.Add(new map_103_hellRow("MapEnermy_12", "103", "1", "-1", "1013", "2201", "2500", "300"));
            Rows.Add(new map_103_hellRow("MapEnermy_13", "103", "1", "-1", "1016", "2501", "2750", "250"));
            Rows.Add(new map_103_hellRow("MapEnermy_14", "103", "1", "-1", "1017", "2751", "3000", "250"));
            Rows.Add(new map_103_hellRow("MapEnermy_15", "103", "1", "-1", "1018", "3001", "3250", "250"));
            Rows.Add(new map_103_hellRow("MapEnermy_16", "103", "1", "-1", "1019", "3251", "3500", "250"));
            Rows.Add(new map_103_hellRow("MapEnermy_17", "103", "1", "-1", "1020", "3501", "3700", "200"));
            Rows.Add(new map_103_hellRow("MapEnermy_18", "103", "1", "-1", "1021", "3701", "3750", "50"));
            Rows.Add(new map_103_hellRow("MapEnermy_19", "103", "1", "-1", "1022", "3751", "3900", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_20", "103", "1", "-1", "1023", "3901", "4050", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_21", "103", "1", "-1", "1024", "4051", "4150", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_22", "103", "1", "-1", "1025", "4151", "4300", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_23", "103", "1", "-1", "1026", "4301", "4400", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_24", "103", "1", "-1", "1027", "4401", "4700", "300"));
            Rows.Add(new map_103_hellRow("MapEnermy_25", "103", "1", "-1", "1028", "4701", "5000", "300"));
            Rows.Add(new map_103_hellRow("MapEnermy_26", "103", "1", "-1", "1051", "5001", "5100", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_27", "103", "1", "-1", "1032", "5101", "5300", "200"));
            Rows.Add(new map_103_hellRow("MapEnermy_28", "103", "1", "-1", "1063", "5301", "5400", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_29", "103", "1", "-1", "1091", "5401", "5470", "70"));
            Rows.Add(new map_103_hellRow("MapEnermy_30", "103", "1", "-1", "1073", "5471", "5570", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_31", "103", "1", "-1", "1043", "5571", "5770", "200"));
            Rows.Add(new map_103_hellRow("MapEnermy_32", "103", "1", "-1", "1081", "5771", "5870", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_33", "103", "1", "-1", "1103", "5871", "5940", "70"));
            Rows.Add(new map_103_hellRow("MapEnermy_34", "103", "1", "-1", "1111", "5941", "6140", "200"));
            Rows.Add(new map_103_hellRow("MapEnermy_35", "103", "1", "-1", "1046", "6141", "6340", "200"));
            // From this row on, the third argument rises from 1 to 5 and keeps growing, reaching
            // 740 in the last row; rows 00–35 all use 1.
            Rows.Add(new map_103_hellRow("MapEnermy_36", "103", "5", "-1", "6003", "6341", "6410", "70"));
            Rows.Add(new map_103_hellRow("MapEnermy_37", "103", "10", "-1", "2001", "6411", "6480", "70"));
            Rows.Add(new map_103_hellRow("MapEnermy_38", "103", "15", "-1", "4003", "6481", "6550", "70"));
            Rows.Add(new map_103_hellRow("MapEnermy_39", "103", "20", "-1", "1131", "6551", "6650", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_40", "103", "25", "-1", "5001", "6651", "6700", "50"));
            Rows.Add(new map_103_hellRow("MapEnermy_41", "103", "30", "-1", "1121", "6701", "6770", "70"));
            Rows.Add(new map_103_hellRow("MapEnermy_42", "103", "35", "-1", "3002", "6771", "6870", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_43", "103", "40", "-1", "4013", "6871", "6970", "100"));
            Rows.Add(new map_103_hellRow("MapEnermy_44", "103", "45", "-1", "1053", "6971", "7090", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_45", "103", "50", "-1", "1031", "7091", "7310", "220"));
            Rows.Add(new map_103_hellRow("MapEnermy_46", "103", "55", "-1", "1061", "7311", "7430", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_47", "103", "60", "-1", "1092", "7431", "7520", "90"));
            Rows.Add(new map_103_hellRow("MapEnermy_48", "103", "65", "-1", "1071", "7521", "7640", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_49", "103", "70", "-1", "1042", "7641", "7860", "220"));
            Rows.Add(new map_103_hellRow("MapEnermy_50", "103", "75", "-1", "1083", "7861", "7980", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_51", "103", "80", "-1", "1101", "7981", "8070", "90"));
            Rows.Add(new map_103_hellRow("MapEnermy_52", "103", "90", "-1", "1112", "8071", "8190", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_53", "103", "100", "-1", "1045", "8191", "8410", "220"));
            Rows.Add(new map_103_hellRow("MapEnermy_54", "103", "120", "-1", "6002", "8411", "8500", "90"));
            Rows.Add(new map_103_hellRow("MapEnermy_55", "103", "140", "-1", "2002", "8501", "8590", "90"));
            Rows.Add(new map_103_hellRow("MapEnermy_56", "103", "160", "-1", "4002", "8591", "8680", "90"));
            Rows.Add(new map_103_hellRow("MapEnermy_57", "103", "180", "-1", "1132", "8681", "8800", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_58", "103", "200", "-1", "5002", "8801", "8890", "90"));
            Rows.Add(new map_103_hellRow("MapEnermy_59", "103", "220", "-1", "1122", "8891", "8980", "90"));
            Rows.Add(new map_103_hellRow("MapEnermy_60", "103", "240", "-1", "3003", "8981", "9100", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_61", "103", "260", "-1", "4012", "9101", "9220", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_62", "103", "280", "-1", "1052", "9221", "9370", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_63", "103", "300", "-1", "1033", "9371", "9520", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_64", "103", "320", "-1", "1062", "9521", "9670", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_65", "103", "340", "-1", "1093", "9671", "9790", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_66", "103", "360", "-1", "1072", "9791", "9940", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_67", "103", "380", "-1", "1041", "9941", "10190", "250"));
            Rows.Add(new map_103_hellRow("MapEnermy_68", "103", "410", "-1", "1082", "10191", "10340", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_69", "103", "440", "-1", "1102", "10341", "10460", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_70", "103", "470", "-1", "1113", "10461", "10610", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_71", "103", "500", "-1", "1044", "10611", "10860", "250"));
            Rows.Add(new map_103_hellRow("MapEnermy_72", "103", "530", "-1", "6001", "10861", "10980", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_73", "103", "560", "-1", "2003", "10981", "11100", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_74", "103", "590", "-1", "4001", "11101", "11220", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_75", "103", "620", "-1", "1133", "11221", "11370", "150"));
            Rows.Add(new map_103_hellRow("MapEnermy_76", "103", "650", "-1", "5003", "11371", "11490", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_77", "103", "680", "-1", "1123", "11491", "11610", "120"));
            Rows.Add(new map_103_hellRow("MapEnermy_78", "103", "710", "-1", "3001", "11611", "11760", "150"));
            // Last row: 11761–11910 has width 150 and closes the tiling at 11910, the largest
            // range end in the table.
            Rows.Add(new map_103_hellRow("MapEnermy_79", "103", "740", "-1", "4011", "11761", "11910", "150"));
        }
        /// <summary>
        /// Returns the single shared table. The first read triggers the holder's type initializer,
        /// which runs the constructor and fills Rows before any lookup can see the table.
        /// </summary>
        public static map_103_hell Instance {
            get {
                return Nestedmap_103_hell.instance;
            }
        }
        /// <summary>
        /// Holder for the lazily built singleton. The field initializer runs only when the holder
        /// is first touched, which happens through Instance.
        /// </summary>
        private class Nestedmap_103_hell {
            /// <summary>
            /// An explicit static constructor, even an empty one, stops the runtime from running
            /// the field initializer early. The table is therefore built on the first Instance read
            /// and not when the program loads.
            /// </summary>
            static Nestedmap_103_hell() {
            }
            internal static readonly map_103_hell instance = new map_103_hell();
        }
        /// <summary>
        /// Same lookup as GetRow(string), but typed as the shared IGoogle2uRow interface so code
        /// that handles many tables can treat them alike. When the name does not parse, it logs an
        /// error and returns null.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString) {
            // return into IGoogle2uRow from map_103_hellRow
            IGoogle2uRow ret = null;
            try {
                // Enum.Parse is case-sensitive here, so "mapenermy_00" fails. It also accepts
                // numeric text: "5" yields member value 5 and returns Rows[5].
                ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException e) {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return ret;
        }
        /// <summary>
        /// Interface-typed lookup by enum value, which casts the member to int and indexes Rows at
        /// that position.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID) {
            // return into IGoogle2uRow from map_103_hellRow
            IGoogle2uRow ret = null;
            try {
                ret = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e) {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return ret;
        }
        /// <summary>
        /// Typed lookup by enum value: rowIds.MapEnermy_05 casts to 5 and returns the sixth row
        /// inserted by the constructor.
        /// </summary>
        public map_103_hellRow GetRow(rowIds in_RowID) {
            map_103_hellRow ret = null;
            try {
                ret = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e) {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return ret;
        }
        /// <summary>
        /// Typed lookup by row name, for example "MapEnermy_79" returns the last row. It parses the
        /// name to a rowIds value, then indexes Rows; an unknown name, a null name or an
        /// out-of-range number is logged and gives null.
        /// </summary>
        public map_103_hellRow GetRow(string in_RowString) {
            map_103_hellRow ret = null;
            try {
                ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException e) {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return ret;
        }
    }
}
