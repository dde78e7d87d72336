/*
 * Holds a fixed table of 80 rows for map 205, each pairing an enemy id with a minimum level and a
 * rate_min to rate_max range, and serves the rows by enum id or by name. The row type parses each
 * column's text into an int using the invariant culture and logs any value that fails. It exposes
 * its seven values back as strings by position, by column name or all at once. The table class
 * builds its list once, in a private constructor reached through a lazily created singleton.
 * Lookups turn a rowIds value or name straight into a list index, so the enum order, the rowNames
 * order and the order of the Rows.Add calls must stay aligned.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;		// NumberStyles and CultureInfo are used in number parsing
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
 
namespace Google2u
{ 
	[System.Serializable]
	public class map_205_hellRow : IGoogle2uRow
	{
	public  int _map_id;

	public  int _level_min;

	public  int _level_max;

	public  int _enermy_id;

	public  int _rate_min;

	public  int _rate_max;

	public  int _rate;

		private static Dictionary<string, int> vg;

		#region Constructor
		/// <summary>
		/// Each column is parsed in its own block, so one bad value does not stop the others from
		/// parsing. A field whose text fails to parse keeps its default of 0, and the failure is
		/// only logged, so a malformed cell reads as 0 rather than throwing.
		/// </summary>
		public map_205_hellRow( string __G2U_ID,
				 string __map_id,
				 string __level_min,
				 string __level_max,
				 string __enermy_id,
				 string __rate_min,
				 string __rate_max,
				 string __rate)
		{
			{
				int result = 0;
				// NumberStyles.Any with the invariant culture accepts surrounding whitespace, a
				// leading sign, thousands separators, parentheses and an exponent. For example,
				// "1,200" parses to 1200 and "-1" parses to -1. A value with a nonzero fractional
				// part, or one outside the int range, fails and goes to the else branch.
				if(int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
				{
					_map_id = result;
				}
				else
				{
					// The message carries the raw text, so an empty or null cell shows up in the
					// log as an empty value after "string: ".
					Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
				}
			}
			{
				int result = 0;
				if(int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
				{
					_level_min = result;
				}
				else
				{
					Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
				}
			}
			{
				int result = 0;
				if(int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
				{
					_level_max = result;
				}
				else
				{
					Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
				}
			}
			{
				int result = 0;
				if(int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
				{
					_enermy_id = result;
				}
				else
				{
					Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
				}
			}
			{
				int result = 0;
				if(int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
				{
					_rate_min = result;
				}
				else
				{
					Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
				}
			}
			{
				int result = 0;
				if(int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
				{
					_rate_max = result;
				}
				else
				{
					Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
				}
			}
			{
				int result = 0;
				if(int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
				{
					_rate = result;
				}
				else
				{
					Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
				}
			}
		}
		#endregion

		#region Map
		/// <summary>
		/// Column count, matching the seven cases 0 to 6 in GetStringDataByIndex; a change to the
		/// columns has to update both.
		/// </summary>
		public int Length
		{
			get
			{
				return 7;
			}
		}

		/// <summary>
		/// Read-only positional access that delegates to GetStringDataByIndex, so out-of-range
		/// indices yield an empty string instead of throwing.
		/// </summary>
		public string this[int i] {
			get
			{
				return GetStringDataByIndex (i);
			}
		}

		/// <summary>
		/// Maps column positions 0 to 6 to the fields in declaration order. Any other index,
		/// including a negative one, falls through the switch and returns string.Empty. The ints
		/// are formatted with the current culture.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string returnVal = string.Empty;
			switch(index)
			{
				case 0:
					returnVal = _map_id.ToString();
					break;
				case 1:
					returnVal = _level_min.ToString();
					break;
				case 2:
					returnVal = _level_max.ToString();
					break;
				case 3:
					returnVal = _enermy_id.ToString();
					break;
				case 4:
					returnVal = _rate_min.ToString();
					break;
				case 5:
					returnVal = _rate_max.ToString();
					break;
				case 6:
					returnVal = _rate.ToString();
					break;
			}
			// An empty result is the only signal of an unknown index, since a valid column always
			// formats to at least one digit.
			return returnVal;
		}

		/// <summary>
		/// Lookup by column header text; the match is exact and case-sensitive, so "Map_ID" or "
		/// map_id" returns string.Empty just like an unknown name.
		/// </summary>
		public string GetStringData(string colID)
		{
			string returnVal = string.Empty;
			switch(colID)
			{
				case "map_id":
					returnVal = _map_id.ToString();
					break;
				case "level_min":
					returnVal = _level_min.ToString();
					break;
				case "level_max":
					returnVal = _level_max.ToString();
					break;
				case "enermy_id":
					returnVal = _enermy_id.ToString();
					break;
				case "rate_min":
					returnVal = _rate_min.ToString();
					break;
				case "rate_max":
					returnVal = _rate_max.ToString();
					break;
				case "rate":
					returnVal = _rate.ToString();
					break;
			}
			return returnVal;
		}

		#endregion

		#region ToString()

		/// <summary>
		/// Builds one "{name : value} " chunk per column in column order. For the first table row
		/// this starts "{map_id : 205} {level_min : 1} ", and the result ends with a trailing
		/// space.
		/// </summary>
		public override string ToString ()
		{
			string rowString = string.Empty;
			rowString += "{"+"map_id"+" : "+_map_id+"} ";
			rowString += "{"+"level_min"+" : "+_level_min+"} ";
			rowString += "{"+"level_max"+" : "+_level_max+"} ";
			rowString += "{"+"enermy_id"+" : "+_enermy_id+"} ";
			rowString += "{"+"rate_min"+" : "+_rate_min+"} ";
			rowString += "{"+"rate_max"+" : "+_rate_max+"} ";
			rowString += "{"+"rate"+" : "+_rate+"} ";
			return rowString;
		}

		#endregion
	}


	/// <summary>
	/// Table for map 205, built once and shared through Instance. Rows, rowNames and rowIds all
	/// list the same 80 ids in the same order.
	/// </summary>
	public sealed class map_205 : IGoogle2uDB
	{
		/// <summary>
		/// Each enum value's numeric value doubles as the index into Rows. MapEnermy_00 is 0 and
		/// MapEnermy_79 is 79, which is why inserting or reordering members would silently return
		/// the wrong row.
		/// </summary>
		public enum rowIds
		{MapEnermy_00,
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
		MapEnermy_79};

		/// <summary>
		/// Same 80 names, in the same order as rowIds, as plain strings.
		/// </summary>
		public string[] rowNames ={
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
		"MapEnermy_79",};

		/// <summary>
		/// Filled only by the private constructor. Position n must hold the row whose id is rowIds
		/// value n for the lookups below to be correct.
		/// </summary>
		public List<map_205Row> Rows = new List<map_205Row>();

		#region Constructor
		/// <summary>
		/// The first argument of each call is the row id. The rest are map_id, level_min,
		/// level_max, enermy_id, rate_min, rate_max and rate, all as text. Every row uses map_id
		/// 205 and level_max -1.
		/// </summary>
		private map_205()
		{
			// In these rows the rate ranges are contiguous and each rate equals rate_max -
			// rate_min + 1. Here, 1 to 300 gives 300, and the next row starts at 301.
			Rows.Add(new map_205Row("MapEnermy_00", "205" ,  "1" ,  "-1" ,  "1001" ,  "1" ,  "300" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_01", "205" ,  "1" ,  "-1" ,  "1002" ,  "301" ,  "600" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_02", "205" ,  "1" ,  "-1" ,  "1003" ,  "601" ,  "900" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_03", "205" ,  "1" ,  "-1" ,  "1004" ,  "901" ,  "1200" ,  "300"));
			// Example of a narrower slice: 1201 to 1400 is 1400 - 1201 + 1 = 200, matching rate
			// "200".
			Rows.Add(new map_205Row("MapEnermy_04", "205" ,  "1" ,  "-1" ,  "1005" ,  "1201" ,  "1400" ,  "200"));
			Rows.Add(new map_205Row("MapEnermy_05", "205" ,  "1" ,  "-1" ,  "1006" ,  "1401" ,  "1500" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_06", "205" ,  "1" ,  "-1" ,  "1007" ,  "1501" ,  "1650" ,  "150"));
			Rows.Add(new map_205Row("MapEnermy_07", "205" ,  "1" ,  "-1" ,  "1008" ,  "1651" ,  "1800" ,  "150"));
			Rows.Add(new map_205Row("MapEnermy_08", "205" ,  "1" ,  "-1" ,  "1009" ,  "1801" ,  "1900" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_09", "205" ,  "1" ,  "-1" ,  "1010" ,  "1901" ,  "2000" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_10", "205" ,  "1" ,  "-1" ,  "1011" ,  "2001" ,  "2100" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_11", "205" ,  "1" ,  "-1" ,  "1012" ,  "2101" ,  "2400" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_12", "205" ,  "1" ,  "-1" ,  "1013" ,  "2401" ,  "2700" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_13", "205" ,  "1" ,  "-1" ,  "1016" ,  "2701" ,  "3000" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_14", "205" ,  "1" ,  "-1" ,  "1017" ,  "3001" ,  "3300" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_15", "205" ,  "1" ,  "-1" ,  "1018" ,  "3301" ,  "3600" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_16", "205" ,  "1" ,  "-1" ,  "1019" ,  "3601" ,  "3900" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_17", "205" ,  "1" ,  "-1" ,  "1020" ,  "3901" ,  "4100" ,  "200"));
			Rows.Add(new map_205Row("MapEnermy_18", "205" ,  "1" ,  "-1" ,  "1021" ,  "4101" ,  "4200" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_19", "205" ,  "1" ,  "-1" ,  "1022" ,  "4201" ,  "4350" ,  "150"));
			Rows.Add(new map_205Row("MapEnermy_20", "205" ,  "1" ,  "-1" ,  "1023" ,  "4351" ,  "4500" ,  "150"));
			Rows.Add(new map_205Row("MapEnermy_21", "205" ,  "1" ,  "-1" ,  "1024" ,  "4501" ,  "4600" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_22", "205" ,  "1" ,  "-1" ,  "1025" ,  "4601" ,  "4700" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_23", "205" ,  "1" ,  "-1" ,  "1026" ,  "4701" ,  "4800" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_24", "205" ,  "1" ,  "-1" ,  "1027" ,  "4801" ,  "5100" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_25", "205" ,  "1" ,  "-1" ,  "1028" ,  "5101" ,  "5400" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_26", "205" ,  "1" ,  "-1" ,  "1051" ,  "5401" ,  "5500" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_27", "205" ,  "1" ,  "-1" ,  "1032" ,  "5501" ,  "5600" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_28", "205" ,  "1" ,  "-1" ,  "1063" ,  "5601" ,  "5700" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_29", "205" ,  "1" ,  "-1" ,  "1091" ,  "5701" ,  "5800" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_30", "205" ,  "1" ,  "-1" ,  "1073" ,  "5801" ,  "5900" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_31", "205" ,  "1" ,  "-1" ,  "1043" ,  "5901" ,  "6200" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_32", "205" ,  "1" ,  "-1" ,  "1081" ,  "6201" ,  "6300" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_33", "205" ,  "1" ,  "-1" ,  "1103" ,  "6301" ,  "6400" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_34", "205" ,  "1" ,  "-1" ,  "1111" ,  "6401" ,  "6480" ,  "80"));
			Rows.Add(new map_205Row("MapEnermy_35", "205" ,  "1" ,  "-1" ,  "1046" ,  "6481" ,  "6780" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_36", "205" ,  "1" ,  "-1" ,  "6003" ,  "6781" ,  "6880" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_37", "205" ,  "1" ,  "-1" ,  "2001" ,  "6881" ,  "6980" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_38", "205" ,  "1" ,  "-1" ,  "4003" ,  "6981" ,  "7060" ,  "80"));
			// From here on, level_min rises row by row, from 10 up to 950 in the last row, while
			// rows 00 to 38 all use level_min 1.
			Rows.Add(new map_205Row("MapEnermy_39", "205" ,  "10" ,  "-1" ,  "1131" ,  "7061" ,  "7160" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_40", "205" ,  "20" ,  "-1" ,  "5001" ,  "7161" ,  "7230" ,  "70"));
			Rows.Add(new map_205Row("MapEnermy_41", "205" ,  "30" ,  "-1" ,  "1121" ,  "7231" ,  "7360" ,  "130"));
			Rows.Add(new map_205Row("MapEnermy_42", "205" ,  "40" ,  "-1" ,  "3002" ,  "7361" ,  "7440" ,  "80"));
			Rows.Add(new map_205Row("MapEnermy_43", "205" ,  "50" ,  "-1" ,  "4013" ,  "7441" ,  "7520" ,  "80"));
			Rows.Add(new map_205Row("MapEnermy_44", "205" ,  "70" ,  "-1" ,  "1053" ,  "7521" ,  "7620" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_45", "205" ,  "90" ,  "-1" ,  "1031" ,  "7621" ,  "7720" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_46", "205" ,  "110" ,  "-1" ,  "1061" ,  "7721" ,  "7820" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_47", "205" ,  "130" ,  "-1" ,  "1092" ,  "7821" ,  "7920" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_48", "205" ,  "150" ,  "-1" ,  "1071" ,  "7921" ,  "8020" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_49", "205" ,  "170" ,  "-1" ,  "1042" ,  "8021" ,  "8320" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_50", "205" ,  "190" ,  "-1" ,  "1083" ,  "8321" ,  "8420" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_51", "205" ,  "210" ,  "-1" ,  "1101" ,  "8421" ,  "8520" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_52", "205" ,  "230" ,  "-1" ,  "1112" ,  "8521" ,  "8600" ,  "80"));
			Rows.Add(new map_205Row("MapEnermy_53", "205" ,  "250" ,  "-1" ,  "1045" ,  "8601" ,  "8900" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_54", "205" ,  "270" ,  "-1" ,  "6002" ,  "8901" ,  "9000" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_55", "205" ,  "290" ,  "-1" ,  "2002" ,  "9001" ,  "9100" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_56", "205" ,  "310" ,  "-1" ,  "4002" ,  "9101" ,  "9180" ,  "80"));
			Rows.Add(new map_205Row("MapEnermy_57", "205" ,  "330" ,  "-1" ,  "1132" ,  "9181" ,  "9280" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_58", "205" ,  "360" ,  "-1" ,  "5002" ,  "9281" ,  "9350" ,  "70"));
			Rows.Add(new map_205Row("MapEnermy_59", "205" ,  "390" ,  "-1" ,  "1122" ,  "9351" ,  "9480" ,  "130"));
			Rows.Add(new map_205Row("MapEnermy_60", "205" ,  "420" ,  "-1" ,  "3003" ,  "9481" ,  "9560" ,  "80"));
			Rows.Add(new map_205Row("MapEnermy_61", "205" ,  "450" ,  "-1" ,  "4012" ,  "9561" ,  "9640" ,  "80"));
			Rows.Add(new map_205Row("MapEnermy_62", "205" ,  "480" ,  "-1" ,  "1052" ,  "9641" ,  "9740" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_63", "205" ,  "510" ,  "-1" ,  "1033" ,  "9741" ,  "9840" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_64", "205" ,  "540" ,  "-1" ,  "1062" ,  "9841" ,  "9940" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_65", "205" ,  "570" ,  "-1" ,  "1093" ,  "9941" ,  "10040" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_66", "205" ,  "600" ,  "-1" ,  "1072" ,  "10041" ,  "10140" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_67", "205" ,  "630" ,  "-1" ,  "1041" ,  "10141" ,  "10440" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_68", "205" ,  "660" ,  "-1" ,  "1082" ,  "10441" ,  "10540" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_69", "205" ,  "690" ,  "-1" ,  "1102" ,  "10541" ,  "10640" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_70", "205" ,  "720" ,  "-1" ,  "1113" ,  "10641" ,  "10720" ,  "80"));
			Rows.Add(new map_205Row("MapEnermy_71", "205" ,  "750" ,  "-1" ,  "1044" ,  "10721" ,  "11020" ,  "300"));
			Rows.Add(new map_205Row("MapEnermy_72", "205" ,  "780" ,  "-1" ,  "6001" ,  "11021" ,  "11120" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_73", "205" ,  "810" ,  "-1" ,  "2003" ,  "11121" ,  "11220" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_74", "205" ,  "840" ,  "-1" ,  "4001" ,  "11221" ,  "11300" ,  "80"));
			Rows.Add(new map_205Row("MapEnermy_75", "205" ,  "870" ,  "-1" ,  "1133" ,  "11301" ,  "11400" ,  "100"));
			Rows.Add(new map_205Row("MapEnermy_76", "205" ,  "900" ,  "-1" ,  "5003" ,  "11401" ,  "11470" ,  "70"));
			Rows.Add(new map_205Row("MapEnermy_77", "205" ,  "930" ,  "-1" ,  "1123" ,  "11471" ,  "11600" ,  "130"));
			Rows.Add(new map_205Row("MapEnermy_78", "205" ,  "940" ,  "-1" ,  "3001" ,  "11601" ,  "11680" ,  "80"));
			// Last range ends at 11760, so the ranges of all 80 rows together cover 1 to 11760
			// without gaps or overlaps.
			Rows.Add(new map_205Row("MapEnermy_79", "205" ,  "950" ,  "-1" ,  "4011" ,  "11681" ,  "11760" ,  "80"));
		}
	#endregion
		#region Singleton Implementation
		/// <summary>
		/// Holder type whose static field is initialized by the runtime's type initializer on the
		/// first read of Instance. This means the 80 rows are built at most once and not before
		/// they are needed.
		/// </summary>
		private class Nestedmap_205
		{
			// Explicit static constructor to tell C# compiler
			// not to mark type as beforefieldinit
			static Nestedmap_205()
			{
			}
			
			/// <summary>
			/// Calling the private constructor here is the only way an instance of map_205 is
			/// created.
			/// </summary>
			internal static readonly map_205 instance = new map_205();
			
		}
		
		/// <summary>
		/// Every caller gets the same object, so changes made to its public Rows list are seen by
		/// all users.
		/// </summary>
		public static map_205 Instance
		{
			get {
				return Nestedmap_205.instance;			
			}
		} 


		#endregion

		#region Accessors
		/// <summary>
		/// Resolves a row by its id text. Enum.Parse is case-sensitive and trims surrounding
		/// whitespace. It also accepts a numeric string, so "5" returns Rows[5], and
		/// comma-separated names are combined with bitwise OR, so "MapEnermy_01, MapEnermy_02"
		/// yields index 3.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow rowItem = null;
			try 
			{
				// Null, an unknown name, or a number outside 0 to 79 all raise exceptions that
				// derive from ArgumentException. Each of these lands in the catch below and the
				// method returns null.
				rowItem = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
			} 
			catch(ArgumentException)
			{  
				// Only logs; callers must check for a null return.
				Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
			}  
			return rowItem;
		}

		/// <summary>
		/// Same lookup as the string overload but skips parsing; the enum value is cast directly to
		/// a list index.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow rowItem = null;
			try 
			{
				// A rowIds value cast from an int outside 0 to 79 makes the List indexer throw
				// ArgumentOutOfRangeException, which is not the exception type caught below, so it
				// propagates to the caller.
				rowItem = Rows[(int)in_RowID];
			} 
			catch(KeyNotFoundException e)
			{  
				Debug.LogError(in_RowID+" not found: "+e.Message);
			}  
			return rowItem;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(rowIds) that returns the concrete row type, with the same
		/// indexing and the same catch clause.
		/// </summary>
		public map_205Row GetRow(rowIds in_RowID)
		{
			map_205Row rowItem = null;
			try 
			{
				rowItem = Rows[(int)in_RowID];
			} 
			catch(KeyNotFoundException e)
			{  
				Debug.LogError(in_RowID+" not found: "+e.Message);
			}  
			return rowItem;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(string), with the same parsing rules and the same null
		/// return on bad input.
		/// </summary>
		public map_205Row GetRow(string in_RowString)
		{
			map_205Row rowItem = null;
			try 
			{
				// Bad text, null, or an out-of-range number all surface as ArgumentException
				// subclasses, so each one is logged below and results in a null return.
				rowItem = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
			} 
			catch(ArgumentException)
			{  
				Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
			}  
			return rowItem;
		}
		#endregion
	}
}
