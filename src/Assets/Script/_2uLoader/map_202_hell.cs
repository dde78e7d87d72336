/*
 * Holds a fixed table of 80 rows and hands them out through one shared instance, with every row
 * built in code by a private constructor. Each row is created from eight strings and appended to
 * Rows. A row's position in that list therefore equals the value of the rowIds member with the
 * same name, and the index of that name in rowNames. Callers reach the table through Instance and
 * look a row up either by a rowIds value or by its name string; both paths turn the key into a
 * list index. The name-based lookups log an error and return null when the string doesn't lead to
 * a list entry.
 */
namespace Google2u {
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    
    /// <summary>
    /// Has only a private constructor, so the object reached through Instance is the single copy of
    /// the table. GetGenRow returns rows typed as IGoogle2uRow, while GetRow returns the concrete
    /// map_202_hellRow.
    /// </summary>
    public sealed class map_202_hell : IGoogle2uDB {
        
        /// <summary>
        /// Names of all 80 rows, in the same order as the rowIds members and the Rows entries, so
        /// rowNames[i] names Rows[i]. For example, rowNames[36] is "MapEnermy_36", the name passed
        /// to the 37th Add call. Adding or reordering a row means changing this array, the enum and
        /// the constructor together.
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
        /// Filled once by the constructor, and every lookup method indexes it by position, so an
        /// entry's index is its key. The list is public and mutable: inserting, removing or
        /// reordering entries at run time shifts which row each rowIds value or name returns.
        /// </summary>
        public List<map_202_hellRow> Rows = new List<map_202_hellRow>();
        
