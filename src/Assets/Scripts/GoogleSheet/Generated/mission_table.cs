/*
 * Holds a fixed table of 130 mission rows as a single shared instance and looks rows up either by
 * a rowIds value or by the row's name as text. The private constructor runs once, through the
 * nested holder class, and appends every row to Rows in a fixed order. The rowIds enum gives each
 * name the index of its row, so every lookup is a cast to int followed by a list index. The string
 * lookups first turn the text into a rowIds value with Enum.Parse, and when that fails they log
 * through Unity's Debug.LogError and return null, so callers of those overloads must check the
 * result for null.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Google2u
{
    /// <summary>
    /// Sealed and built only through the private constructor, so the one instance reached through
    /// Instance is the only copy of the table. Row lookups go through the members below, which
    /// include the four GetGenRow and GetRow overloads.
    /// </summary>
    public sealed class mission_table : IGoogle2uDB
    {
        //
        // The constructor for mission_table - populates Rows list.
        //
        private static class Nestedmission_table
        {
            /// <summary>
            /// The runtime's type initialization runs this initializer once and is thread-safe, no
            /// later than the first read through Instance, so every caller shares the same Rows
            /// list.
            /// </summary>
            internal static readonly mission_table instance = new mission_table();
        }
        /// <summary>
        /// C# runs the field initializers for rowNames and Rows before this body, so Rows already
        /// exists when the first Add runs. The order of the Add calls is the contract for every
        /// lookup: the k-th call lands at index k, and that index must equal the rowIds value of
        /// the same name. For example, Mission_3_2 is the eighteenth Add, so it lands at index 17,
        /// and rowIds.Mission_3_2 is 17. Inserting, removing or reordering a row here requires the
        /// same change in rowIds and rowNames, or lookups return the wrong row.
        /// </summary>
        private mission_table ()
        {
            // In every row, the second and third arguments repeat the two numbers in the row name,
            // and the fifth argument steps through 5, 10, 15, 20 and 30 across positions 0 to 4 of
            // each group. Group 0 passes the text "null" as both of its last two arguments. That
            // is a four-character string, not a null reference, and how it is read is left to
            // mission_tableRow.
            Rows.Add(new mission_tableRow("Mission_0_0", "0", "0", "7", "5", "null", "null"));
            Rows.Add(new mission_tableRow("Mission_0_1", "0", "1", "30", "10", "null", "null"));
            Rows.Add(new mission_tableRow("Mission_0_2", "0", "2", "100", "15", "null", "null"));
            Rows.Add(new mission_tableRow("Mission_0_3", "0", "3", "365", "20", "null", "null"));
            Rows.Add(new mission_tableRow("Mission_0_4", "0", "4", "1000", "30", "null", "null"));
            // From group 1 on, the seventh argument carries a name for all five positions. The
            // sixth argument carries one only for positions 0 to 2 and the text "null" for
            // positions 3 and 4.
            Rows.Add(new mission_tableRow("Mission_1_0", "1", "0", "300", "5", "ACHIEVEMENT_ID_1_0", "ACHIEVEMENT_ID_1_0"));
            Rows.Add(new mission_tableRow("Mission_1_1", "1", "1", "3000", "10", "ACHIEVEMENT_ID_1_1", "ACHIEVEMENT_ID_1_1"));
            Rows.Add(new mission_tableRow("Mission_1_2", "1", "2", "30000", "15", "ACHIEVEMENT_ID_1_2", "ACHIEVEMENT_ID_1_2"));
            // This is the first row whose last two arguments differ: the sixth is the text "null",
            // while the seventh still names an entry.
            Rows.Add(new mission_tableRow("Mission_1_3", "1", "3", "300000", "20", "null", "ACHIEVEMENT_ID_1_3"));
            Rows.Add(new mission_tableRow("Mission_1_4", "1", "4", "3000000", "30", "null", "ACHIEVEMENT_ID_1_4"));
            Rows.Add(new mission_tableRow("Mission_2_0", "2", "0", "100", "5", "ACHIEVEMENT_ID_2_0", "ACHIEVEMENT_ID_2_0"));
            Rows.Add(new mission_tableRow("Mission_2_1", "2", "1", "1000", "10", "ACHIEVEMENT_ID_2_1", "ACHIEVEMENT_ID_2_1"));
            Rows.Add(new mission_tableRow("Mission_2_2", "2", "2", "10000", "15", "ACHIEVEMENT_ID_2_2", "ACHIEVEMENT_ID_2_2"));
            Rows.Add(new mission_tableRow("Mission_2_3", "2", "3", "100000", "20", "null", "ACHIEVEMENT_ID_2_3"));
            Rows.Add(new mission_tableRow("Mission_2_4", "2", "4", "1000000", "30", "null", "ACHIEVEMENT_ID_2_4"));
            // Within each group, the fourth argument rises with the position, but the scale
            // differs between groups. For example, group 3 runs 1, 10, 50, 100, 500, while group 1
            // runs 300 up to 3000000.
            Rows.Add(new mission_tableRow("Mission_3_0", "3", "0", "1", "5", "ACHIEVEMENT_ID_3_0", "ACHIEVEMENT_ID_3_0"));
            Rows.Add(new mission_tableRow("Mission_3_1", "3", "1", "10", "10", "ACHIEVEMENT_ID_3_1", "ACHIEVEMENT_ID_3_1"));
            Rows.Add(new mission_tableRow("Mission_3_2", "3", "2", "50", "15", "ACHIEVEMENT_ID_3_2", "ACHIEVEMENT_ID_3_2"));
            Rows.Add(new mission_tableRow("Mission_3_3", "3", "3", "100", "20", "null", "ACHIEVEMENT_ID_3_3"));
            Rows.Add(new mission_tableRow("Mission_3_4", "3", "4", "500", "30", "null", "ACHIEVEMENT_ID_3_4"));
            Rows.Add(new mission_tableRow("Mission_4_0", "4", "0", "5", "5", "ACHIEVEMENT_ID_4_0", "ACHIEVEMENT_ID_4_0"));
            Rows.Add(new mission_tableRow("Mission_4_1", "4", "1", "50", "10", "ACHIEVEMENT_ID_4_1", "ACHIEVEMENT_ID_4_1"));
            Rows.Add(new mission_tableRow("Mission_4_2", "4", "2", "100", "15", "ACHIEVEMENT_ID_4_2", "ACHIEVEMENT_ID_4_2"));
            Rows.Add(new mission_tableRow("Mission_4_3", "4", "3", "500", "20", "null", "ACHIEVEMENT_ID_4_3"));
            Rows.Add(new mission_tableRow("Mission_4_4", "4", "4", "1000", "30", "null", "ACHIEVEMENT_ID_4_4"));
            Rows.Add(new mission_tableRow("Mission_5_0", "5", "0", "5", "5", "ACHIEVEMENT_ID_5_0", "ACHIEVEMENT_ID_5_0"));
            Rows.Add(new mission_tableRow("Mission_5_1", "5", "1", "50", "10", "ACHIEVEMENT_ID_5_1", "ACHIEVEMENT_ID_5_1"));
            Rows.Add(new mission_tableRow("Mission_5_2", "5", "2", "100", "15", "ACHIEVEMENT_ID_5_2", "ACHIEVEMENT_ID_5_2"));
            Rows.Add(new mission_tableRow("Mission_5_3", "5", "3", "500", "20", "null", "ACHIEVEMENT_ID_5_3"));
            Rows.Add(new mission_tableRow("Mission_5_4", "5", "4", "1000", "30", "null", "ACHIEVEMENT_ID_5_4"));
            Rows.Add(new mission_tableRow("Mission_6_0", "6", "0", "1", "5", "ACHIEVEMENT_ID_6_0", "ACHIEVEMENT_ID_6_0"));
            Rows.Add(new mission_tableRow("Mission_6_1", "6", "1", "10", "10", "ACHIEVEMENT_ID_6_1", "ACHIEVEMENT_ID_6_1"));
            Rows.Add(new mission_tableRow("Mission_6_2", "6", "2", "100", "15", "ACHIEVEMENT_ID_6_2", "ACHIEVEMENT_ID_6_2"));
            Rows.Add(new mission_tableRow("Mission_6_3", "6", "3", "1000", "20", "null", "ACHIEVEMENT_ID_6_3"));
            Rows.Add(new mission_tableRow("Mission_6_4", "6", "4", "10000", "30", "null", "ACHIEVEMENT_ID_6_4"));
            Rows.Add(new mission_tableRow("Mission_7_0", "7", "0", "1", "5", "ACHIEVEMENT_ID_7_0", "ACHIEVEMENT_ID_7_0"));
            Rows.Add(new mission_tableRow("Mission_7_1", "7", "1", "10", "10", "ACHIEVEMENT_ID_7_1", "ACHIEVEMENT_ID_7_1"));
            Rows.Add(new mission_tableRow("Mission_7_2", "7", "2", "50", "15", "ACHIEVEMENT_ID_7_2", "ACHIEVEMENT_ID_7_2"));
            Rows.Add(new mission_tableRow("Mission_7_3", "7", "3", "100", "20", "null", "ACHIEVEMENT_ID_7_3"));
            Rows.Add(new mission_tableRow("Mission_7_4", "7", "4", "500", "30", "null", "ACHIEVEMENT_ID_7_4"));
            Rows.Add(new mission_tableRow("Mission_8_0", "8", "0", "1", "5", "ACHIEVEMENT_ID_8_0", "ACHIEVEMENT_ID_8_0"));
            Rows.Add(new mission_tableRow("Mission_8_1", "8", "1", "5", "10", "ACHIEVEMENT_ID_8_1", "ACHIEVEMENT_ID_8_1"));
            Rows.Add(new mission_tableRow("Mission_8_2", "8", "2", "10", "15", "ACHIEVEMENT_ID_8_2", "ACHIEVEMENT_ID_8_2"));
            Rows.Add(new mission_tableRow("Mission_8_3", "8", "3", "50", "20", "null", "ACHIEVEMENT_ID_8_3"));
            Rows.Add(new mission_tableRow("Mission_8_4", "8", "4", "100", "30", "null", "ACHIEVEMENT_ID_8_4"));
            Rows.Add(new mission_tableRow("Mission_9_0", "9", "0", "1", "5", "ACHIEVEMENT_ID_9_0", "ACHIEVEMENT_ID_9_0"));
            Rows.Add(new mission_tableRow("Mission_9_1", "9", "1", "10", "10", "ACHIEVEMENT_ID_9_1", "ACHIEVEMENT_ID_9_1"));
            Rows.Add(new mission_tableRow("Mission_9_2", "9", "2", "50", "15", "ACHIEVEMENT_ID_9_2", "ACHIEVEMENT_ID_9_2"));
            Rows.Add(new mission_tableRow("Mission_9_3", "9", "3", "100", "20", "null", "ACHIEVEMENT_ID_9_3"));
            Rows.Add(new mission_tableRow("Mission_9_4", "9", "4", "500", "30", "null", "ACHIEVEMENT_ID_9_4"));
            // Groups 9, 10 and 12 through 15 share the fourth-argument series 1, 10, 50, 100, 500.
            // Groups 3 and 7 use it too.
            Rows.Add(new mission_tableRow("Mission_10_0", "10", "0", "1", "5", "ACHIEVEMENT_ID_10_0", "ACHIEVEMENT_ID_10_0"));
            Rows.Add(new mission_tableRow("Mission_10_1", "10", "1", "10", "10", "ACHIEVEMENT_ID_10_1", "ACHIEVEMENT_ID_10_1"));
            Rows.Add(new mission_tableRow("Mission_10_2", "10", "2", "50", "15", "ACHIEVEMENT_ID_10_2", "ACHIEVEMENT_ID_10_2"));
            Rows.Add(new mission_tableRow("Mission_10_3", "10", "3", "100", "20", "null", "ACHIEVEMENT_ID_10_3"));
            Rows.Add(new mission_tableRow("Mission_10_4", "10", "4", "500", "30", "null", "ACHIEVEMENT_ID_10_4"));
            Rows.Add(new mission_tableRow("Mission_11_0", "11", "0", "1", "5", "ACHIEVEMENT_ID_11_0", "ACHIEVEMENT_ID_11_0"));
            Rows.Add(new mission_tableRow("Mission_11_1", "11", "1", "10", "10", "ACHIEVEMENT_ID_11_1", "ACHIEVEMENT_ID_11_1"));
            Rows.Add(new mission_tableRow("Mission_11_2", "11", "2", "100", "15", "ACHIEVEMENT_ID_11_2", "ACHIEVEMENT_ID_11_2"));
            Rows.Add(new mission_tableRow("Mission_11_3", "11", "3", "1000", "20", "null", "ACHIEVEMENT_ID_11_3"));
            Rows.Add(new mission_tableRow("Mission_11_4", "11", "4", "10000", "30", "null", "ACHIEVEMENT_ID_11_4"));
            Rows.Add(new mission_tableRow("Mission_12_0", "12", "0", "1", "5", "ACHIEVEMENT_ID_12_0", "ACHIEVEMENT_ID_12_0"));
            Rows.Add(new mission_tableRow("Mission_12_1", "12", "1", "10", "10", "ACHIEVEMENT_ID_12_1", "ACHIEVEMENT_ID_12_1"));
            Rows.Add(new mission_tableRow("Mission_12_2", "12", "2", "50", "15", "ACHIEVEMENT_ID_12_2", "ACHIEVEMENT_ID_12_2"));
            Rows.Add(new mission_tableRow("Mission_12_3", "12", "3", "100", "20", "null", "ACHIEVEMENT_ID_12_3"));
            Rows.Add(new mission_tableRow("Mission_12_4", "12", "4", "500", "30", "null", "ACHIEVEMENT_ID_12_4"));
            Rows.Add(new mission_tableRow("Mission_13_0", "13", "0", "1", "5", "ACHIEVEMENT_ID_13_0", "ACHIEVEMENT_ID_13_0"));
            Rows.Add(new mission_tableRow("Mission_13_1", "13", "1", "10", "10", "ACHIEVEMENT_ID_13_1", "ACHIEVEMENT_ID_13_1"));
            Rows.Add(new mission_tableRow("Mission_13_2", "13", "2", "50", "15", "ACHIEVEMENT_ID_13_2", "ACHIEVEMENT_ID_13_2"));
            Rows.Add(new mission_tableRow("Mission_13_3", "13", "3", "100", "20", "null", "ACHIEVEMENT_ID_13_3"));
            Rows.Add(new mission_tableRow("Mission_13_4", "13", "4", "500", "30", "null", "ACHIEVEMENT_ID_13_4"));
            Rows.Add(new mission_tableRow("Mission_14_0", "14", "0", "1", "5", "ACHIEVEMENT_ID_14_0", "ACHIEVEMENT_ID_14_0"));
            Rows.Add(new mission_tableRow("Mission_14_1", "14", "1", "10", "10", "ACHIEVEMENT_ID_14_1", "ACHIEVEMENT_ID_14_1"));
            Rows.Add(new mission_tableRow("Mission_14_2", "14", "2", "50", "15", "ACHIEVEMENT_ID_14_2", "ACHIEVEMENT_ID_14_2"));
            Rows.Add(new mission_tableRow("Mission_14_3", "14", "3", "100", "20", "null", "ACHIEVEMENT_ID_14_3"));
            Rows.Add(new mission_tableRow("Mission_14_4", "14", "4", "500", "30", "null", "ACHIEVEMENT_ID_14_4"));
            Rows.Add(new mission_tableRow("Mission_15_0", "15", "0", "1", "5", "ACHIEVEMENT_ID_15_0", "ACHIEVEMENT_ID_15_0"));
            Rows.Add(new mission_tableRow("Mission_15_1", "15", "1", "10", "10", "ACHIEVEMENT_ID_15_1", "ACHIEVEMENT_ID_15_1"));
            Rows.Add(new mission_tableRow("Mission_15_2", "15", "2", "50", "15", "ACHIEVEMENT_ID_15_2", "ACHIEVEMENT_ID_15_2"));
            Rows.Add(new mission_tableRow("Mission_15_3", "15", "3", "100", "20", "null", "ACHIEVEMENT_ID_15_3"));
            Rows.Add(new mission_tableRow("Mission_15_4", "15", "4", "500", "30", "null", "ACHIEVEMENT_ID_15_4"));
            // Groups 16 through 21 share the fourth-argument series 3, 7, 10, 20, 30. In these
            // groups the last value equals the fifth argument, 30.
            Rows.Add(new mission_tableRow("Mission_16_0", "16", "0", "3", "5", "ACHIEVEMENT_ID_16_0", "ACHIEVEMENT_ID_16_0"));
            Rows.Add(new mission_tableRow("Mission_16_1", "16", "1", "7", "10", "ACHIEVEMENT_ID_16_1", "ACHIEVEMENT_ID_16_1"));
            Rows.Add(new mission_tableRow("Mission_16_2", "16", "2", "10", "15", "ACHIEVEMENT_ID_16_2", "ACHIEVEMENT_ID_16_2"));
            Rows.Add(new mission_tableRow("Mission_16_3", "16", "3", "20", "20", "null", "ACHIEVEMENT_ID_16_3"));
            Rows.Add(new mission_tableRow("Mission_16_4", "16", "4", "30", "30", "null", "ACHIEVEMENT_ID_16_4"));
            Rows.Add(new mission_tableRow("Mission_17_0", "17", "0", "3", "5", "ACHIEVEMENT_ID_17_0", "ACHIEVEMENT_ID_17_0"));
            Rows.Add(new mission_tableRow("Mission_17_1", "17", "1", "7", "10", "ACHIEVEMENT_ID_17_1", "ACHIEVEMENT_ID_17_1"));
            Rows.Add(new mission_tableRow("Mission_17_2", "17", "2", "10", "15", "ACHIEVEMENT_ID_17_2", "ACHIEVEMENT_ID_17_2"));
            Rows.Add(new mission_tableRow("Mission_17_3", "17", "3", "20", "20", "null", "ACHIEVEMENT_ID_17_3"));
            Rows.Add(new mission_tableRow("Mission_17_4", "17", "4", "30", "30", "null", "ACHIEVEMENT_ID_17_4"));
            Rows.Add(new mission_tableRow("Mission_18_0", "18", "0", "3", "5", "ACHIEVEMENT_ID_18_0", "ACHIEVEMENT_ID_18_0"));
            Rows.Add(new mission_tableRow("Mission_18_1", "18", "1", "7", "10", "ACHIEVEMENT_ID_18_1", "ACHIEVEMENT_ID_18_1"));
            Rows.Add(new mission_tableRow("Mission_18_2", "18", "2", "10", "15", "ACHIEVEMENT_ID_18_2", "ACHIEVEMENT_ID_18_2"));
            Rows.Add(new mission_tableRow("Mission_18_3", "18", "3", "20", "20", "null", "ACHIEVEMENT_ID_18_3"));
            Rows.Add(new mission_tableRow("Mission_18_4", "18", "4", "30", "30", "null", "ACHIEVEMENT_ID_18_4"));
            Rows.Add(new mission_tableRow("Mission_19_0", "19", "0", "3", "5", "ACHIEVEMENT_ID_19_0", "ACHIEVEMENT_ID_19_0"));
            Rows.Add(new mission_tableRow("Mission_19_1", "19", "1", "7", "10", "ACHIEVEMENT_ID_19_1", "ACHIEVEMENT_ID_19_1"));
            Rows.Add(new mission_tableRow("Mission_19_2", "19", "2", "10", "15", "ACHIEVEMENT_ID_19_2", "ACHIEVEMENT_ID_19_2"));
            Rows.Add(new mission_tableRow("Mission_19_3", "19", "3", "20", "20", "null", "ACHIEVEMENT_ID_19_3"));
            Rows.Add(new mission_tableRow("Mission_19_4", "19", "4", "30", "30", "null", "ACHIEVEMENT_ID_19_4"));
            Rows.Add(new mission_tableRow("Mission_20_0", "20", "0", "3", "5", "ACHIEVEMENT_ID_20_0", "ACHIEVEMENT_ID_20_0"));
            Rows.Add(new mission_tableRow("Mission_20_1", "20", "1", "7", "10", "ACHIEVEMENT_ID_20_1", "ACHIEVEMENT_ID_20_1"));
            Rows.Add(new mission_tableRow("Mission_20_2", "20", "2", "10", "15", "ACHIEVEMENT_ID_20_2", "ACHIEVEMENT_ID_20_2"));
            Rows.Add(new mission_tableRow("Mission_20_3", "20", "3", "20", "20", "null", "ACHIEVEMENT_ID_20_3"));
            Rows.Add(new mission_tableRow("Mission_20_4", "20", "4", "30", "30", "null", "ACHIEVEMENT_ID_20_4"));
            Rows.Add(new mission_tableRow("Mission_21_0", "21", "0", "3", "5", "ACHIEVEMENT_ID_21_0", "ACHIEVEMENT_ID_21_0"));
            Rows.Add(new mission_tableRow("Mission_21_1", "21", "1", "7", "10", "ACHIEVEMENT_ID_21_1", "ACHIEVEMENT_ID_21_1"));
            Rows.Add(new mission_tableRow("Mission_21_2", "21", "2", "10", "15", "ACHIEVEMENT_ID_21_2", "ACHIEVEMENT_ID_21_2"));
            Rows.Add(new mission_tableRow("Mission_21_3", "21", "3", "20", "20", "null", "ACHIEVEMENT_ID_21_3"));
            Rows.Add(new mission_tableRow("Mission_21_4", "21", "4", "30", "30", "null", "ACHIEVEMENT_ID_21_4"));
            // Groups 22 through 25 share the smallest fourth-argument series, 1, 3, 5, 7, 10.
            Rows.Add(new mission_tableRow("Mission_22_0", "22", "0", "1", "5", "ACHIEVEMENT_ID_22_0", "ACHIEVEMENT_ID_22_0"));
            Rows.Add(new mission_tableRow("Mission_22_1", "22", "1", "3", "10", "ACHIEVEMENT_ID_22_1", "ACHIEVEMENT_ID_22_1"));
            Rows.Add(new mission_tableRow("Mission_22_2", "22", "2", "5", "15", "ACHIEVEMENT_ID_22_2", "ACHIEVEMENT_ID_22_2"));
            Rows.Add(new mission_tableRow("Mission_22_3", "22", "3", "7", "20", "null", "ACHIEVEMENT_ID_22_3"));
            Rows.Add(new mission_tableRow("Mission_22_4", "22", "4", "10", "30", "null", "ACHIEVEMENT_ID_22_4"));
            Rows.Add(new mission_tableRow("Mission_23_0", "23", "0", "1", "5", "ACHIEVEMENT_ID_23_0", "ACHIEVEMENT_ID_23_0"));
            Rows.Add(new mission_tableRow("Mission_23_1", "23", "1", "3", "10", "ACHIEVEMENT_ID_23_1", "ACHIEVEMENT_ID_23_1"));
            Rows.Add(new mission_tableRow("Mission_23_2", "23", "2", "5", "15", "ACHIEVEMENT_ID_23_2", "ACHIEVEMENT_ID_23_2"));
            Rows.Add(new mission_tableRow("Mission_23_3", "23", "3", "7", "20", "null", "ACHIEVEMENT_ID_23_3"));
            Rows.Add(new mission_tableRow("Mission_23_4", "23", "4", "10", "30", "null", "ACHIEVEMENT_ID_23_4"));
            Rows.Add(new mission_tableRow("Mission_24_0", "24", "0", "1", "5", "ACHIEVEMENT_ID_24_0", "ACHIEVEMENT_ID_24_0"));
            Rows.Add(new mission_tableRow("Mission_24_1", "24", "1", "3", "10", "ACHIEVEMENT_ID_24_1", "ACHIEVEMENT_ID_24_1"));
            Rows.Add(new mission_tableRow("Mission_24_2", "24", "2", "5", "15", "ACHIEVEMENT_ID_24_2", "ACHIEVEMENT_ID_24_2"));
            Rows.Add(new mission_tableRow("Mission_24_3", "24", "3", "7", "20", "null", "ACHIEVEMENT_ID_24_3"));
            Rows.Add(new mission_tableRow("Mission_24_4", "24", "4", "10", "30", "null", "ACHIEVEMENT_ID_24_4"));
            Rows.Add(new mission_tableRow("Mission_25_0", "25", "0", "1", "5", "ACHIEVEMENT_ID_25_0", "ACHIEVEMENT_ID_25_0"));
            Rows.Add(new mission_tableRow("Mission_25_1", "25", "1", "3", "10", "ACHIEVEMENT_ID_25_1", "ACHIEVEMENT_ID_25_1"));
            Rows.Add(new mission_tableRow("Mission_25_2", "25", "2", "5", "15", "ACHIEVEMENT_ID_25_2", "ACHIEVEMENT_ID_25_2"));
            Rows.Add(new mission_tableRow("Mission_25_3", "25", "3", "7", "20", "null", "ACHIEVEMENT_ID_25_3"));
            // The last Add leaves Rows with 130 entries, at indexes 0 to 129. This matches the
            // highest rowIds value, Mission_25_4 = 129, and the 130 names in rowNames.
            Rows.Add(new mission_tableRow("Mission_25_4", "25", "4", "10", "30", "null", "ACHIEVEMENT_ID_25_4"));
        }
        //
        // Instance variables - accessed by the singleton accessor.
        //
        public string[] rowNames = {"Mission_0_0","Mission_0_1","Mission_0_2","Mission_0_3","Mission_0_4","Mission_1_0","Mission_1_1","Mission_1_2","Mission_1_3","Mission_1_4","Mission_2_0","Mission_2_1","Mission_2_2","Mission_2_3","Mission_2_4","Mission_3_0","Mission_3_1","Mission_3_2","Mission_3_3","Mission_3_4","Mission_4_0","Mission_4_1","Mission_4_2","Mission_4_3","Mission_4_4","Mission_5_0","Mission_5_1","Mission_5_2","Mission_5_3","Mission_5_4","Mission_6_0","Mission_6_1","Mission_6_2","Mission_6_3","Mission_6_4","Mission_7_0","Mission_7_1","Mission_7_2","Mission_7_3","Mission_7_4","Mission_8_0","Mission_8_1","Mission_8_2","Mission_8_3","Mission_8_4","Mission_9_0","Mission_9_1","Mission_9_2","Mission_9_3","Mission_9_4","Mission_10_0","Mission_10_1","Mission_10_2","Mission_10_3","Mission_10_4","Mission_11_0","Mission_11_1","Mission_11_2","Mission_11_3","Mission_11_4","Mission_12_0","Mission_12_1","Mission_12_2","Mission_12_3","Mission_12_4","Mission_13_0","Mission_13_1","Mission_13_2","Mission_13_3","Mission_13_4","Mission_14_0","Mission_14_1","Mission_14_2","Mission_14_3","Mission_14_4","Mission_15_0","Mission_15_1","Mission_15_2","Mission_15_3","Mission_15_4","Mission_16_0","Mission_16_1","Mission_16_2","Mission_16_3","Mission_16_4","Mission_17_0","Mission_17_1","Mission_17_2","Mission_17_3","Mission_17_4","Mission_18_0","Mission_18_1","Mission_18_2","Mission_18_3","Mission_18_4","Mission_19_0","Mission_19_1","Mission_19_2","Mission_19_3","Mission_19_4","Mission_20_0","Mission_20_1","Mission_20_2","Mission_20_3","Mission_20_4","Mission_21_0","Mission_21_1","Mission_21_2","Mission_21_3","Mission_21_4","Mission_22_0","Mission_22_1","Mission_22_2","Mission_22_3","Mission_22_4","Mission_23_0","Mission_23_1","Mission_23_2","Mission_23_3","Mission_23_4","Mission_24_0","Mission_24_1","Mission_24_2","Mission_24_3","Mission_24_4","Mission_25_0","Mission_25_1","Mission_25_2","Mission_25_3","Mission_25_4"};
        /// <summary>
        /// Filled only by the constructor, in rowIds order. Because the field is public and
        /// mutable, removing or inserting an entry after construction would shift later rows away
        /// from their rowIds values, and every lookup would then return a neighbouring row.
        /// </summary>
        public List<mission_tableRow> Rows = new List<mission_tableRow>();
        //
        // Accessors
        //
        public enum rowIds
        {
            /// <summary>
            /// Values run without gaps from 0 to 129, and the name Mission_a_b has the value a * 5
            /// + b. For example, Mission_12_3 = 12 * 5 + 3 = 63. The string lookups parse against
            /// these names, so renaming a member changes which texts are accepted.
            /// </summary>
            Mission_0_0 = 0,
            Mission_0_1 = 1,
            Mission_0_2 = 2,
            Mission_0_3 = 3,
            Mission_0_4 = 4,
            Mission_1_0 = 5,
            Mission_1_1 = 6,
            Mission_1_2 = 7,
            Mission_1_3 = 8,
            Mission_1_4 = 9,
            Mission_2_0 = 10,
            Mission_2_1 = 11,
            Mission_2_2 = 12,
            Mission_2_3 = 13,
            Mission_2_4 = 14,
            Mission_3_0 = 15,
            Mission_3_1 = 16,
            Mission_3_2 = 17,
            Mission_3_3 = 18,
            Mission_3_4 = 19,
            Mission_4_0 = 20,
            Mission_4_1 = 21,
            Mission_4_2 = 22,
            Mission_4_3 = 23,
            Mission_4_4 = 24,
            Mission_5_0 = 25,
            Mission_5_1 = 26,
            Mission_5_2 = 27,
            Mission_5_3 = 28,
            Mission_5_4 = 29,
            Mission_6_0 = 30,
            Mission_6_1 = 31,
            Mission_6_2 = 32,
            Mission_6_3 = 33,
            Mission_6_4 = 34,
            Mission_7_0 = 35,
            Mission_7_1 = 36,
            Mission_7_2 = 37,
            Mission_7_3 = 38,
            Mission_7_4 = 39,
            Mission_8_0 = 40,
            Mission_8_1 = 41,
            Mission_8_2 = 42,
            Mission_8_3 = 43,
            Mission_8_4 = 44,
            Mission_9_0 = 45,
            Mission_9_1 = 46,
            Mission_9_2 = 47,
            Mission_9_3 = 48,
            Mission_9_4 = 49,
            Mission_10_0 = 50,
            Mission_10_1 = 51,
            Mission_10_2 = 52,
            Mission_10_3 = 53,
            Mission_10_4 = 54,
            Mission_11_0 = 55,
            Mission_11_1 = 56,
            Mission_11_2 = 57,
            Mission_11_3 = 58,
            Mission_11_4 = 59,
            Mission_12_0 = 60,
            Mission_12_1 = 61,
            Mission_12_2 = 62,
            Mission_12_3 = 63,
            Mission_12_4 = 64,
            Mission_13_0 = 65,
            Mission_13_1 = 66,
            Mission_13_2 = 67,
            Mission_13_3 = 68,
            Mission_13_4 = 69,
            Mission_14_0 = 70,
            Mission_14_1 = 71,
            Mission_14_2 = 72,
            Mission_14_3 = 73,
            Mission_14_4 = 74,
            Mission_15_0 = 75,
            Mission_15_1 = 76,
            Mission_15_2 = 77,
            Mission_15_3 = 78,
            Mission_15_4 = 79,
            Mission_16_0 = 80,
            Mission_16_1 = 81,
            Mission_16_2 = 82,
            Mission_16_3 = 83,
            Mission_16_4 = 84,
            Mission_17_0 = 85,
            Mission_17_1 = 86,
            Mission_17_2 = 87,
            Mission_17_3 = 88,
            Mission_17_4 = 89,
            Mission_18_0 = 90,
            Mission_18_1 = 91,
            Mission_18_2 = 92,
            Mission_18_3 = 93,
            Mission_18_4 = 94,
            Mission_19_0 = 95,
            Mission_19_1 = 96,
            Mission_19_2 = 97,
            Mission_19_3 = 98,
            Mission_19_4 = 99,
            Mission_20_0 = 100,
            Mission_20_1 = 101,
            Mission_20_2 = 102,
            Mission_20_3 = 103,
            Mission_20_4 = 104,
            Mission_21_0 = 105,
            Mission_21_1 = 106,
            Mission_21_2 = 107,
            Mission_21_3 = 108,
            Mission_21_4 = 109,
            Mission_22_0 = 110,
            Mission_22_1 = 111,
            Mission_22_2 = 112,
            Mission_22_3 = 113,
            Mission_22_4 = 114,
            Mission_23_0 = 115,
            Mission_23_1 = 116,
            Mission_23_2 = 117,
            Mission_23_3 = 118,
            Mission_23_4 = 119,
            Mission_24_0 = 120,
            Mission_24_1 = 121,
            Mission_24_2 = 122,
            Mission_24_3 = 123,
            Mission_24_4 = 124,
            Mission_25_0 = 125,
            Mission_25_1 = 126,
            Mission_25_2 = 127,
            Mission_25_3 = 128,
            Mission_25_4 = 129,
        }
        /// <summary>
        /// This is the only way to reach the table. Reading it triggers the nested holder's
        /// one-time construction if that has not happened yet.
        /// </summary>
        public static mission_table Instance
        {
            get
            {
                return Nestedmission_table.instance;
            }
        }
        /// <summary>
        /// Returns the row typed as the shared row interface. The assignment from Rows compiles
        /// only because mission_tableRow converts to IGoogle2uRow. It starts at null and stays null
        /// when parsing fails.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow ret = null;
            try
            {
                // Enum.Parse is case-sensitive here, so "mission_3_2" does not match. It also
                // accepts numeric text: "17" yields index 17, which is Mission_3_2. Numeric text
                // outside 0 to 129, such as "200", parses, but the list index then throws
                // ArgumentOutOfRangeException. A null argument makes Enum.Parse throw
                // ArgumentNullException. Both of these derive from ArgumentException, so the catch
                // below handles them as well.
                ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                // The message is built by string concatenation, so a null argument logs it with an
                // empty name. After logging, execution falls through and ret is still null.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            // The result is null whenever the catch above ran, and the row otherwise.
            return ret;
        }

        /// <summary>
        /// This overload skips parsing, because the caller already holds a rowIds value. Its result
        /// rests entirely on the rowIds-to-index match set up by the constructor.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow ret = null;
            try
            {
                // The cast gives the list index directly. For example, rowIds.Mission_25_0 casts
                // to 125, the 126th row added.
                ret = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException notFound)
            {
                Debug.LogError(in_RowID + " not found: " + notFound.Message);
            }
            // Returns the row read from Rows, typed as the interface.
            return ret;
        }

        /// <summary>
        /// Does the same lookup as the enum overload of GetGenRow, but returns the concrete
        /// mission_tableRow, so callers get the row's own type without a cast.
        /// </summary>
        public mission_tableRow GetRow(rowIds in_RowID)
        {
            mission_tableRow ret = null;
            try
            {
                // The cast maps the value straight to its index. For example, rowIds.Mission_1_0
                // is 5, which is the sixth row added.
                ret = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException notFound)
            {
                Debug.LogError(in_RowID + " not found: " + notFound.Message);
            }
            return ret;
        }

        /// <summary>
        /// This is the concrete-typed twin of GetGenRow(string). It accepts the same texts and
        /// fails on the same ones, so any change to the parsing rule should be made in both.
        /// </summary>
        public mission_tableRow GetRow(string in_RowString)
        {
            mission_tableRow ret = null;
            try
            {
                // The parse and index path is the same as in GetGenRow(string). For example,
                // "Mission_2_4" parses to 14 and returns the fifteenth row added, and numeric,
                // null and out-of-range text reach the same catch.
                ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                // Logs the same message as the interface-typed overload, then leaves ret as null.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            // Returns null after a logged failure. Otherwise it returns the row at the parsed
            // index.
            return ret;
        }
    }
}
