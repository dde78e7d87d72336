/*
 * Builds a fixed in-memory table of 80 rows with seven integer columns for map 305, and exposes it
 * through a singleton that is created on first use. The private constructor fills seven int locals
 * for each row, turns them into strings and appends a map_305_hellRow to Rows, so each list
 * position matches the rowIds value of the same name. Callers reach the table through Instance and
 * look rows up either by enum value or by name string. Name lookups go through Enum.Parse and then
 * index Rows by the resulting integer. Rows and rowNames are public and mutable, but nothing in
 * the code shown writes to them after construction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
//----- Google2u Imports -----
using Google2u;
//----- End Google2u Imports -----
namespace Google2u
{
    /// <summary>
    /// Sealed singleton implementing IGoogle2uDB; its constructor is private, so code outside the
    /// type can only reach the shared instance held by Nestedmap_305_hell and returned by Instance.
    /// </summary>
    public sealed class map_305_hell : IGoogle2uDB
    {
        //////////////////////////////////////////
        //Google2u: Consts and Enums
        //////////////////////////////////////////
        #region consts_and_enums
        public enum rowIds
        {
            /// <summary>
            /// Values run from 0 to 79 in declaration order, and each one is used directly as an
            /// index into Rows, so MapEnermy_37 is 37 and reads Rows[37]. Reordering or inserting
            /// members without changing the constructor to match would make lookups return a
            /// different row.
            /// </summary>
            MapEnermy_00, MapEnermy_01, MapEnermy_02, MapEnermy_03, MapEnermy_04, MapEnermy_05, MapEnermy_06, MapEnermy_07, MapEnermy_08, MapEnermy_09
			, MapEnermy_10, MapEnermy_11, MapEnermy_12, MapEnermy_13, MapEnermy_14, MapEnermy_15, MapEnermy_16, MapEnermy_17, MapEnermy_18, MapEnermy_19
			, MapEnermy_20, MapEnermy_21, MapEnermy_22, MapEnermy_23, MapEnermy_24, MapEnermy_25, MapEnermy_26, MapEnermy_27, MapEnermy_28, MapEnermy_29
			, MapEnermy_30, MapEnermy_31, MapEnermy_32, MapEnermy_33, MapEnermy_34, MapEnermy_35, MapEnermy_36, MapEnermy_37, MapEnermy_38, MapEnermy_39
			, MapEnermy_40, MapEnermy_41, MapEnermy_42, MapEnermy_43, MapEnermy_44, MapEnermy_45, MapEnermy_46, MapEnermy_47, MapEnermy_48, MapEnermy_49
			, MapEnermy_50, MapEnermy_51, MapEnermy_52, MapEnermy_53, MapEnermy_54, MapEnermy_55, MapEnermy_56, MapEnermy_57, MapEnermy_58, MapEnermy_59
			, MapEnermy_60, MapEnermy_61, MapEnermy_62, MapEnermy_63, MapEnermy_64, MapEnermy_65, MapEnermy_66, MapEnermy_67, MapEnermy_68, MapEnermy_69
			, MapEnermy_70, MapEnermy_71, MapEnermy_72, MapEnermy_73, MapEnermy_74, MapEnermy_75, MapEnermy_76, MapEnermy_77, MapEnermy_78, MapEnermy_79
        };
        /// <summary>
        /// Holds the same 80 names in the same order as rowIds. The constructor reads
        /// rowNames[(int)rowIds.X] for each row's name, so the array and the enum must keep the
        /// same length and order. Otherwise a row gets the wrong name, or construction throws
        /// IndexOutOfRangeException when the array is shorter.
        /// </summary>
        public string[] rowNames = { "MapEnermy_00", "MapEnermy_01", "MapEnermy_02", "MapEnermy_03", "MapEnermy_04", "MapEnermy_05", "MapEnermy_06", "MapEnermy_07", "MapEnermy_08", "MapEnermy_09"
			, "MapEnermy_10", "MapEnermy_11", "MapEnermy_12", "MapEnermy_13", "MapEnermy_14", "MapEnermy_15", "MapEnermy_16", "MapEnermy_17", "MapEnermy_18", "MapEnermy_19"
			, "MapEnermy_20", "MapEnermy_21", "MapEnermy_22", "MapEnermy_23", "MapEnermy_24", "MapEnermy_25", "MapEnermy_26", "MapEnermy_27", "MapEnermy_28", "MapEnermy_29"
			, "MapEnermy_30", "MapEnermy_31", "MapEnermy_32", "MapEnermy_33", "MapEnermy_34", "MapEnermy_35", "MapEnermy_36", "MapEnermy_37", "MapEnermy_38", "MapEnermy_39"
			, "MapEnermy_40", "MapEnermy_41", "MapEnermy_42", "MapEnermy_43", "MapEnermy_44", "MapEnermy_45", "MapEnermy_46", "MapEnermy_47", "MapEnermy_48", "MapEnermy_49"
			, "MapEnermy_50", "MapEnermy_51", "MapEnermy_52", "MapEnermy_53", "MapEnermy_54", "MapEnermy_55", "MapEnermy_56", "MapEnermy_57", "MapEnermy_58", "MapEnermy_59"
			, "MapEnermy_60", "MapEnermy_61", "MapEnermy_62", "MapEnermy_63", "MapEnermy_64", "MapEnermy_65", "MapEnermy_66", "MapEnermy_67", "MapEnermy_68", "MapEnermy_69"
			, "MapEnermy_70", "MapEnermy_71", "MapEnermy_72", "MapEnermy_73", "MapEnermy_74", "MapEnermy_75", "MapEnermy_76", "MapEnermy_77", "MapEnermy_78", "MapEnermy_79" };
        #endregion

        //////////////////////////////////////////
        //Google2u: Spread Sheet Rows
        //////////////////////////////////////////
        #region row_data
        public List<map_305_hellRow> Rows = new List<map_305_hellRow>();
        #endregion

        //////////////////////////////////////////
        //Google2u: Instance and Data
        //////////////////////////////////////////
        #region instance
        public static map_305_hell Instance { get { return Nestedmap_305_hell.instance; } }
        /// <summary>
        /// Private, because it has no access modifier; the nested holder's static field initializer
        /// calls it. Each of the 80 blocks below overwrites all seven locals and then calls
        /// Rows.Add. The values become strings at that call, so later reassignments do not change
        /// rows already added. Rows is filled in enum order, which keeps Rows[(int)id] pointing at
        /// the row named id.
        /// </summary>
        map_305_hell()
        {
            //////////////////////////////////////////
            //Google2u: Data
            //////////////////////////////////////////
            #region data
            int map_id,level_min,level_max,enermy_id,rate_min,rate_max,rate;

            // All 80 rows carry map_id 305 and level_max -1; only level_min, enermy_id and the
            // three rate columns differ from block to block.
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1001;
            // rate_min and rate_max mark an inclusive band on a running scale, and rate equals its
            // width: 350 - 1 + 1 = 350. Each following band starts one above the previous rate_max
            // (row 01 starts at 351), so the bands cover 1 to 11860 with no gaps or overlaps.
            rate_min = 1;
            rate_max = 350;
            rate = 350;
            // The first argument is the row's name, read from rowNames by the enum value. The
            // seven ints follow in the order map_id, level_min, level_max, enermy_id, rate_min,
            // rate_max, rate. The row constructor takes strings, so every value passes through
            // int.ToString() here.
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_00], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1002;
            // Continues the scale: 700 - 351 + 1 = 350.
            rate_min = 351;
            rate_max = 700;
            rate = 350;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_01], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1003;
            // Band 701..1050, width 350.
            rate_min = 701;
            rate_max = 1050;
            rate = 350;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_02], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1004;
            // Band 1051..1400, width 350; the first four rows together cover 1..1400.
            rate_min = 1051;
            rate_max = 1400;
            rate = 350;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_03], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1005;
            // Band 1401..1500 gives width 100, narrower than the 350-wide bands before it.
            rate_min = 1401;
            rate_max = 1500;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_04], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1006;
            // rate_max is one below rate_min, so the band 1501..1500 is empty and rate is 1500 -
            // 1501 + 1 = 0. Because the band has no width, the next row starts again at 1501
            // rather than 1502.
            rate_min = 1501;
            rate_max = 1500;
            rate = 0;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_05], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1007;
            // Same empty 1501..1500 band with rate 0 as MapEnermy_05.
            rate_min = 1501;
            rate_max = 1500;
            rate = 0;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_06], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1008;
            // Third zero-width row in a row; after it the running total of rates is still 1500.
            rate_min = 1501;
            rate_max = 1500;
            rate = 0;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_07], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1009;
            // First row after the three zero-width rows, reusing 1501 as its start: 1850 - 1501 +
            // 1 = 350.
            rate_min = 1501;
            rate_max = 1850;
            rate = 350;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_08], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1010;
            // Band 1851..1950, width 100.
            rate_min = 1851;
            rate_max = 1950;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_09], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1011;
            // Band 1951..2000, width 50, the narrowest non-empty width in this table.
            rate_min = 1951;
            rate_max = 2000;
            rate = 50;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_10], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1012;
            // Band 2001..2300 gives 300; the next row follows with 2301..2600, another 300.
            rate_min = 2001;
            rate_max = 2300;
            rate = 300;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_11], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1013;
            rate_min = 2301;
            rate_max = 2600;
            rate = 300;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_12], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            // enermy_id jumps from 1013 to 1016 here. Row order and lookups depend on the rowIds
            // index, not on enermy_id, so ids need not be consecutive.
            enermy_id = 1016;
            rate_min = 2601;
            rate_max = 2950;
            rate = 350;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_13], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1017;
            // Band 2951..3300, width 350.
            rate_min = 2951;
            rate_max = 3300;
            rate = 350;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_14], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1018;
            rate_min = 3301;
            rate_max = 3650;
            rate = 350;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_15], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1019;
            // Band 3651..4000, width 350; after these 17 rows (00 to 16) the scale reaches 4000.
            rate_min = 3651;
            rate_max = 4000;
            rate = 350;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_16], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1020;
            // Band 4001..4100, width 100, ending at 4100, where the next three rows place their
            // empty bands.
            rate_min = 4001;
            rate_max = 4100;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_17], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1021;
            // Second run of zero-width rows: 4101..4100 gives 4100 - 4101 + 1 = 0, repeated for
            // MapEnermy_19 and MapEnermy_20.
            rate_min = 4101;
            rate_max = 4100;
            rate = 0;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_18], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1022;
            rate_min = 4101;
            rate_max = 4100;
            rate = 0;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_19], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1023;
            rate_min = 4101;
            rate_max = 4100;
            rate = 0;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_20], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1024;
            // Resumes at 4101 after the empty bands: 4450 - 4101 + 1 = 350.
            rate_min = 4101;
            rate_max = 4450;
            rate = 350;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_21], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1025;
            rate_min = 4451;
            rate_max = 4550;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_22], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1026;
            // Band 4551..4600, width 50.
            rate_min = 4551;
            rate_max = 4600;
            rate = 50;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_23], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1027;
            // Band 4601..4900, width 300.
            rate_min = 4601;
            rate_max = 4900;
            rate = 300;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_24], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1028;
            rate_min = 4901;
            rate_max = 5200;
            rate = 300;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_25], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            // From here enermy_id no longer rises with the row index (1051, then 1032, 1063,
            // 1091), while the rate bands keep advancing: 5201..5300 is width 100.
            enermy_id = 1051;
            rate_min = 5201;
            rate_max = 5300;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_26], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1032;
            rate_min = 5301;
            rate_max = 5400;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_27], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1063;
            rate_min = 5401;
            rate_max = 5500;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_28], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1091;
            // 5550 - 5501 + 1 = 50.
            rate_min = 5501;
            rate_max = 5550;
            rate = 50;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_29], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1073;
            rate_min = 5551;
            rate_max = 5650;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_30], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1043;
            // Band 5651..5800 gives width 150.
            rate_min = 5651;
            rate_max = 5800;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_31], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1081;
            rate_min = 5801;
            rate_max = 5900;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_32], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1103;
            // Band 5901..5950, width 50.
            rate_min = 5901;
            rate_max = 5950;
            rate = 50;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_33], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1111;
            rate_min = 5951;
            rate_max = 6050;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_34], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1046;
            // Band 6051..6200, width 150.
            rate_min = 6051;
            rate_max = 6200;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_35], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            // enermy_id values outside the 1000s start here (6003, 2001, 4003, and later 5001,
            // 3002, 4013); the block layout and band rules stay the same.
            enermy_id = 6003;
            rate_min = 6201;
            rate_max = 6250;
            rate = 50;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_36], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 2001;
            rate_min = 6251;
            rate_max = 6300;
            rate = 50;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_37], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 4003;
            // Band 6301..6350, width 50.
            rate_min = 6301;
            rate_max = 6350;
            rate = 50;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_38], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1131;
            rate_min = 6351;
            rate_max = 6450;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_39], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 5001;
            // Band 6451..6550, width 100.
            rate_min = 6451;
            rate_max = 6550;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_40], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1121;
            rate_min = 6551;
            rate_max = 6700;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_41], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 3002;
            rate_min = 6701;
            rate_max = 6850;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_42], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 4013;
            // Band 6851..7000, width 150; the scale reaches 7000 at the end of this row.
            rate_min = 6851;
            rate_max = 7000;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_43], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1053;
            // Width 120 first appears here: 7120 - 7001 + 1 = 120. The following rows mix widths
            // of 120, 70 and 170.
            rate_min = 7001;
            rate_max = 7120;
            rate = 120;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_44], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1031;
            rate_min = 7121;
            rate_max = 7240;
            rate = 120;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_45], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1061;
            rate_min = 7241;
            rate_max = 7360;
            rate = 120;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_46], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1092;
            // 7430 - 7361 + 1 = 70.
            rate_min = 7361;
            rate_max = 7430;
            rate = 70;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_47], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1071;
            rate_min = 7431;
            rate_max = 7550;
            rate = 120;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_48], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1042;
            // 7720 - 7551 + 1 = 170.
            rate_min = 7551;
            rate_max = 7720;
            rate = 170;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_49], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1083;
            rate_min = 7721;
            rate_max = 7840;
            rate = 120;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_50], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1101;
            // Band 7841..7910, width 70.
            rate_min = 7841;
            rate_max = 7910;
            rate = 70;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_51], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1112;
            rate_min = 7911;
            rate_max = 8030;
            rate = 120;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_52], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 1;
            level_max = -1;
            enermy_id = 1045;
            // Last row with level_min 1; rows 00 to 53 share that value, and this band ends at
            // 8200.
            rate_min = 8031;
            rate_max = 8200;
            rate = 170;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_53], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // First row with level_min above 1. From MapEnermy_54 to MapEnermy_67, level_min rises
            // by 20 per row (20, 40, ... 280). The rate bands keep tiling the scale: 8201..8270
            // here, width 70.
            level_min = 20;
            level_max = -1;
            enermy_id = 6002;
            rate_min = 8201;
            rate_max = 8270;
            rate = 70;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_54], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 40 = 20 + 1 × 20; band 8271..8340, width 70.
            level_min = 40;
            level_max = -1;
            enermy_id = 2002;
            rate_min = 8271;
            rate_max = 8340;
            rate = 70;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_55], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 60;
            level_max = -1;
            enermy_id = 4002;
            rate_min = 8341;
            rate_max = 8410;
            rate = 70;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_56], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 80 = 20 + 3 × 20; band 8411..8530, width 120.
            level_min = 80;
            level_max = -1;
            enermy_id = 1132;
            rate_min = 8411;
            rate_max = 8530;
            rate = 120;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_57], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 100;
            level_max = -1;
            enermy_id = 5002;
            rate_min = 8531;
            rate_max = 8650;
            rate = 120;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_58], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 120 = 20 + 5 × 20; band 8651..8820, width 170.
            level_min = 120;
            level_max = -1;
            enermy_id = 1122;
            rate_min = 8651;
            rate_max = 8820;
            rate = 170;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_59], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 140;
            level_max = -1;
            enermy_id = 3003;
            rate_min = 8821;
            rate_max = 8990;
            rate = 170;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_60], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 160 = 20 + 7 × 20; band 8991..9160, width 170.
            level_min = 160;
            level_max = -1;
            enermy_id = 4012;
            rate_min = 8991;
            rate_max = 9160;
            rate = 170;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_61], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 180;
            level_max = -1;
            enermy_id = 1052;
            rate_min = 9161;
            rate_max = 9310;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_62], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 200 = 20 + 9 × 20; band 9311..9460, width 150.
            level_min = 200;
            level_max = -1;
            enermy_id = 1033;
            rate_min = 9311;
            rate_max = 9460;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_63], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 220;
            level_max = -1;
            enermy_id = 1062;
            rate_min = 9461;
            rate_max = 9610;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_64], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 240 = 20 + 11 × 20; band 9611..9710, width 100.
            level_min = 240;
            level_max = -1;
            enermy_id = 1093;
            rate_min = 9611;
            rate_max = 9710;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_65], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 260;
            level_max = -1;
            enermy_id = 1072;
            rate_min = 9711;
            rate_max = 9860;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_66], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 280 = 20 + 13 × 20 ends the 20-step run. Band 9861..10060 is the first to
            // pass 10000, with width 200.
            level_min = 280;
            level_max = -1;
            enermy_id = 1041;
            rate_min = 9861;
            rate_max = 10060;
            rate = 200;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_67], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // From here level_min rises by 30 per row: 280 to 310, then 340 and 370, up to 640 on
            // MapEnermy_79. 10210 - 10061 + 1 = 150.
            level_min = 310;
            level_max = -1;
            enermy_id = 1082;
            rate_min = 10061;
            rate_max = 10210;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_68], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 340;
            level_max = -1;
            enermy_id = 1102;
            rate_min = 10211;
            rate_max = 10310;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_69], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 370 = 310 + 2 × 30; band 10311..10460, width 150.
            level_min = 370;
            level_max = -1;
            enermy_id = 1113;
            rate_min = 10311;
            rate_max = 10460;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_70], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 400 = 310 + 3 × 30; band 10461..10660, width 200.
            level_min = 400;
            level_max = -1;
            enermy_id = 1044;
            rate_min = 10461;
            rate_max = 10660;
            rate = 200;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_71], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 430;
            level_max = -1;
            enermy_id = 6001;
            rate_min = 10661;
            rate_max = 10760;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_72], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 460 = 310 + 5 × 30; band 10761..10860, width 100.
            level_min = 460;
            level_max = -1;
            enermy_id = 2003;
            rate_min = 10761;
            rate_max = 10860;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_73], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 490;
            level_max = -1;
            enermy_id = 4001;
            rate_min = 10861;
            rate_max = 10960;
            rate = 100;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_74], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 520 = 310 + 7 × 30; band 10961..11110, width 150.
            level_min = 520;
            level_max = -1;
            enermy_id = 1133;
            rate_min = 10961;
            rate_max = 11110;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_75], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            level_min = 550;
            level_max = -1;
            enermy_id = 5003;
            rate_min = 11111;
            rate_max = 11260;
            rate = 150;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_76], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 580 = 310 + 9 × 30; band 11261..11460, width 200.
            level_min = 580;
            level_max = -1;
            enermy_id = 1123;
            rate_min = 11261;
            rate_max = 11460;
            rate = 200;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_77], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // level_min 610 = 310 + 10 × 30; 11660 - 11461 + 1 = 200.
            level_min = 610;
            level_max = -1;
            enermy_id = 3001;
            rate_min = 11461;
            rate_max = 11660;
            rate = 200;
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_78], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            map_id = 305;
            // Last row: level_min 640 = 310 + 11 × 30.
            level_min = 640;
            level_max = -1;
            enermy_id = 4011;
            rate_min = 11661;
            // 11860 is the top of the scale. The bands are contiguous from 1 and each rate equals
            // its band's width, so the 80 rate values also add up to 11860.
            rate_max = 11860;
            rate = 200;
            // After this call Rows holds 80 entries at indices 0 to 79, matching MapEnermy_00 to
            // MapEnermy_79.
            Rows.Add (new map_305_hellRow(rowNames[(int)rowIds.MapEnermy_79], map_id.ToString (), level_min.ToString (), level_max.ToString (), enermy_id.ToString (), rate_min.ToString (), rate_max.ToString (), rate.ToString () ));
            #endregion

        }        

        /// <summary>
        /// Holds the singleton. Its static field is set when the nested type is first used, which
        /// happens on the first read of Instance, so the 80-row table is built on demand. Under the
        /// runtime's type-initialization rules it is built once, even with several threads.
        /// </summary>
        private class Nestedmap_305_hell
        {
            /// <summary>
            /// readonly, so the reference cannot be replaced after initialization; the Rows list it
            /// exposes can still be changed by callers.
            /// </summary>
            internal static readonly map_305_hell instance = new map_305_hell();

            // Explicit static constructor to tell C# compiler
            // not to mark type as beforefieldinit
            static Nestedmap_305_hell()
            {
            }
        }
        #endregion
        //////////////////////////////////////////
        // Google2u: Get Row functions
        //////////////////////////////////////////
        #region get_row_data
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            // Starts as null, so a name that fails to parse makes the method return null after the
            // error is logged.
            IGoogle2uRow row = null;
            try
            {
                // Enum.Parse is case-sensitive here and also accepts numeric strings, so "5" maps
                // to MapEnermy_05. A numeric string outside 0..79 parses to an undefined value,
                // and the list indexer then throws ArgumentOutOfRangeException. That exception,
                // like the ArgumentNullException for a null string, derives from ArgumentException
                // and lands in the catch below.
                row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (System.ArgumentException)
            {
                // Reached for an unknown name, an empty or null string, or a number outside the
                // row range. The method still returns normally, with null.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            // Either the matching row or null, so callers passing free-form strings need a null
            // check.
            return row;
        }

        /// <summary>
        /// Indexes Rows by the enum's integer value, which is why the constructor must add rows in
        /// rowIds order. For example, MapEnermy_13 returns Rows[13], the entry with enermy_id 1016.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow row = null;
            try
            {
                row = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException Ex)
            {
                Debug.LogError(in_RowID + " not found: " + Ex.Message);
            }
            return row;
        }
        
	    /// <summary>
	    /// Same lookup as GetGenRow(rowIds), but returns the concrete row type, so callers need no
	    /// cast from IGoogle2uRow.
	    /// </summary>
	    public map_305_hellRow GetRow(rowIds in_RowID)
        {
            map_305_hellRow row = null;
            try
            {
                row = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException Ex)
            {
                Debug.LogError(in_RowID + " not found: " + Ex.Message);
            }
            return row;
        }

		/// <summary>
		/// Typed counterpart of GetGenRow(string): same Enum.Parse path and error log, and it
		/// returns null when the name is rejected.
		/// </summary>
		public map_305_hellRow GetRow(string in_RowString)
        {
            map_305_hellRow row = null;
            try
            {
                // For example, "MapEnermy_79" parses to 79 and returns the last row (level_min
                // 640, band 11661..11860).
                row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (System.ArgumentException)
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return row;
        }
#endregion

    }
}