        /// <summary>
        /// Runs once, from the nested holder's static initializer, and appends the 80 rows in name
        /// order so that Rows[i] is the row whose first argument names rowIds value i. In every row
        /// the second argument is "202" and the fourth is "-1". The sixth and seventh arguments
        /// tile the numbers 1 to 12310 in consecutive, non-overlapping spans, and the eighth always
        /// equals seventh minus sixth plus one.
        /// </summary>
        map_202_hell() {
            // First span: sixth argument 1, seventh 200, eighth 200 = 200 − 1 + 1. The third
            // argument stays "1" for every row up to MapEnermy_45.
            Rows.Add(new map_202_hellRow("MapEnermy_00", 
                            "202", 
                            "1", 
                            "-1", 
                            "1001", 
                            "1", 
                            "200", 
                            "200"));
            // Each span starts one past the previous end: 200 from MapEnermy_00 plus one gives 201
            // here, and 400 − 201 + 1 = 200 again. Changing one end means shifting the
            // neighbouring row as well, or the spans overlap or leave a gap.
            Rows.Add(new map_202_hellRow("MapEnermy_01", 
                            "202", 
                            "1", 
                            "-1", 
                            "1002", 
                            "201", 
                            "400", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_02", 
                            "202", 
                            "1", 
                            "-1", 
                            "1003", 
                            "401", 
                            "600", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_03", 
                            "202", 
                            "1", 
                            "-1", 
                            "1004", 
                            "601", 
                            "800", 
                            "200"));
            // Width drops to 100 here, since 900 − 801 + 1 = 100, and the next five rows keep that
            // width, ending at 1400.
            Rows.Add(new map_202_hellRow("MapEnermy_04", 
                            "202", 
                            "1", 
                            "-1", 
                            "1005", 
                            "801", 
                            "900", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_05", 
                            "202", 
                            "1", 
                            "-1", 
                            "1006", 
                            "901", 
                            "1000", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_06", 
                            "202", 
                            "1", 
                            "-1", 
                            "1007", 
                            "1001", 
                            "1100", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_07", 
                            "202", 
                            "1", 
                            "-1", 
                            "1008", 
                            "1101", 
                            "1200", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_08", 
                            "202", 
                            "1", 
                            "-1", 
                            "1009", 
                            "1201", 
                            "1300", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_09", 
                            "202", 
                            "1", 
                            "-1", 
                            "1010", 
                            "1301", 
                            "1400", 
                            "100"));
            // Back to width 200 from here through MapEnermy_16, since 1600 − 1401 + 1 = 200; the
            // last of these rows ends at 2800.
            Rows.Add(new map_202_hellRow("MapEnermy_10", 
                            "202", 
                            "1", 
                            "-1", 
                            "1011", 
                            "1401", 
                            "1600", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_11", 
                            "202", 
                            "1", 
                            "-1", 
                            "1012", 
                            "1601", 
                            "1800", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_12", 
                            "202", 
                            "1", 
                            "-1", 
                            "1013", 
                            "1801", 
                            "2000", 
                            "200"));
            // The fifth argument has run from 1001 to 1013 in step with the row number; from this
            // row it restarts at 1016 and again rises by one per row, reaching 1028 at
            // MapEnermy_25.
            Rows.Add(new map_202_hellRow("MapEnermy_13", 
                            "202", 
                            "1", 
                            "-1", 
                            "1016", 
                            "2001", 
                            "2200", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_14", 
                            "202", 
                            "1", 
                            "-1", 
                            "1017", 
                            "2201", 
                            "2400", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_15", 
                            "202", 
                            "1", 
                            "-1", 
                            "1018", 
                            "2401", 
                            "2600", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_16", 
                            "202", 
                            "1", 
                            "-1", 
                            "1019", 
                            "2601", 
                            "2800", 
                            "200"));
            // Rows 17 to 22 use width 100 and cover 2801 to 3400; rows 23 to 25 then return to
            // width 200 and end at 4000.
            Rows.Add(new map_202_hellRow("MapEnermy_17", 
                            "202", 
                            "1", 
                            "-1", 
                            "1020", 
                            "2801", 
                            "2900", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_18", 
                            "202", 
                            "1", 
                            "-1", 
                            "1021", 
                            "2901", 
                            "3000", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_19", 
                            "202", 
                            "1", 
                            "-1", 
                            "1022", 
                            "3001", 
                            "3100", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_20", 
                            "202", 
                            "1", 
                            "-1", 
                            "1023", 
                            "3101", 
                            "3200", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_21", 
                            "202", 
                            "1", 
                            "-1", 
                            "1024", 
                            "3201", 
                            "3300", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_22", 
                            "202", 
                            "1", 
                            "-1", 
                            "1025", 
                            "3301", 
                            "3400", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_23", 
                            "202", 
                            "1", 
                            "-1", 
                            "1026", 
                            "3401", 
                            "3600", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_24", 
                            "202", 
                            "1", 
                            "-1", 
                            "1027", 
                            "3601", 
                            "3800", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_25", 
                            "202", 
                            "1", 
                            "-1", 
                            "1028", 
                            "3801", 
                            "4000", 
                            "200"));
            // From here the fifth argument no longer rises by one per row (1051, then 1032, 1063,
            // 1091 and so on), while the spans stay contiguous: 4100 − 4001 + 1 = 100.
            Rows.Add(new map_202_hellRow("MapEnermy_26", 
                            "202", 
                            "1", 
                            "-1", 
                            "1051", 
                            "4001", 
                            "4100", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_27", 
                            "202", 
                            "1", 
                            "-1", 
                            "1032", 
                            "4101", 
                            "4300", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_28", 
                            "202", 
                            "1", 
                            "-1", 
                            "1063", 
                            "4301", 
                            "4500", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_29", 
                            "202", 
                            "1", 
                            "-1", 
                            "1091", 
                            "4501", 
                            "4600", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_30", 
                            "202", 
                            "1", 
                            "-1", 
                            "1073", 
                            "4601", 
                            "4800", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_31", 
                            "202", 
                            "1", 
                            "-1", 
                            "1043", 
                            "4801", 
                            "4900", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_32", 
                            "202", 
                            "1", 
                            "-1", 
                            "1081", 
                            "4901", 
                            "5100", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_33", 
                            "202", 
                            "1", 
                            "-1", 
                            "1103", 
                            "5101", 
                            "5200", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_34", 
                            "202", 
                            "1", 
                            "-1", 
                            "1111", 
                            "5201", 
                            "5400", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_35", 
                            "202", 
                            "1", 
                            "-1", 
                            "1046", 
                            "5401", 
                            "5500", 
                            "100"));
            // First width-50 span, since 5550 − 5501 + 1 = 50. Widths 50 and 100 then alternate,
            // with 50 again for MapEnermy_38 and MapEnermy_40.
            Rows.Add(new map_202_hellRow("MapEnermy_36", 
                            "202", 
                            "1", 
                            "-1", 
                            "6003", 
                            "5501", 
                            "5550", 
                            "50"));
            Rows.Add(new map_202_hellRow("MapEnermy_37", 
                            "202", 
                            "1", 
                            "-1", 
                            "2001", 
                            "5551", 
                            "5650", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_38", 
                            "202", 
                            "1", 
                            "-1", 
                            "4003", 
                            "5651", 
                            "5700", 
                            "50"));
            Rows.Add(new map_202_hellRow("MapEnermy_39", 
                            "202", 
                            "1", 
                            "-1", 
                            "1131", 
                            "5701", 
                            "5800", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_40", 
                            "202", 
                            "1", 
                            "-1", 
                            "5001", 
                            "5801", 
                            "5850", 
                            "50"));
            Rows.Add(new map_202_hellRow("MapEnermy_41", 
                            "202", 
                            "1", 
                            "-1", 
                            "1121", 
                            "5851", 
                            "5950", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_42", 
                            "202", 
                            "1", 
                            "-1", 
                            "3002", 
                            "5951", 
                            "6150", 
                            "200"));
            // MapEnermy_42 and MapEnermy_43 each take width 200 and together cover 5951 to 6350;
            // after them, widths move to 120 and 220.
            Rows.Add(new map_202_hellRow("MapEnermy_43", 
                            "202", 
                            "1", 
                            "-1", 
                            "4013", 
                            "6151", 
                            "6350", 
                            "200"));
            Rows.Add(new map_202_hellRow("MapEnermy_44", 
                            "202", 
                            "1", 
                            "-1", 
                            "1053", 
                            "6351", 
                            "6470", 
                            "120"));
            // Last row whose third argument is "1"; its span 6471 to 6690 has width 220.
            Rows.Add(new map_202_hellRow("MapEnermy_45", 
                            "202", 
                            "1", 
                            "-1", 
                            "1031", 
                            "6471", 
                            "6690", 
                            "220"));
            // The third argument leaves "1" here and rises with every following row: 5, 10, 15,
            // 20, 25, 30, then 40 and 50 by MapEnermy_53.
            Rows.Add(new map_202_hellRow("MapEnermy_46", 
                            "202", 
                            "5", 
                            "-1", 
                            "1061", 
                            "6691", 
                            "6910", 
                            "220"));
            Rows.Add(new map_202_hellRow("MapEnermy_47", 
                            "202", 
                            "10", 
                            "-1", 
                            "1092", 
                            "6911", 
                            "7030", 
                            "120"));
            Rows.Add(new map_202_hellRow("MapEnermy_48", 
                            "202", 
                            "15", 
                            "-1", 
                            "1071", 
                            "7031", 
                            "7250", 
                            "220"));
            Rows.Add(new map_202_hellRow("MapEnermy_49", 
                            "202", 
                            "20", 
                            "-1", 
                            "1042", 
                            "7251", 
                            "7370", 
                            "120"));
            Rows.Add(new map_202_hellRow("MapEnermy_50", 
                            "202", 
                            "25", 
                            "-1", 
                            "1083", 
                            "7371", 
                            "7590", 
                            "220"));
            Rows.Add(new map_202_hellRow("MapEnermy_51", 
                            "202", 
                            "30", 
                            "-1", 
                            "1101", 
                            "7591", 
                            "7710", 
                            "120"));
            Rows.Add(new map_202_hellRow("MapEnermy_52", 
                            "202", 
                            "40", 
                            "-1", 
                            "1112", 
                            "7711", 
                            "7930", 
                            "220"));
            Rows.Add(new map_202_hellRow("MapEnermy_53", 
                            "202", 
                            "50", 
                            "-1", 
                            "1045", 
                            "7931", 
                            "8050", 
                            "120"));
            // From this row the third argument climbs by 20 per row, from 70 here to 330 at
            // MapEnermy_67. This span is also the first of width 70: 8120 − 8051 + 1 = 70.
            Rows.Add(new map_202_hellRow("MapEnermy_54", 
                            "202", 
                            "70", 
                            "-1", 
                            "6002", 
                            "8051", 
                            "8120", 
                            "70"));
            Rows.Add(new map_202_hellRow("MapEnermy_55", 
                            "202", 
                            "90", 
                            "-1", 
                            "2002", 
                            "8121", 
                            "8240", 
                            "120"));
            Rows.Add(new map_202_hellRow("MapEnermy_56", 
                            "202", 
                            "110", 
                            "-1", 
                            "4002", 
                            "8241", 
                            "8310", 
                            "70"));
            Rows.Add(new map_202_hellRow("MapEnermy_57", 
                            "202", 
                            "130", 
                            "-1", 
                            "1132", 
                            "8311", 
                            "8430", 
                            "120"));
            Rows.Add(new map_202_hellRow("MapEnermy_58", 
                            "202", 
                            "150", 
                            "-1", 
                            "5002", 
                            "8431", 
                            "8500", 
                            "70"));
            Rows.Add(new map_202_hellRow("MapEnermy_59", 
                            "202", 
                            "170", 
                            "-1", 
                            "1122", 
                            "8501", 
                            "8620", 
                            "120"));
            // Rows 60 and 61 each take width 220 (8621–8840 and 8841–9060); from MapEnermy_62 the
            // widths switch to 150 and 250.
            Rows.Add(new map_202_hellRow("MapEnermy_60", 
                            "202", 
                            "190", 
                            "-1", 
                            "3003", 
                            "8621", 
                            "8840", 
                            "220"));
            Rows.Add(new map_202_hellRow("MapEnermy_61", 
                            "202", 
                            "210", 
                            "-1", 
                            "4012", 
                            "8841", 
                            "9060", 
                            "220"));
            Rows.Add(new map_202_hellRow("MapEnermy_62", 
                            "202", 
                            "230", 
                            "-1", 
                            "1052", 
                            "9061", 
                            "9210", 
                            "150"));
            // First width-250 span, since 9460 − 9211 + 1 = 250. Widths 150 and 250 continue
            // through MapEnermy_71, with 250 twice in a row at rows 63 and 64.
            Rows.Add(new map_202_hellRow("MapEnermy_63", 
                            "202", 
                            "250", 
                            "-1", 
                            "1033", 
                            "9211", 
                            "9460", 
                            "250"));
            Rows.Add(new map_202_hellRow("MapEnermy_64", 
                            "202", 
                            "270", 
                            "-1", 
                            "1062", 
                            "9461", 
                            "9710", 
                            "250"));
            Rows.Add(new map_202_hellRow("MapEnermy_65", 
                            "202", 
                            "290", 
                            "-1", 
                            "1093", 
                            "9711", 
                            "9860", 
                            "150"));
            Rows.Add(new map_202_hellRow("MapEnermy_66", 
                            "202", 
                            "310", 
                            "-1", 
                            "1072", 
                            "9861", 
                            "10110", 
                            "250"));
            Rows.Add(new map_202_hellRow("MapEnermy_67", 
                            "202", 
                            "330", 
                            "-1", 
                            "1041", 
                            "10111", 
                            "10260", 
                            "150"));
            // The third argument's step grows to 30 here: 330 at MapEnermy_67, then 360, 390 and
            // so on up to 690 at MapEnermy_79, which is 360 + 11 × 30.
            Rows.Add(new map_202_hellRow("MapEnermy_68", 
                            "202", 
                            "360", 
                            "-1", 
                            "1082", 
                            "10261", 
                            "10510", 
                            "250"));
            Rows.Add(new map_202_hellRow("MapEnermy_69", 
                            "202", 
                            "390", 
                            "-1", 
                            "1102", 
                            "10511", 
                            "10660", 
                            "150"));
            Rows.Add(new map_202_hellRow("MapEnermy_70", 
                            "202", 
                            "420", 
                            "-1", 
                            "1113", 
                            "10661", 
                            "10910", 
                            "250"));
            Rows.Add(new map_202_hellRow("MapEnermy_71", 
                            "202", 
                            "450", 
                            "-1", 
                            "1044", 
                            "10911", 
                            "11060", 
                            "150"));
            // Width 100 reappears here, since 11160 − 11061 + 1 = 100, and rows 72 to 77 alternate
            // between widths 100 and 150.
            Rows.Add(new map_202_hellRow("MapEnermy_72", 
                            "202", 
                            "480", 
                            "-1", 
                            "6001", 
                            "11061", 
                            "11160", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_73", 
                            "202", 
                            "510", 
                            "-1", 
                            "2003", 
                            "11161", 
                            "11310", 
                            "150"));
            Rows.Add(new map_202_hellRow("MapEnermy_74", 
                            "202", 
                            "540", 
                            "-1", 
                            "4001", 
                            "11311", 
                            "11410", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_75", 
                            "202", 
                            "570", 
                            "-1", 
                            "1133", 
                            "11411", 
                            "11560", 
                            "150"));
            Rows.Add(new map_202_hellRow("MapEnermy_76", 
                            "202", 
                            "600", 
                            "-1", 
                            "5003", 
                            "11561", 
                            "11660", 
                            "100"));
            Rows.Add(new map_202_hellRow("MapEnermy_77", 
                            "202", 
                            "630", 
                            "-1", 
                            "1123", 
                            "11661", 
                            "11810", 
                            "150"));
            // The last two rows both take width 250: 12060 − 11811 + 1 = 250 and 12310 − 12061 + 1
            // = 250.
            Rows.Add(new map_202_hellRow("MapEnermy_78", 
                            "202", 
                            "660", 
                            "-1", 
                            "3001", 
                            "11811", 
                            "12060", 
                            "250"));
            // Final span ends at 12310, the sum of all 80 widths, so the table covers 1 through
            // 12310 exactly once. A row appended after this one would start at 12311, and it needs
            // a matching rowNames entry and rowIds member.
            Rows.Add(new map_202_hellRow("MapEnermy_79", 
                            "202", 
                            "690", 
                            "-1", 
                            "4011", 
                            "12061", 
                            "12310", 
                            "250"));
        }
        
