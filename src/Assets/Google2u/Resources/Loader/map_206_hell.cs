/*
 * Builds one shared, in-memory table of 80 rows whose contents are fixed in the private
 * constructor, and looks rows up either by a rowIds value or by its name as a string. Every
 * accessor turns its argument into an int and indexes the Rows list, so three things must stay in
 * step: the numeric value of each rowIds member, its position in rowNames and the order of the Add
 * calls. The string accessors go through Enum.Parse, so a name must match a rowIds member exactly,
 * case included, while the enum accessors cast directly. A name that Enum.Parse rejects is logged
 * through Unity's Debug.LogError and yields null instead of an exception.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Google2u
{
	/// <summary>
	///   A generic database class. 
	/// </summary>
	public sealed class map_206_hell : IGoogle2uDB
	{
		/// <summary>
		/// This is the actual data row inside the database.
		/// </summary>
		public List<map_206_hellRow> Rows = new List<map_206_hellRow>();
		//--------------------------------------------------
		#region Singleton
		private class Nestedmap_206_hell
		{
			/// <summary>
			/// The CLR runs this static initializer once and thread-safely, so every caller of
			/// Instance shares the same table. Together with the private constructor, this keeps
			/// the class to a single instance.
			/// </summary>
			internal static readonly map_206_hell instance = new map_206_hell();
		}
		/// <summary>
		/// This property is how code outside the class reaches the table, since the constructor is
		/// private. The returned object's Rows list is public, so a change one caller makes to it
		/// is seen by every other caller.
		/// </summary>
		public static map_206_hell Instance
		{
			get
			{
				// By the time this field is read, the nested type's initializer has run the
				// constructor, so the returned table already holds all 80 rows.
				return Nestedmap_206_hell.instance;
			}
		}
		#endregion
		//--------------------------------------------------
		public string[] rowNames =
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
		/// Each member's value is its zero-based position in Rows, which lets the accessors cast it
		/// straight to a list index. For example, MapEnermy_26 = 26 selects the 27th Add call, the
		/// first one whose last value is 100 rather than 450. A new row needs a member here, a
		/// matching name in rowNames and an Add call in the same position.
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// MapEnermy_00 = 0 selects the first row added in the constructor, the one whose range
			/// starts at 1.
			/// </summary>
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
			/// <summary>
			/// MapEnermy_79 = 79 is the highest index, one less than the 80 rows the constructor
			/// adds.
			/// </summary>
			MapEnermy_79 = 79,
		}
		//--------------------------------------------------
		private map_206_hell()
		{
				// Each row is given eight strings: its name, then seven values. The second value
				// is 206 and the fourth is -1 in every row, while the others vary. The sixth and
				// seventh values form a closed range and the eighth equals its width, here 450 - 1
				// + 1 = 450. The next row's range starts one past this one's end.
				this.Rows.Add(new map_206_hellRow("MapEnermy_00",
														"206",
														"1",
														"-1",
														"1001",
														"1",
														"450",
														"450"));

				// This row continues the run of 450-wide ranges, 451..900, then 901..1350 and so
				// on. Row n of the first 26 therefore covers 450n + 1 through 450(n + 1); for n =
				// 25 that is 11251..11700.
				this.Rows.Add(new map_206_hellRow("MapEnermy_01",
														"206",
														"1",
														"-1",
														"1002",
														"451",
														"900",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_02",
														"206",
														"1",
														"-1",
														"1003",
														"901",
														"1350",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_03",
														"206",
														"1",
														"-1",
														"1004",
														"1351",
														"1800",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_04",
														"206",
														"1",
														"-1",
														"1005",
														"1801",
														"2250",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_05",
														"206",
														"1",
														"-1",
														"1006",
														"2251",
														"2700",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_06",
														"206",
														"1",
														"-1",
														"1007",
														"2701",
														"3150",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_07",
														"206",
														"1",
														"-1",
														"1008",
														"3151",
														"3600",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_08",
														"206",
														"1",
														"-1",
														"1009",
														"3601",
														"4050",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_09",
														"206",
														"1",
														"-1",
														"1010",
														"4051",
														"4500",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_10",
														"206",
														"1",
														"-1",
														"1011",
														"4501",
														"4950",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_11",
														"206",
														"1",
														"-1",
														"1012",
														"4951",
														"5400",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_12",
														"206",
														"1",
														"-1",
														"1013",
														"5401",
														"5850",
														"450"));

				// The fifth value skips from 1013 to 1016 here, so that column is not the row
				// position plus a fixed offset and has to be read from the row itself.
				this.Rows.Add(new map_206_hellRow("MapEnermy_13",
														"206",
														"1",
														"-1",
														"1016",
														"5851",
														"6300",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_14",
														"206",
														"1",
														"-1",
														"1017",
														"6301",
														"6750",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_15",
														"206",
														"1",
														"-1",
														"1018",
														"6751",
														"7200",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_16",
														"206",
														"1",
														"-1",
														"1019",
														"7201",
														"7650",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_17",
														"206",
														"1",
														"-1",
														"1020",
														"7651",
														"8100",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_18",
														"206",
														"1",
														"-1",
														"1021",
														"8101",
														"8550",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_19",
														"206",
														"1",
														"-1",
														"1022",
														"8551",
														"9000",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_20",
														"206",
														"1",
														"-1",
														"1023",
														"9001",
														"9450",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_21",
														"206",
														"1",
														"-1",
														"1024",
														"9451",
														"9900",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_22",
														"206",
														"1",
														"-1",
														"1025",
														"9901",
														"10350",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_23",
														"206",
														"1",
														"-1",
														"1026",
														"10351",
														"10800",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_24",
														"206",
														"1",
														"-1",
														"1027",
														"10801",
														"11250",
														"450"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_25",
														"206",
														"1",
														"-1",
														"1028",
														"11251",
														"11700",
														"450"));

				// From here the range widths vary (100, 50, 50, 200, ...) but the ranges stay
				// contiguous. This row spans 11701..11800, width 11800 - 11701 + 1 = 100, picking
				// up exactly where the 450-wide run ended at 11700.
				this.Rows.Add(new map_206_hellRow("MapEnermy_26",
														"206",
														"1",
														"-1",
														"1051",
														"11701",
														"11800",
														"100"));

				// This is a 50-wide range, 11801..11850, starting one past the previous row's end
				// at 11800.
				this.Rows.Add(new map_206_hellRow("MapEnermy_27",
														"206",
														"1",
														"-1",
														"1032",
														"11801",
														"11850",
														"50"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_28",
														"206",
														"1",
														"-1",
														"1063",
														"11851",
														"11900",
														"50"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_29",
														"206",
														"1",
														"-1",
														"1091",
														"11901",
														"12100",
														"200"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_30",
														"206",
														"1",
														"-1",
														"1073",
														"12101",
														"12150",
														"50"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_31",
														"206",
														"1",
														"-1",
														"1043",
														"12151",
														"12300",
														"150"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_32",
														"206",
														"1",
														"-1",
														"1081",
														"12301",
														"12350",
														"50"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_33",
														"206",
														"1",
														"-1",
														"1103",
														"12351",
														"12450",
														"100"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_34",
														"206",
														"1",
														"-1",
														"1111",
														"12451",
														"12500",
														"50"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_35",
														"206",
														"1",
														"-1",
														"1046",
														"12501",
														"12650",
														"150"));

				// The fifth value here is 6003, outside the 1001..1133 band that 62 of the 80 rows
				// use. The range 12651..12850 still has the width 200 given as its eighth value.
				this.Rows.Add(new map_206_hellRow("MapEnermy_36",
														"206",
														"1",
														"-1",
														"6003",
														"12651",
														"12850",
														"200"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_37",
														"206",
														"1",
														"-1",
														"2001",
														"12851",
														"12950",
														"100"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_38",
														"206",
														"1",
														"-1",
														"4003",
														"12951",
														"13050",
														"100"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_39",
														"206",
														"1",
														"-1",
														"1131",
														"13051",
														"13150",
														"100"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_40",
														"206",
														"1",
														"-1",
														"5001",
														"13151",
														"13350",
														"200"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_41",
														"206",
														"1",
														"-1",
														"1121",
														"13351",
														"13450",
														"100"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_42",
														"206",
														"1",
														"-1",
														"3002",
														"13451",
														"13500",
														"50"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_43",
														"206",
														"1",
														"-1",
														"4013",
														"13501",
														"13550",
														"50"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_44",
														"206",
														"1",
														"-1",
														"1053",
														"13551",
														"13670",
														"120"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_45",
														"206",
														"1",
														"-1",
														"1031",
														"13671",
														"13740",
														"70"));

				// The third value leaves 1 for the first time here and rises in every later row.
				// It steps by 5 up to 30, then by 10 to 50, then by 20 to 330, then by 30 to 690
				// in the last row. The ranges stay contiguous: 13741..13810, width 70.
				this.Rows.Add(new map_206_hellRow("MapEnermy_46",
														"206",
														"5",
														"-1",
														"1061",
														"13741",
														"13810",
														"70"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_47",
														"206",
														"10",
														"-1",
														"1092",
														"13811",
														"14030",
														"220"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_48",
														"206",
														"15",
														"-1",
														"1071",
														"14031",
														"14150",
														"120"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_49",
														"206",
														"20",
														"-1",
														"1042",
														"14151",
														"14320",
														"170"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_50",
														"206",
														"25",
														"-1",
														"1083",
														"14321",
														"14390",
														"70"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_51",
														"206",
														"30",
														"-1",
														"1101",
														"14391",
														"14510",
														"120"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_52",
														"206",
														"40",
														"-1",
														"1112",
														"14511",
														"14580",
														"70"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_53",
														"206",
														"50",
														"-1",
														"1045",
														"14581",
														"14750",
														"170"));

				// The third value reaches 70 here, the first step of 20 after the steps of 10 that
				// led to 50. The range is 14751..14970, width 220.
				this.Rows.Add(new map_206_hellRow("MapEnermy_54",
														"206",
														"70",
														"-1",
														"6002",
														"14751",
														"14970",
														"220"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_55",
														"206",
														"90",
														"-1",
														"2002",
														"14971",
														"15090",
														"120"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_56",
														"206",
														"110",
														"-1",
														"4002",
														"15091",
														"15210",
														"120"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_57",
														"206",
														"130",
														"-1",
														"1132",
														"15211",
														"15330",
														"120"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_58",
														"206",
														"150",
														"-1",
														"5002",
														"15331",
														"15550",
														"220"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_59",
														"206",
														"170",
														"-1",
														"1122",
														"15551",
														"15670",
														"120"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_60",
														"206",
														"190",
														"-1",
														"3003",
														"15671",
														"15740",
														"70"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_61",
														"206",
														"210",
														"-1",
														"4012",
														"15741",
														"15810",
														"70"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_62",
														"206",
														"230",
														"-1",
														"1052",
														"15811",
														"15960",
														"150"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_63",
														"206",
														"250",
														"-1",
														"1033",
														"15961",
														"16060",
														"100"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_64",
														"206",
														"270",
														"-1",
														"1062",
														"16061",
														"16160",
														"100"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_65",
														"206",
														"290",
														"-1",
														"1093",
														"16161",
														"16410",
														"250"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_66",
														"206",
														"310",
														"-1",
														"1072",
														"16411",
														"16510",
														"100"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_67",
														"206",
														"330",
														"-1",
														"1041",
														"16511",
														"16710",
														"200"));

				// A third value of 360 begins the steps of 30 that run to 690; the range
				// 16711..16810 has width 100.
				this.Rows.Add(new map_206_hellRow("MapEnermy_68",
														"206",
														"360",
														"-1",
														"1082",
														"16711",
														"16810",
														"100"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_69",
														"206",
														"390",
														"-1",
														"1102",
														"16811",
														"16960",
														"150"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_70",
														"206",
														"420",
														"-1",
														"1113",
														"16961",
														"17060",
														"100"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_71",
														"206",
														"450",
														"-1",
														"1044",
														"17061",
														"17260",
														"200"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_72",
														"206",
														"480",
														"-1",
														"6001",
														"17261",
														"17510",
														"250"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_73",
														"206",
														"510",
														"-1",
														"2003",
														"17511",
														"17660",
														"150"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_74",
														"206",
														"540",
														"-1",
														"4001",
														"17661",
														"17810",
														"150"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_75",
														"206",
														"570",
														"-1",
														"1133",
														"17811",
														"17960",
														"150"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_76",
														"206",
														"600",
														"-1",
														"5003",
														"17961",
														"18210",
														"250"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_77",
														"206",
														"630",
														"-1",
														"1123",
														"18211",
														"18360",
														"150"));

				this.Rows.Add(new map_206_hellRow("MapEnermy_78",
														"206",
														"660",
														"-1",
														"3001",
														"18361",
														"18460",
														"100"));

				// The last row ends the ranges at 18560. Because the 80 ranges start at 1, never
				// overlap and leave no gaps, any whole number from 1 to 18560 lies in exactly one
				// row's range, and the eighth values add up to 18560.
				this.Rows.Add(new map_206_hellRow("MapEnermy_79",
														"206",
														"690",
														"-1",
														"4011",
														"18461",
														"18560",
														"100"));
		}
		//--------------------------------------------------
		#region Access

		/// <summary>
		/// Returns the desired row (as IGoogle2uRow)
		/// </summary>
		/// <returns></returns>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// try to find our desired string
			IGoogle2uRow genRow = null;
			// Enum.Parse throws ArgumentException for a name that is not a rowIds member,
			// including a name that differs only in case. It throws ArgumentNullException for
			// null, which derives from ArgumentException, so both reach the catch below. It also
			// accepts a numeric string, so "5" selects MapEnermy_05. A number outside 0..79 makes
			// the list indexer throw ArgumentOutOfRangeException, also an ArgumentException, which
			// is logged the same way.
			try
			{
				// The parsed enum is cast to its int value and used as the Rows index, which
				// relies on each member's value matching the position of its Add call.
				genRow = this.Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				// The same message is logged whether Enum.Parse or the list indexer threw. genRow
				// keeps its null value, and that null is what the caller receives.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}

			// The row comes back typed as the interface; GetRow returns the same object with its
			// concrete type.
			return genRow;
		}

		/// <summary>
		/// Returns the desired row (as IGoogle2uRow)
		/// </summary>
		/// <returns></returns>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			// try to find our desired string
			IGoogle2uRow genRow = null;
			// Unlike the string overload, this one has no parsing step, because the enum value
			// already is the list position.
			try
			{
				// The cast turns, for example, rowIds.MapEnermy_47 into 47, the 48th Add call,
				// whose third value is 10 and whose range is 13811..14030.
				genRow = this.Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}

			return genRow;
		}

		/// <summary>
		/// Returns the desired row (auto-cast)
		/// </summary>
		/// <returns></returns>
		public map_206_hellRow GetRow(rowIds in_RowID)
		{
			// try to find our desired string
			map_206_hellRow genRow = null;
			// This is the same lookup as the rowIds overload of GetGenRow, but the result keeps
			// the concrete map_206_hellRow type. Rows already holds that type, so no cast is
			// needed here or at the call site.
			try
			{
				// The value at the enum's position in Rows is returned as-is, the same object
				// every other caller gets for that id.
				genRow = this.Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}

			return genRow;
		}

		/// <summary>
		/// Returns the desired row (auto-cast)
		/// </summary>
		/// <returns></returns>
		public map_206_hellRow GetRow(string in_RowString)
		{
			// try to find our desired string
			map_206_hellRow genRow = null;
			// This mirrors the string overload of GetGenRow. A name or numeric string goes through
			// Enum.Parse and then becomes an index into Rows, and ArgumentException or any of its
			// subclasses is logged, leaving null.
			try
			{
				genRow = this.Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				// On this path the caller gets null, so code using the result should check it
				// before reading the row's fields.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}

			return genRow;
		}
		#endregion
	}
}
