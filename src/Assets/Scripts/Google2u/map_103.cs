/*
 * Holds a fixed table of 80 rows that is built in code and exposed through one lazily created
 * instance. Rows can be looked up by name or by enum value. The private constructor fills Rows in
 * the same order as rowIds and rowNames, so an enum value's integer is its row's list index.
 * String lookups go through Enum.Parse, and a name that cannot be resolved is logged and yields
 * null. The file also defines a serializable row type with seven integer columns parsed from
 * strings, readable by column position, by column name, or as one formatted string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Only the nested holder can create this table, because the constructor is private, so every
	/// caller shares the one Rows list reached through Instance.
	/// </summary>
	public sealed class map_103 : IGoogle2uDB
	{
		/// <summary>
		/// Member order is the lookup key: MapEnermy_07 has the value 7 and is used as Rows[7], so
		/// this list must stay in the same order as the Add calls in the constructor.
		/// </summary>
		public enum rowIds // add enum for item lookup
		{ 
			MapEnermy_00,			MapEnermy_01,			MapEnermy_02,			MapEnermy_03,			MapEnermy_04,			MapEnermy_05,			MapEnermy_06,			MapEnermy_07,			MapEnermy_08,			MapEnermy_09,			MapEnermy_10,			MapEnermy_11,			MapEnermy_12,			MapEnermy_13,			MapEnermy_14,			MapEnermy_15,			MapEnermy_16,			MapEnermy_17,			MapEnermy_18,			MapEnermy_19,			MapEnermy_20,			MapEnermy_21,			MapEnermy_22,			MapEnermy_23,			MapEnermy_24,			MapEnermy_25,			MapEnermy_26,			MapEnermy_27,			MapEnermy_28,			MapEnermy_29,			MapEnermy_30,			MapEnermy_31,			MapEnermy_32,			MapEnermy_33,			MapEnermy_34,			MapEnermy_35,			MapEnermy_36,			MapEnermy_37,			MapEnermy_38,			MapEnermy_39,			MapEnermy_40,			MapEnermy_41,			MapEnermy_42,			MapEnermy_43,			MapEnermy_44,			MapEnermy_45,			MapEnermy_46,			MapEnermy_47,			MapEnermy_48,			MapEnermy_49,			MapEnermy_50,			MapEnermy_51,			MapEnermy_52,			MapEnermy_53,			MapEnermy_54,			MapEnermy_55,			MapEnermy_56,			MapEnermy_57,			MapEnermy_58,			MapEnermy_59,			MapEnermy_60,			MapEnermy_61,			MapEnermy_62,			MapEnermy_63,			MapEnermy_64,			MapEnermy_65,			MapEnermy_66,			MapEnermy_67,			MapEnermy_68,			MapEnermy_69,			MapEnermy_70,			MapEnermy_71,			MapEnermy_72,			MapEnermy_73,			MapEnermy_74,			MapEnermy_75,			MapEnermy_76,			MapEnermy_77,			MapEnermy_78,			MapEnermy_79		}

		 /// <summary>
		 /// Each entry's text equals the rowIds member of the same position, so rowNames[i], rowIds
		 /// value i and Rows[i] all describe the same row.
		 /// </summary>
		 public string[] rowNames = {
				"MapEnermy_00",                "MapEnermy_01",                "MapEnermy_02",                "MapEnermy_03",                "MapEnermy_04",                "MapEnermy_05",                "MapEnermy_06",                "MapEnermy_07",                "MapEnermy_08",                "MapEnermy_09",                "MapEnermy_10",                "MapEnermy_11",                "MapEnermy_12",                "MapEnermy_13",                "MapEnermy_14",                "MapEnermy_15",                "MapEnermy_16",                "MapEnermy_17",                "MapEnermy_18",                "MapEnermy_19",                "MapEnermy_20",                "MapEnermy_21",                "MapEnermy_22",                "MapEnermy_23",                "MapEnermy_24",                "MapEnermy_25",                "MapEnermy_26",                "MapEnermy_27",                "MapEnermy_28",                "MapEnermy_29",                "MapEnermy_30",                "MapEnermy_31",                "MapEnermy_32",                "MapEnermy_33",                "MapEnermy_34",                "MapEnermy_35",                "MapEnermy_36",                "MapEnermy_37",                "MapEnermy_38",                "MapEnermy_39",                "MapEnermy_40",                "MapEnermy_41",                "MapEnermy_42",                "MapEnermy_43",                "MapEnermy_44",                "MapEnermy_45",                "MapEnermy_46",                "MapEnermy_47",                "MapEnermy_48",                "MapEnermy_49",                "MapEnermy_50",                "MapEnermy_51",                "MapEnermy_52",                "MapEnermy_53",                "MapEnermy_54",                "MapEnermy_55",                "MapEnermy_56",                "MapEnermy_57",                "MapEnermy_58",                "MapEnermy_59",                "MapEnermy_60",                "MapEnermy_61",                "MapEnermy_62",                "MapEnermy_63",                "MapEnermy_64",                "MapEnermy_65",                "MapEnermy_66",                "MapEnermy_67",                "MapEnermy_68",                "MapEnermy_69",                "MapEnermy_70",                "MapEnermy_71",                "MapEnermy_72",                "MapEnermy_73",                "MapEnermy_74",                "MapEnermy_75",                "MapEnermy_76",                "MapEnermy_77",                "MapEnermy_78",                "MapEnermy_79"        };
	    /// <summary>
	    /// Filled once, by the private constructor; position i holds the row whose first
	    /// constructor argument is "MapEnermy_" followed by i as two digits.
	    /// </summary>
	    public List<map_103Row> Rows = new List<map_103Row>();
		#region Singleton Code


        /// <summary>
        /// The static constructor runs once, when Nestedmap_103.instance is first read through
        /// Instance, so the 80 rows are not built until the table is first used.
        /// </summary>
        class Nestedmap_103
        {
            // Explicit static constructor to tell C# compiler
            // not to mark type as beforefieldinit
            static Nestedmap_103()
            {
                instance = new map_103();
            }

            internal static readonly map_103 instance;
        }

        /// <summary>
        /// Every read returns the same object created by Nestedmap_103, so changes made to Rows
        /// through one reference are seen through all others.
        /// </summary>
        public static map_103 Instance
        {
            get
            {
                return Nestedmap_103.instance;
            }
        }

        /// <summary>
        /// Rows must be added in rowIds order, because lookups index Rows by enum integer;
        /// inserting, removing or reordering an Add here without the same change to rowIds and
        /// rowNames shifts every lookup after it. The second argument is "103" and the fourth is
        /// "-1" on every row.
        /// </summary>
        private map_103()
		{
			// The sixth and seventh arguments of consecutive rows form adjacent inclusive ranges
			// with no gap, from 1 up to 11950, and the eighth is each range's width: here 300 - 1
			// + 1 = 300.
			Rows.Add(new map_103Row("MapEnermy_00", "103", "1", "-1", "1001", "1", "300", "300"));
			Rows.Add(new map_103Row("MapEnermy_01", "103", "1", "-1", "1002", "301", "600", "300"));
			Rows.Add(new map_103Row("MapEnermy_02", "103", "1", "-1", "1003", "601", "900", "300"));
			Rows.Add(new map_103Row("MapEnermy_03", "103", "1", "-1", "1004", "901", "1200", "300"));
			// Width example: 1450 - 1201 + 1 = 250, the eighth argument; the next row starts at
			// 1451, one past this row's end.
			Rows.Add(new map_103Row("MapEnermy_04", "103", "1", "-1", "1005", "1201", "1450", "250"));
			Rows.Add(new map_103Row("MapEnermy_05", "103", "1", "-1", "1006", "1451", "1550", "100"));
			Rows.Add(new map_103Row("MapEnermy_06", "103", "1", "-1", "1007", "1551", "1750", "200"));
			Rows.Add(new map_103Row("MapEnermy_07", "103", "1", "-1", "1008", "1751", "1950", "200"));
			Rows.Add(new map_103Row("MapEnermy_08", "103", "1", "-1", "1009", "1951", "2100", "150"));
			Rows.Add(new map_103Row("MapEnermy_09", "103", "1", "-1", "1010", "2101", "2300", "200"));
			Rows.Add(new map_103Row("MapEnermy_10", "103", "1", "-1", "1011", "2301", "2450", "150"));
			Rows.Add(new map_103Row("MapEnermy_11", "103", "1", "-1", "1012", "2451", "2800", "350"));
			Rows.Add(new map_103Row("MapEnermy_12", "103", "1", "-1", "1013", "2801", "3150", "350"));
			Rows.Add(new map_103Row("MapEnermy_13", "103", "1", "-1", "1016", "3151", "3450", "300"));
			Rows.Add(new map_103Row("MapEnermy_14", "103", "1", "-1", "1017", "3451", "3750", "300"));
			Rows.Add(new map_103Row("MapEnermy_15", "103", "1", "-1", "1018", "3751", "4050", "300"));
			Rows.Add(new map_103Row("MapEnermy_16", "103", "1", "-1", "1019", "4051", "4350", "300"));
			Rows.Add(new map_103Row("MapEnermy_17", "103", "1", "-1", "1020", "4351", "4600", "250"));
			Rows.Add(new map_103Row("MapEnermy_18", "103", "1", "-1", "1021", "4601", "4700", "100"));
			Rows.Add(new map_103Row("MapEnermy_19", "103", "1", "-1", "1022", "4701", "4900", "200"));
			Rows.Add(new map_103Row("MapEnermy_20", "103", "1", "-1", "1023", "4901", "5100", "200"));
			Rows.Add(new map_103Row("MapEnermy_21", "103", "1", "-1", "1024", "5101", "5250", "150"));
			Rows.Add(new map_103Row("MapEnermy_22", "103", "1", "-1", "1025", "5251", "5450", "200"));
			Rows.Add(new map_103Row("MapEnermy_23", "103", "1", "-1", "1026", "5451", "5600", "150"));
			Rows.Add(new map_103Row("MapEnermy_24", "103", "1", "-1", "1027", "5601", "5950", "350"));
			Rows.Add(new map_103Row("MapEnermy_25", "103", "1", "-1", "1028", "5951", "6300", "350"));
			Rows.Add(new map_103Row("MapEnermy_26", "103", "5", "-1", "1051", "6301", "6400", "100"));
			Rows.Add(new map_103Row("MapEnermy_27", "103", "5", "-1", "1032", "6401", "6600", "200"));
			Rows.Add(new map_103Row("MapEnermy_28", "103", "10", "-1", "1063", "6601", "6700", "100"));
			Rows.Add(new map_103Row("MapEnermy_29", "103", "5", "-1", "1091", "6701", "6770", "70"));
			Rows.Add(new map_103Row("MapEnermy_30", "103", "20", "-1", "1073", "6771", "6870", "100"));
			Rows.Add(new map_103Row("MapEnermy_31", "103", "10", "-1", "1043", "6871", "7070", "200"));
			Rows.Add(new map_103Row("MapEnermy_32", "103", "20", "-1", "1081", "7071", "7170", "100"));
			Rows.Add(new map_103Row("MapEnermy_33", "103", "20", "-1", "1103", "7171", "7240", "70"));
			Rows.Add(new map_103Row("MapEnermy_34", "103", "30", "-1", "1111", "7241", "7440", "200"));
			Rows.Add(new map_103Row("MapEnermy_35", "103", "30", "-1", "1046", "7441", "7640", "200"));
			Rows.Add(new map_103Row("MapEnermy_36", "103", "30", "-1", "6003", "7641", "7710", "70"));
			Rows.Add(new map_103Row("MapEnermy_37", "103", "40", "-1", "2001", "7711", "7780", "70"));
			Rows.Add(new map_103Row("MapEnermy_38", "103", "50", "-1", "4003", "7781", "7850", "70"));
			Rows.Add(new map_103Row("MapEnermy_39", "103", "60", "-1", "1131", "7851", "7950", "100"));
			Rows.Add(new map_103Row("MapEnermy_40", "103", "70", "-1", "5001", "7951", "8000", "50"));
			Rows.Add(new map_103Row("MapEnermy_41", "103", "80", "-1", "1121", "8001", "8070", "70"));
			Rows.Add(new map_103Row("MapEnermy_42", "103", "90", "-1", "3002", "8071", "8170", "100"));
			Rows.Add(new map_103Row("MapEnermy_43", "103", "100", "-1", "4013", "8171", "8270", "100"));
			Rows.Add(new map_103Row("MapEnermy_44", "103", "120", "-1", "1053", "8271", "8370", "100"));
			Rows.Add(new map_103Row("MapEnermy_45", "103", "140", "-1", "1031", "8371", "8570", "200"));
			Rows.Add(new map_103Row("MapEnermy_46", "103", "160", "-1", "1061", "8571", "8670", "100"));
			Rows.Add(new map_103Row("MapEnermy_47", "103", "180", "-1", "1092", "8671", "8740", "70"));
			Rows.Add(new map_103Row("MapEnermy_48", "103", "200", "-1", "1071", "8741", "8840", "100"));
			Rows.Add(new map_103Row("MapEnermy_49", "103", "220", "-1", "1042", "8841", "9040", "200"));
			Rows.Add(new map_103Row("MapEnermy_50", "103", "240", "-1", "1083", "9041", "9140", "100"));
			Rows.Add(new map_103Row("MapEnermy_51", "103", "260", "-1", "1101", "9141", "9210", "70"));
			Rows.Add(new map_103Row("MapEnermy_52", "103", "280", "-1", "1112", "9211", "9310", "100"));
			Rows.Add(new map_103Row("MapEnermy_53", "103", "300", "-1", "1045", "9311", "9510", "200"));
			Rows.Add(new map_103Row("MapEnermy_54", "103", "320", "-1", "6002", "9511", "9580", "70"));
			Rows.Add(new map_103Row("MapEnermy_55", "103", "340", "-1", "2002", "9581", "9650", "70"));
			Rows.Add(new map_103Row("MapEnermy_56", "103", "360", "-1", "4002", "9651", "9720", "70"));
			Rows.Add(new map_103Row("MapEnermy_57", "103", "380", "-1", "1132", "9721", "9820", "100"));
			Rows.Add(new map_103Row("MapEnermy_58", "103", "410", "-1", "5002", "9821", "9890", "70"));
			Rows.Add(new map_103Row("MapEnermy_59", "103", "440", "-1", "1122", "9891", "9960", "70"));
			Rows.Add(new map_103Row("MapEnermy_60", "103", "470", "-1", "3003", "9961", "10060", "100"));
			Rows.Add(new map_103Row("MapEnermy_61", "103", "500", "-1", "4012", "10061", "10160", "100"));
			Rows.Add(new map_103Row("MapEnermy_62", "103", "530", "-1", "1052", "10161", "10260", "100"));
			Rows.Add(new map_103Row("MapEnermy_63", "103", "560", "-1", "1033", "10261", "10360", "100"));
			Rows.Add(new map_103Row("MapEnermy_64", "103", "590", "-1", "1062", "10361", "10460", "100"));
			Rows.Add(new map_103Row("MapEnermy_65", "103", "620", "-1", "1093", "10461", "10530", "70"));
			Rows.Add(new map_103Row("MapEnermy_66", "103", "650", "-1", "1072", "10531", "10630", "100"));
			Rows.Add(new map_103Row("MapEnermy_67", "103", "680", "-1", "1041", "10631", "10830", "200"));
			Rows.Add(new map_103Row("MapEnermy_68", "103", "710", "-1", "1082", "10831", "10930", "100"));
			Rows.Add(new map_103Row("MapEnermy_69", "103", "740", "-1", "1102", "10931", "11000", "70"));
			Rows.Add(new map_103Row("MapEnermy_70", "103", "770", "-1", "1113", "11001", "11100", "100"));
			Rows.Add(new map_103Row("MapEnermy_71", "103", "800", "-1", "1044", "11101", "11300", "200"));
			Rows.Add(new map_103Row("MapEnermy_72", "103", "830", "-1", "6001", "11301", "11370", "70"));
			Rows.Add(new map_103Row("MapEnermy_73", "103", "860", "-1", "2003", "11371", "11440", "70"));
			Rows.Add(new map_103Row("MapEnermy_74", "103", "890", "-1", "4001", "11441", "11510", "70"));
			Rows.Add(new map_103Row("MapEnermy_75", "103", "920", "-1", "1133", "11511", "11610", "100"));
			Rows.Add(new map_103Row("MapEnermy_76", "103", "950", "-1", "5003", "11611", "11680", "70"));
			Rows.Add(new map_103Row("MapEnermy_77", "103", "980", "-1", "1123", "11681", "11750", "70"));
			Rows.Add(new map_103Row("MapEnermy_78", "103", "990", "-1", "3001", "11751", "11850", "100"));
			// The final range ends at 11950; a row appended with the same pattern would start at
			// 11951 and need a matching MapEnermy_80 in rowIds and rowNames.
			Rows.Add(new map_103Row("MapEnermy_79", "103", "1000", "-1", "4011", "11851", "11950", "100"));
		}
		#endregion

		#region IGoogle2uDB Members

		/// <summary>
		/// Returns the row named by the given row id string as a generic row
		/// </summary>
		/// <returns>
		/// The row, or null if the name is unknown
		/// </returns>
		/// <param name='in_RowString'>
		/// In_ row string.
		/// </param>
	    public IGoogle2uRow GetGenRow(string in_RowString)
	    {
	        IGoogle2uRow returnRow = null;
	        try
	        {
	            // Enum.Parse matches member names case-sensitively, and it also accepts a numeric
	            // string, so "5" resolves to MapEnermy_05 and returns Rows[5].
	            returnRow = Rows[(int)(map_103.rowIds)Enum.Parse(typeof(map_103.rowIds), in_RowString)];

	        }
	        catch (ArgumentException)
	        {
                // Reached for an unknown name, an empty string or null; ArgumentNullException
                // derives from ArgumentException, so null is caught too. A numeric string such as
                // "85" parses to an undefined value, and the indexer's
                // ArgumentOutOfRangeException, also an ArgumentException, is caught here as well.
                // In each case returnRow stays null.
                UnityEngine.Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
	        }
	        return returnRow;

	    }

	    /// <summary>
	    /// Uses the enum's integer directly as the list position, with no parse step, and returns
	    /// the row typed as the generic row interface.
	    /// </summary>
	    public IGoogle2uRow GetGenRow(map_103.rowIds in_RowID)
	    {
	        IGoogle2uRow returnRow = null;
	        try
	        {
	            returnRow = Rows[(int)in_RowID];
	        }
	        catch (KeyNotFoundException exc)
	        {
                UnityEngine.Debug.LogError (in_RowID + " not found: " + exc.Message);
	        }

	        return returnRow;

	    }

	    /// <summary>
	    /// Takes the same direct index path as the enum overload of GetGenRow, but returns the
	    /// concrete row type, so callers can read its fields without a cast.
	    /// </summary>
	    public map_103Row GetRow(map_103.rowIds in_RowID)
	    {
	        map_103Row returnRow = null;
	        try
	        {
	            returnRow = Rows[(int)in_RowID];
	        }
	        catch (KeyNotFoundException exc)
	        {
                UnityEngine.Debug.LogError (in_RowID + " not found: " + exc.Message);
	        }

	        return returnRow;

	    }


		/// <summary>
		/// Returns the Row data as the Row Class type .
		/// </summary>
		/// <returns>
		/// The go to row.
		/// </returns>
		/// <param name='in_RowString'>
		/// In_ row string.
		/// </param>
	    public map_103Row GetRow(string in_RowString)
	    {
	        map_103Row returnRow = null;
	        try
	        {
	            // Takes the same parse-then-index path as GetGenRow(string); "MapEnermy_79" parses
	            // to 79 and returns the last row added in the constructor.
	            returnRow = Rows[(int)(map_103.rowIds)Enum.Parse(typeof(map_103.rowIds), in_RowString)];

	        }
            catch (ArgumentException)
            {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return returnRow;
	    }



		#endregion

    }
	#region Row Class
    /// <summary>
    /// A row of seven integer columns built from spreadsheet-style strings; its public fields are
    /// what serialization sees, and read access goes through the index, name and ToString members
    /// below.
    /// </summary>
    [Serializable]
    public class map_103_hellRow : IGoogle2uRow
    {
		public int _map_id; // this is the primary index for this document
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;
	    static Dictionary<string, int> _columnMap;

		// map_103_hellRow Constructor
        public map_103_hellRow(String __G2U_ID, String __map_id, String __level_min, String __level_max, String __enermy_id, String __rate_min, String __rate_max, String __rate)
        {
			// Each column is parsed with Int32.TryParse, NumberStyles.Any and the invariant
			// culture, so the constructor never throws on bad text. A value that fails to parse is
			// logged and its field stays 0. Examples: "1,000" gives 1000 because thousands
			// separators are allowed, "(3)" gives -3, "4.0" gives 4, while "2.5" and null both
			// fail and leave 0.
			Int32 v_map_id;
			if (Int32.TryParse(__map_id,NumberStyles.Any,CultureInfo.InvariantCulture, out v_map_id)){
				_map_id = v_map_id;
			} else { 
			    UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			Int32 v_level_min;
			if (Int32.TryParse(__level_min,NumberStyles.Any,CultureInfo.InvariantCulture, out v_level_min)){
				_level_min = v_level_min;
			} else { 
			    UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}
			Int32 v_level_max;
			if (Int32.TryParse(__level_max,NumberStyles.Any,CultureInfo.InvariantCulture, out v_level_max)){
				_level_max = v_level_max;
			} else { 
			    UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}
			Int32 v_enermy_id;
			if (Int32.TryParse(__enermy_id,NumberStyles.Any,CultureInfo.InvariantCulture, out v_enermy_id)){
				_enermy_id = v_enermy_id;
			} else { 
			    UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}
			Int32 v_rate_min;
			if (Int32.TryParse(__rate_min,NumberStyles.Any,CultureInfo.InvariantCulture, out v_rate_min)){
				_rate_min = v_rate_min;
			} else { 
			    UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			Int32 v_rate_max;
			if (Int32.TryParse(__rate_max,NumberStyles.Any,CultureInfo.InvariantCulture, out v_rate_max)){
				_rate_max = v_rate_max;
			} else { 
			    UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			Int32 v_rate;
			if (Int32.TryParse(__rate,NumberStyles.Any,CultureInfo.InvariantCulture, out v_rate)){
				_rate = v_rate;
			} else { 
			    UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}
        }
		/// <summary>
		/// The lenght of the Row, only for index method
		/// </summary>
		public int Length {
			get {
				// Matches the seven indices 0 to 6 handled by GetStringDataByIndex; adding a
				// column means updating this count and that switch together.
				return 7;
			}
		}
		/// <summary>
		/// Gets the string returned as index on the Row
		/// </summary>
		/// <value>
		/// The string value of the row.
		/// </value>
		public String this[int i]	{
			get{
				// Read-only; row[3] returns _enermy_id as text, through the same switch that
				// GetStringDataByIndex uses.
				return GetStringDataByIndex(i);
			}
		}
		/// <summary>
		/// Returns the string value of the data according to the index
		/// </summary>
		/// <returns>
		/// The string value.
		/// </returns>
		/// <param name='index'>
		/// Index.
		/// </param>
		public String GetStringDataByIndex(int index)
		{
			// Starts as String.Empty, so an index outside 0 to 6, such as -1 or 7, matches no case
			// and returns an empty string instead of throwing.
			String returnString = String.Empty;
			switch (index)
			{
			case 0:
				returnString = this._map_id.ToString() ; 
				break;
			case 1:
				returnString = this._level_min.ToString() ; 
				break;
			case 2:
				returnString = this._level_max.ToString() ; 
				break;
			case 3:
				returnString = this._enermy_id.ToString() ; 
				break;
			case 4:
				returnString = this._rate_min.ToString() ; 
				break;
			case 5:
				returnString = this._rate_max.ToString() ; 
				break;
			case 6:
				returnString = this._rate.ToString() ; 
				break;
			}
			return returnString;
		}
		/// <summary>
		/// Returns the string value of the data according to the coulum ID
		/// </summary>
		/// <returns>
		/// The string value.
		/// </returns>
		/// <param name='colID'>
		/// Colident.
		/// </param>
		public String GetStringData(string colID)
		{
			String returnString = String.Empty;
			// Column names match exactly and case-sensitively, without the field's leading
			// underscore: "rate" returns _rate, while "Rate" or an unknown name returns
			// String.Empty.
			switch (colID)
			{
			case "map_id":
				returnString = this._map_id.ToString() ; 
				break;
			case "level_min":
				returnString = this._level_min.ToString() ; 
				break;
			case "level_max":
				returnString = this._level_max.ToString() ; 
				break;
			case "enermy_id":
				returnString = this._enermy_id.ToString() ; 
				break;
			case "rate_min":
				returnString = this._rate_min.ToString() ; 
				break;
			case "rate_max":
				returnString = this._rate_max.ToString() ; 
				break;
			case "rate":
				returnString = this._rate.ToString() ; 
				break;
			}
			return returnString;
		}

        public override String ToString()
        {
			// Builds "{name : value} " pieces in column order, so a row with map_id 103 and
			// level_min 1 starts "{map_id : 103} {level_min : 1} " and the result always ends with
			// a space.
			String returnString = String.Empty;
			returnString += "{map_id : " + _map_id.ToString() + "} ";
			returnString += "{level_min : " + _level_min.ToString() + "} ";
			returnString += "{level_max : " + _level_max.ToString() + "} ";
			returnString += "{enermy_id : " + _enermy_id.ToString() + "} ";
			returnString += "{rate_min : " + _rate_min.ToString() + "} ";
			returnString += "{rate_max : " + _rate_max.ToString() + "} ";
			returnString += "{rate : " + _rate.ToString() + "} ";
			return returnString;
        }
    }

	#endregion
}