        /// <summary>
        /// Holder whose only job is to own the shared instance. The runtime runs its static field
        /// initializer once, under its thread-safe type initialization, before the field is first
        /// read.
        /// </summary>
        private class Nestedmap_202_hell {
            
            /// <summary>
            /// Calls the private constructor, so the 80 rows are built in one go and never rebuilt.
            /// </summary>
            internal static readonly map_202_hell instance = new map_202_hell();
        }
        
        /// <summary>
        /// Only way to reach the table from outside the class. Every call returns the same object,
        /// so changes made to its public Rows list are seen by all callers.
        /// </summary>
        public static map_202_hell Instance {
            get {
                return Nestedmap_202_hell.instance;
            }
        }
        
        /// <summary>
        /// Looks a row up by name and returns it as IGoogle2uRow. Enum.Parse turns the name into
        /// its rowIds value, which is then used as the list index: "MapEnermy_12" → 12 → Rows[12].
        /// Matching is case-sensitive, so "mapenermy_12" fails.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString) {
            IGoogle2uRow row = null;
            try {
                // Enum.Parse also accepts a numeric string, so "3" yields Rows[3]. A number
                // outside 0–79, such as "80", makes the list indexer throw
                // ArgumentOutOfRangeException, which derives from ArgumentException and so lands
                // in the catch below. A null name raises ArgumentNullException, which is also an
                // ArgumentException.
                row = Rows[((int)(System.Enum.Parse(typeof(rowIds), in_RowString)))];
            }
            catch (ArgumentException a) {
                // Every failure caught here leaves row null, so callers get null plus this log
                // line rather than an exception.
                Debug.LogError((in_RowString + " is not a member of the rowIds enumeration."));
            }
            return row;
        }
        
