/*
 * Holds one fixed table of 80 rows as a lazily created singleton and looks rows up by enum value
 * or by name. The private constructor fills Rows in the same order as the rowIds enum and the
 * rowNames array, so a row's list position equals its enum member's integer value. Both kinds of
 * lookup turn their argument into that integer and index the list. Instance hands out the single
 * object, built on first use through a nested holder class. Lookup failures that are caught are
 * logged through Unity's Debug.LogError and give null instead of throwing.
 */
using System;

namespace Google2u
{
    /// <summary>
    /// Sealed and with only a private constructor, so outside code reaches the table only through
    /// Instance; the GetGenRow pair is what lets it stand in as an IGoogle2uDB.
    /// </summary>
    public sealed class map_303_hell : IGoogle2uDB
    {
        /// <summary>
        /// Members take the implicit values 0 to 79 in declaration order, and the lookups cast them
        /// straight to a list index, so MapEnermy_00 is Rows[0] and MapEnermy_79 is Rows[79];
        /// inserting or reordering a member shifts every later lookup unless the constructor's Add
        /// calls move the same way.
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
            /// <summary>
            /// Last member, value 79, so the 80 names line up with the 80 rows added in the
            /// constructor.
            /// </summary>
            MapEnermy_79
        }

        // string[] version of enum
        public string[] rowNames = new string[] 
        {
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
        /// Public and mutable: a caller can add, remove or reorder entries, and because every
        /// lookup indexes by position, doing so breaks the enum-to-row mapping. It is filled once,
        /// in the constructor.
        /// </summary>
        public System.Collections.Generic.List<map_303_hellRow> Rows = new System.Collections.Generic.List<map_303_hellRow>();

        /// <summary>
        /// Runs once, when the nested holder's static field is initialized. Each row is passed as
        /// eight strings: its name, matching the enum member at the same position, then seven
        /// values. In these rows the second value is 303 and the fourth is -1 throughout; the sixth
        /// and seventh values form back-to-back inclusive ranges covering 1 to 11510 with no gap,
        /// and the eighth equals seventh minus sixth plus one, e.g. MapEnermy_04: 1401..1550 gives
        /// 150.
        /// </summary>
        private map_303_hell()
        {
            // First range starts at 1: 1..350, width 350; each following row's sixth value is the
            // previous row's seventh plus one, e.g. 351 here below.
            Rows.Add(new map_303_hellRow("MapEnermy_00", "303", "1", "-1", "1001", "1", "350", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_01", "303", "1", "-1", "1002", "351", "700", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_02", "303", "1", "-1", "1003", "701", "1050", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_03", "303", "1", "-1", "1004", "1051", "1400", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_04", "303", "1", "-1", "1005", "1401", "1550", "150"));
            Rows.Add(new map_303_hellRow("MapEnermy_05", "303", "1", "-1", "1006", "1551", "1600", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_06", "303", "1", "-1", "1007", "1601", "1650", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_07", "303", "1", "-1", "1008", "1651", "1700", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_08", "303", "1", "-1", "1009", "1701", "1750", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_09", "303", "1", "-1", "1010", "1751", "1850", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_10", "303", "1", "-1", "1011", "1851", "1950", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_11", "303", "1", "-1", "1012", "1951", "2300", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_12", "303", "1", "-1", "1013", "2301", "2650", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_13", "303", "1", "-1", "1016", "2651", "3000", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_14", "303", "1", "-1", "1017", "3001", "3350", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_15", "303", "1", "-1", "1018", "3351", "3700", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_16", "303", "1", "-1", "1019", "3701", "4050", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_17", "303", "1", "-1", "1020", "4051", "4200", "150"));
            Rows.Add(new map_303_hellRow("MapEnermy_18", "303", "1", "-1", "1021", "4201", "4250", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_19", "303", "1", "-1", "1022", "4251", "4300", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_20", "303", "1", "-1", "1023", "4301", "4350", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_21", "303", "1", "-1", "1024", "4351", "4400", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_22", "303", "1", "-1", "1025", "4401", "4500", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_23", "303", "1", "-1", "1026", "4501", "4600", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_24", "303", "1", "-1", "1027", "4601", "4950", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_25", "303", "1", "-1", "1028", "4951", "5300", "350"));
            Rows.Add(new map_303_hellRow("MapEnermy_26", "303", "1", "-1", "1051", "5301", "5450", "150"));
            Rows.Add(new map_303_hellRow("MapEnermy_27", "303", "1", "-1", "1032", "5451", "5500", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_28", "303", "1", "-1", "1063", "5501", "5550", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_29", "303", "1", "-1", "1091", "5551", "5700", "150"));
            Rows.Add(new map_303_hellRow("MapEnermy_30", "303", "1", "-1", "1073", "5701", "5750", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_31", "303", "1", "-1", "1043", "5751", "5900", "150"));
            Rows.Add(new map_303_hellRow("MapEnermy_32", "303", "1", "-1", "1081", "5901", "5950", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_33", "303", "1", "-1", "1103", "5951", "6050", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_34", "303", "1", "-1", "1111", "6051", "6100", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_35", "303", "1", "-1", "1046", "6101", "6250", "150"));
            Rows.Add(new map_303_hellRow("MapEnermy_36", "303", "1", "-1", "6003", "6251", "6350", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_37", "303", "1", "-1", "2001", "6351", "6400", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_38", "303", "1", "-1", "4003", "6401", "6500", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_39", "303", "1", "-1", "1131", "6501", "6550", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_40", "303", "1", "-1", "5001", "6551", "6800", "250"));
            Rows.Add(new map_303_hellRow("MapEnermy_41", "303", "1", "-1", "1121", "6801", "6850", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_42", "303", "1", "-1", "3002", "6851", "6900", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_43", "303", "1", "-1", "4013", "6901", "6950", "50"));
            Rows.Add(new map_303_hellRow("MapEnermy_44", "303", "1", "-1", "1053", "6951", "7120", "170"));
            Rows.Add(new map_303_hellRow("MapEnermy_45", "303", "1", "-1", "1031", "7121", "7190", "70"));
            Rows.Add(new map_303_hellRow("MapEnermy_46", "303", "1", "-1", "1061", "7191", "7260", "70"));
            Rows.Add(new map_303_hellRow("MapEnermy_47", "303", "1", "-1", "1092", "7261", "7430", "170"));
            Rows.Add(new map_303_hellRow("MapEnermy_48", "303", "1", "-1", "1071", "7431", "7500", "70"));
            Rows.Add(new map_303_hellRow("MapEnermy_49", "303", "1", "-1", "1042", "7501", "7670", "170"));
            Rows.Add(new map_303_hellRow("MapEnermy_50", "303", "1", "-1", "1083", "7671", "7740", "70"));
            Rows.Add(new map_303_hellRow("MapEnermy_51", "303", "1", "-1", "1101", "7741", "7860", "120"));
            Rows.Add(new map_303_hellRow("MapEnermy_52", "303", "1", "-1", "1112", "7861", "7930", "70"));
            Rows.Add(new map_303_hellRow("MapEnermy_53", "303", "1", "-1", "1045", "7931", "8100", "170"));
            // From here the third value leaves 1 and climbs by 20 per row, from 20 at MapEnermy_54
            // up to 280 at MapEnermy_67.
            Rows.Add(new map_303_hellRow("MapEnermy_54", "303", "20", "-1", "6002", "8101", "8220", "120"));
            Rows.Add(new map_303_hellRow("MapEnermy_55", "303", "40", "-1", "2002", "8221", "8290", "70"));
            Rows.Add(new map_303_hellRow("MapEnermy_56", "303", "60", "-1", "4002", "8291", "8410", "120"));
            Rows.Add(new map_303_hellRow("MapEnermy_57", "303", "80", "-1", "1132", "8411", "8480", "70"));
            Rows.Add(new map_303_hellRow("MapEnermy_58", "303", "100", "-1", "5002", "8481", "8750", "270"));
            Rows.Add(new map_303_hellRow("MapEnermy_59", "303", "120", "-1", "1122", "8751", "8820", "70"));
            Rows.Add(new map_303_hellRow("MapEnermy_60", "303", "140", "-1", "3003", "8821", "8890", "70"));
            Rows.Add(new map_303_hellRow("MapEnermy_61", "303", "160", "-1", "4012", "8891", "8960", "70"));
            Rows.Add(new map_303_hellRow("MapEnermy_62", "303", "180", "-1", "1052", "8961", "9160", "200"));
            Rows.Add(new map_303_hellRow("MapEnermy_63", "303", "200", "-1", "1033", "9161", "9260", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_64", "303", "220", "-1", "1062", "9261", "9360", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_65", "303", "240", "-1", "1093", "9361", "9560", "200"));
            Rows.Add(new map_303_hellRow("MapEnermy_66", "303", "260", "-1", "1072", "9561", "9660", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_67", "303", "280", "-1", "1041", "9661", "9860", "200"));
            // The step of the third value widens to 30: 310 here, rising to 640 at MapEnermy_79.
            Rows.Add(new map_303_hellRow("MapEnermy_68", "303", "310", "-1", "1082", "9861", "9960", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_69", "303", "340", "-1", "1102", "9961", "10110", "150"));
            Rows.Add(new map_303_hellRow("MapEnermy_70", "303", "370", "-1", "1113", "10111", "10210", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_71", "303", "400", "-1", "1044", "10211", "10410", "200"));
            Rows.Add(new map_303_hellRow("MapEnermy_72", "303", "430", "-1", "6001", "10411", "10560", "150"));
            Rows.Add(new map_303_hellRow("MapEnermy_73", "303", "460", "-1", "2003", "10561", "10660", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_74", "303", "490", "-1", "4001", "10661", "10810", "150"));
            Rows.Add(new map_303_hellRow("MapEnermy_75", "303", "520", "-1", "1133", "10811", "10910", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_76", "303", "550", "-1", "5003", "10911", "11210", "300"));
            Rows.Add(new map_303_hellRow("MapEnermy_77", "303", "580", "-1", "1123", "11211", "11310", "100"));
            Rows.Add(new map_303_hellRow("MapEnermy_78", "303", "610", "-1", "3001", "11311", "11410", "100"));
            // Last range ends at 11510 (11411..11510, width 100); a row added after it needs a
            // matching enum member and rowNames entry at position 80.
            Rows.Add(new map_303_hellRow("MapEnermy_79", "303", "640", "-1", "4011", "11411", "11510", "100"));
        }

        /// <summary>
        /// Returns the same object on every call. The holder's static field is set by the runtime's
        /// type initializer, which runs once and is thread-safe, so no lock is needed here.
        /// </summary>
        public static map_303_hell Instance
        {
            get
            {
                return Nestedmap_303_hell.instance;
            }
        }

        #region interface wrappers 

        /// <summary>
        /// Returns the row at the enum's position typed as IGoogle2uRow, the form IGoogle2uDB
        /// callers use; GetRow does the same lookup with the concrete type.
        /// </summary>
        public IGoogle2uRow GetGenRow(map_303_hell.rowIds in_RowID)
        {
            IGoogle2uRow returnRow = null;

            try
            {
                // Casting the enum gives the list position directly; no search over names takes
                // place.
                returnRow = (Rows[(int)in_RowID]);
            }
            catch (System.Collections.Generic.KeyNotFoundException e)
            {
                // Logs the enum's name and the exception's message; returnRow stays null, so
                // callers must check the result.
                UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
            }

            // Null when the catch path ran, otherwise the row at that position.
            return (returnRow);
        }

        /// <summary>
        /// Looks up by name: Enum.Parse turns "MapEnermy_05" into value 5 and the list is indexed
        /// at 5. The parse is case-sensitive here, so "mapenermy_05" fails, and it also accepts a
        /// numeric string, so "5" returns the same row as "MapEnermy_05".
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow returnRow = null;

            try
            {
                // An unknown name raises ArgumentException; null raises ArgumentNullException, and
                // a numeric string past the table such as "80" parses but raises
                // ArgumentOutOfRangeException at the list indexer. Both derive from
                // ArgumentException, so all three end in the catch below.
                returnRow = (Rows[(int)Enum.Parse(typeof(map_303_hell.rowIds), in_RowString)]);
            }
            catch (ArgumentException)
            {
                // Logs the input and returns null instead of throwing, so a bad name shows up only
                // in the Unity console.
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return (returnRow);
        }

        #endregion  // interface wrappers


        #region strongly typed methods

        /// <summary>
        /// Typed counterpart of GetGenRow(rowIds): same positional indexing, but returns
        /// map_303_hellRow so callers need no cast.
        /// </summary>
        public map_303_hellRow GetRow(map_303_hell.rowIds in_RowID)
        {
            map_303_hellRow returnRow = null;

            try
            {
                returnRow = (Rows[(int)in_RowID]);
            }
            catch (System.Collections.Generic.KeyNotFoundException e)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
            }

            return (returnRow);
        }

        /// <summary>
        /// Typed counterpart of GetGenRow(string), with the same parsing, case rules and null
        /// result on failure.
        /// </summary>
        public map_303_hellRow GetRow(string in_RowString)
        {
            map_303_hellRow returnRow = null;

            try
            {
                // Same parse-then-index path as the interface version; keep the two in step when
                // changing either.
                returnRow = (Rows[(int)Enum.Parse(typeof(map_303_hell.rowIds), in_RowString)]);
            }
            catch (ArgumentException)
            {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return (returnRow);
        }
        #endregion  // Strongly typed methods

        /// <summary>
        /// Holder whose only job is to defer creation of the singleton until Instance is first
        /// read.
        /// </summary>
        private class Nestedmap_303_hell
        {
            /// <summary>
            /// An explicit static constructor, even an empty one, stops C# from marking the holder
            /// beforefieldinit, so the table is built when Instance is first read rather than at an
            /// earlier point the runtime picks.
            /// </summary>
            static Nestedmap_303_hell()
            {
            }

            /// <summary>
            /// The single table object; readonly, so the reference cannot change after type
            /// initialization.
            /// </summary>
            internal static readonly map_303_hell instance = new map_303_hell();
        }

    }
}