        /// <summary>
        /// Typed-key lookup: the enum value is the index, so MapEnermy_05 returns Rows[5]. Only the
        /// declared members 0–79 line up with entries; a value cast from an int outside that range
        /// reaches the List indexer, which throws ArgumentOutOfRangeException.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID) {
            IGoogle2uRow row = null;
            try {
                // The cast gives the member's declared position, which is also the row's position
                // in Rows because the constructor adds rows in enum order.
                row = Rows[((int)(in_RowID))];
            }
            catch (KeyNotFoundException a) {
                Debug.LogError((in_RowID +
                                (" not found: " + a.Message)));
            }
            return row;
        }
        
        /// <summary>
        /// Same index lookup as the rowIds overload of GetGenRow, but returns the concrete
        /// map_202_hellRow, so callers need no cast from IGoogle2uRow.
        /// </summary>
        public map_202_hellRow GetRow(rowIds in_RowID) {
            map_202_hellRow row = null;
            try {
                // Same index step as GetGenRow(rowIds), so the two overloads return the same entry
                // for the same key.
                row = Rows[((int)(in_RowID))];
            }
            catch (KeyNotFoundException a) {
                Debug.LogError((in_RowID +
                                (" not found: " + a.Message)));
            }
            return row;
        }
        
        /// <summary>
        /// Name-based counterpart of GetRow(rowIds), with the same parsing and failure handling as
        /// GetGenRow(string): unknown names, null, and numeric strings outside 0–79 are logged and
        /// give null.
        /// </summary>
        public map_202_hellRow GetRow(string in_RowString) {
            map_202_hellRow row = null;
            try {
                // Parses and indexes just as GetGenRow(string) does: "MapEnermy_79" → 79 → the
                // last row, whose span ends at 12310.
                row = Rows[((int)(System.Enum.Parse(typeof(rowIds), in_RowString)))];
            }
            catch (ArgumentException a) {
                Debug.LogError((in_RowString + " is not a member of the rowIds enumeration."));
            }
            return row;
        }
        
        /// <summary>
        /// Row keys. The members carry no explicit values, so C# numbers them 0 to 79 in
        /// declaration order, and those numbers are used directly as Rows indices. Inserting a
        /// member anywhere but the end renumbers every member after it.
        /// </summary>
        public enum rowIds {
            
            /// <summary>
            /// Value 0, matching the first Add call in the constructor.
            /// </summary>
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
            
            /// <summary>
            /// Value 79, the last index; it matches the last Add call only while the constructor
            /// adds exactly one row per member.
            /// </summary>
            MapEnermy_79,
        }
    }
}
