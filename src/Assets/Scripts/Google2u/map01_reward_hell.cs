/*
 * Holds a fixed reward table of 68 rows, 17 for each of four maps (101 to 104), built once by a
 * private constructor and reached through the lazily created Instance property. Each row carries
 * an item id, an image index, a count range and a rate range; within each map the rate ranges run
 * back to back from 1 to 10000. Lookups turn a row name or a rowIds value into an integer position
 * in Rows, so rowNames, the Rows.Add calls and the rowIds members must all keep the same order.
 * Name lookups that fail with an ArgumentException log an error and return null instead of
 * throwing.
 */
namespace Google2u
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;


	/// <summary>
	/// Sealed, with a private constructor, so the instance held by the nested class is the only
	/// one; implementing IGoogle2uDB lets generic callers fetch rows through the GetGenRow
	/// overloads without knowing this type.
	/// </summary>
	public sealed class map01_reward_hell : IGoogle2uDB
	{
		/// <summary>
		/// Names in the same order as the Rows.Add calls and the rowIds members, so entry k names
		/// Rows[k]; for example, index 17 is Map102_01, the first row of map 102.
		/// </summary>
		public string[] rowNames = { "Map101_01", "Map101_02", "Map101_03", "Map101_04", "Map101_05", "Map101_06", "Map101_07", "Map101_08", "Map101_09", "Map101_10", "Map101_11", "Map101_12", "Map101_13", "Map101_14", "Map101_15", "Map101_16", "Map101_17", "Map102_01", "Map102_02", "Map102_03", "Map102_04", "Map102_05", "Map102_06", "Map102_07", "Map102_08", "Map102_09", "Map102_10", "Map102_11", "Map102_12", "Map102_13", "Map102_14", "Map102_15", "Map102_16", "Map102_17", "Map103_01", "Map103_02", "Map103_03", "Map103_04", "Map103_05", "Map103_06", "Map103_07", "Map103_08", "Map103_09", "Map103_10", "Map103_11", "Map103_12", "Map103_13", "Map103_14", "Map103_15", "Map103_16", "Map103_17", "Map104_01", "Map104_02", "Map104_03", "Map104_04", "Map104_05", "Map104_06", "Map104_07", "Map104_08", "Map104_09", "Map104_10", "Map104_11", "Map104_12", "Map104_13", "Map104_14", "Map104_15", "Map104_16", "Map104_17" };
		/// <summary>
		/// Filled by the constructor; every lookup indexes it by rowIds value, so inserting,
		/// removing or reordering entries silently changes which row each enum member returns.
		/// </summary>
		public List<map01_reward_hellRow> Rows = new List<map01_reward_hellRow>();
		
		/// <summary>
		/// Runs once, when the nested holder is first touched, and appends the rows in rowIds
		/// order. Every map repeats the same item_id and img_index sequence with grade 0, and only
		/// the count and rate numbers differ from map to map.
		/// </summary>
		private map01_reward_hell()
		{
			        // First row of map 101 opens its rate range at 1; 1..500 spans 500 of the
			        // 10000 values covered per map, or 5 percent.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_01",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "병뚜껑",
				        __img_index: "0",
				        __item_id: "101",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "1",
				        __rate_max: "500"));

			        // Each rate_min is the previous row's rate_max plus one (500 + 1 = 501), which
			        // keeps a map's ranges free of gaps and overlaps; editing one bound means
			        // moving its neighbour's bound too.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_02",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "식량",
				        __img_index: "1",
				        __item_id: "102",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "501",
				        __rate_max: "1300"));

			        // The widest range in map 101: 7800 - 1301 + 1 = 6500 values, or 65 of every
			        // 100 across 1..10000.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_03",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "식수",
				        __img_index: "2",
				        __item_id: "103",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "1301",
				        __rate_max: "7800"));

			        // Width 8300 - 7801 + 1 = 500; map 101 and map 102 both end this row at 8300
			        // even though their earlier splits differ.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_04",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "자재",
				        __img_index: "3",
				        __item_id: "104",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "7801",
				        __rate_max: "8300"));

			        // Count range 3..9 here, against 30..150 for the rows on either side; count
			        // and rate bounds are independent columns.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_05",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "가솔린",
				        __img_index: "4",
				        __item_id: "105",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "8301",
				        __rate_max: "8800"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_06",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "파츠",
				        __img_index: "5",
				        __item_id: "106",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "8801",
				        __rate_max: "9300"));

			        // Ranges drop to 100 values (9301..9400) from here on, then to 50 from the
			        // next item_id series.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_07",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "혈청",
				        __img_index: "6",
				        __item_id: "107",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9301",
				        __rate_max: "9400"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_08",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "철조망",
				        __img_index: "7",
				        __item_id: "108",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9401",
				        __rate_max: "9500"));

			        // item_id jumps from the 100 series to 201 while img_index keeps counting up
			        // by one, so img_index equals the row's position within its map, 0 to 16.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_09",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "전투복",
				        __img_index: "8",
				        __item_id: "201",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9501",
				        __rate_max: "9550"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_10",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "수류탄",
				        __img_index: "9",
				        __item_id: "202",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9551",
				        __rate_max: "9600"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_11",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "나이프",
				        __img_index: "10",
				        __item_id: "203",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9601",
				        __rate_max: "9650"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_12",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "각성제",
				        __img_index: "11",
				        __item_id: "204",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9651",
				        __rate_max: "9700"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_13",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "보정기",
				        __img_index: "12",
				        __item_id: "205",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9701",
				        __rate_max: "9750"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_14",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "대형탄창",
				        __img_index: "13",
				        __item_id: "206",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9751",
				        __rate_max: "9800"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_15",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "레이저 스코프",
				        __img_index: "14",
				        __item_id: "207",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9801",
				        __rate_max: "9850"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_16",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "수직손잡이",
				        __img_index: "15",
				        __item_id: "208",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9851",
				        __rate_max: "9900"));

			        // Last row of map 101 closes the range at 10000 and has a fixed count of 1..1;
			        // the last row of every map repeats both.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map101_17",
				        __map_id: "101",
				        __grade: "0",
				        __item_name: "전투교본",
				        __img_index: "16",
				        __item_id: "301",
				        __count_min: "1",
				        __count_max: "1",
				        __rate_min: "9901",
				        __rate_max: "10000"));

			        // Map 102 starts over at rate 1 under a new G2U_ID prefix; its position in
			        // Rows is 17, matching rowIds.Map102_01.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_01",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "병뚜껑",
				        __img_index: "0",
				        __item_id: "101",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "1",
				        __rate_max: "500"));

			        // Map 102 moves the wide range onto item 102: 7000 - 501 + 1 = 6500 values, so
			        // item 103 below shrinks to 7001..7800, 800 values.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_02",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "식량",
				        __img_index: "1",
				        __item_id: "102",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "501",
				        __rate_max: "7000"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_03",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "식수",
				        __img_index: "2",
				        __item_id: "103",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "7001",
				        __rate_max: "7800"));

			        // From here to the end, map 102's ranges are the same as map 101's.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_04",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "자재",
				        __img_index: "3",
				        __item_id: "104",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "7801",
				        __rate_max: "8300"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_05",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "가솔린",
				        __img_index: "4",
				        __item_id: "105",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "8301",
				        __rate_max: "8800"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_06",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "파츠",
				        __img_index: "5",
				        __item_id: "106",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "8801",
				        __rate_max: "9300"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_07",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "혈청",
				        __img_index: "6",
				        __item_id: "107",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9301",
				        __rate_max: "9400"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_08",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "철조망",
				        __img_index: "7",
				        __item_id: "108",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9401",
				        __rate_max: "9500"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_09",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "전투복",
				        __img_index: "8",
				        __item_id: "201",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9501",
				        __rate_max: "9550"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_10",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "수류탄",
				        __img_index: "9",
				        __item_id: "202",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9551",
				        __rate_max: "9600"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_11",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "나이프",
				        __img_index: "10",
				        __item_id: "203",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9601",
				        __rate_max: "9650"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_12",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "각성제",
				        __img_index: "11",
				        __item_id: "204",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9651",
				        __rate_max: "9700"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_13",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "보정기",
				        __img_index: "12",
				        __item_id: "205",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9701",
				        __rate_max: "9750"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_14",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "대형탄창",
				        __img_index: "13",
				        __item_id: "206",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9751",
				        __rate_max: "9800"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_15",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "레이저 스코프",
				        __img_index: "14",
				        __item_id: "207",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9801",
				        __rate_max: "9850"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_16",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "수직손잡이",
				        __img_index: "15",
				        __item_id: "208",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9851",
				        __rate_max: "9900"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map102_17",
				        __map_id: "102",
				        __grade: "0",
				        __item_name: "전투교본",
				        __img_index: "16",
				        __item_id: "301",
				        __count_min: "1",
				        __count_max: "1",
				        __rate_min: "9901",
				        __rate_max: "10000"));

			        // Map 103 begins at index 34 in Rows and rowIds (2 maps × 17 rows).
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_01",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "병뚜껑",
				        __img_index: "0",
				        __item_id: "101",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "1",
				        __rate_max: "500"));

			        // Items 102 and 103 hold 900 values each in map 103: 1400 - 501 + 1 and 2300 -
			        // 1401 + 1.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_02",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "식량",
				        __img_index: "1",
				        __item_id: "102",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "501",
				        __rate_max: "1400"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_03",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "식수",
				        __img_index: "2",
				        __item_id: "103",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "1401",
				        __rate_max: "2300"));

			        // In map 103 the wide range sits on item 104: 8300 - 2301 + 1 = 6000 values.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_04",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "자재",
				        __img_index: "3",
				        __item_id: "104",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "2301",
				        __rate_max: "8300"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_05",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "가솔린",
				        __img_index: "4",
				        __item_id: "105",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "8301",
				        __rate_max: "8800"));

			        // Count range narrows to 30..100 and the rate range ends at 9200, so the next
			        // two rows start at 9201 and 9301 instead of 9301 and 9401 as in maps 101 and
			        // 102.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_06",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "파츠",
				        __img_index: "5",
				        __item_id: "106",
				        __count_min: "30",
				        __count_max: "100",
				        __rate_min: "8801",
				        __rate_max: "9200"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_07",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "혈청",
				        __img_index: "6",
				        __item_id: "107",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9201",
				        __rate_max: "9300"));

			        // Width 200 (9301..9500), twice that of the same item in maps 101 and 102; the
			        // shift above is absorbed here, so 9501 onward matches the other maps.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_08",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "철조망",
				        __img_index: "7",
				        __item_id: "108",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9301",
				        __rate_max: "9500"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_09",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "전투복",
				        __img_index: "8",
				        __item_id: "201",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9501",
				        __rate_max: "9550"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_10",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "수류탄",
				        __img_index: "9",
				        __item_id: "202",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9551",
				        __rate_max: "9600"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_11",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "나이프",
				        __img_index: "10",
				        __item_id: "203",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9601",
				        __rate_max: "9650"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_12",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "각성제",
				        __img_index: "11",
				        __item_id: "204",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9651",
				        __rate_max: "9700"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_13",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "보정기",
				        __img_index: "12",
				        __item_id: "205",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9701",
				        __rate_max: "9750"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_14",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "대형탄창",
				        __img_index: "13",
				        __item_id: "206",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9751",
				        __rate_max: "9800"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_15",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "레이저 스코프",
				        __img_index: "14",
				        __item_id: "207",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9801",
				        __rate_max: "9850"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_16",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "수직손잡이",
				        __img_index: "15",
				        __item_id: "208",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9851",
				        __rate_max: "9900"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map103_17",
				        __map_id: "103",
				        __grade: "0",
				        __item_name: "전투교본",
				        __img_index: "16",
				        __item_id: "301",
				        __count_min: "1",
				        __count_max: "1",
				        __rate_min: "9901",
				        __rate_max: "10000"));

			        // Map 104 begins at index 51 (3 × 17).
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_01",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "병뚜껑",
				        __img_index: "0",
				        __item_id: "101",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "1",
				        __rate_max: "500"));

			        // Items 102 and 103 get only 100 values each in map 104 (501..600 and
			        // 601..700).
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_02",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "식량",
				        __img_index: "1",
				        __item_id: "102",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "501",
				        __rate_max: "600"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_03",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "식수",
				        __img_index: "2",
				        __item_id: "103",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "601",
				        __rate_max: "700"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_04",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "자재",
				        __img_index: "3",
				        __item_id: "104",
				        __count_min: "30",
				        __count_max: "150",
				        __rate_min: "701",
				        __rate_max: "1200"));

			        // Item 105 in map 104 has the narrowest count range, 3..5, but a wide rate
			        // range: 5400 - 1201 + 1 = 4200 values.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_05",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "가솔린",
				        __img_index: "4",
				        __item_id: "105",
				        __count_min: "3",
				        __count_max: "5",
				        __rate_min: "1201",
				        __rate_max: "5400"));

			        // Width 9200 - 5401 + 1 = 3800, so items 105 and 106 together cover 8000 of
			        // map 104's 10000 values.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_06",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "파츠",
				        __img_index: "5",
				        __item_id: "106",
				        __count_min: "30",
				        __count_max: "100",
				        __rate_min: "5401",
				        __rate_max: "9200"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_07",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "혈청",
				        __img_index: "6",
				        __item_id: "107",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9201",
				        __rate_max: "9300"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_08",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "철조망",
				        __img_index: "7",
				        __item_id: "108",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9301",
				        __rate_max: "9500"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_09",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "전투복",
				        __img_index: "8",
				        __item_id: "201",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9501",
				        __rate_max: "9550"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_10",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "수류탄",
				        __img_index: "9",
				        __item_id: "202",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9551",
				        __rate_max: "9600"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_11",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "나이프",
				        __img_index: "10",
				        __item_id: "203",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9601",
				        __rate_max: "9650"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_12",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "각성제",
				        __img_index: "11",
				        __item_id: "204",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9651",
				        __rate_max: "9700"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_13",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "보정기",
				        __img_index: "12",
				        __item_id: "205",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9701",
				        __rate_max: "9750"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_14",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "대형탄창",
				        __img_index: "13",
				        __item_id: "206",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9751",
				        __rate_max: "9800"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_15",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "레이저 스코프",
				        __img_index: "14",
				        __item_id: "207",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9801",
				        __rate_max: "9850"));

			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_16",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "수직손잡이",
				        __img_index: "15",
				        __item_id: "208",
				        __count_min: "3",
				        __count_max: "9",
				        __rate_min: "9851",
				        __rate_max: "9900"));

			        // Last of the 68 rows, index 67, closing map 104 at 10000; its position must
			        // equal rowIds.Map104_17.
			        Rows.Add(new map01_reward_hellRow(
				        __G2U_ID: "Map104_17",
				        __map_id: "104",
				        __grade: "0",
				        __item_name: "전투교본",
				        __img_index: "16",
				        __item_id: "301",
				        __count_min: "1",
				        __count_max: "1",
				        __rate_min: "9901",
				        __rate_max: "10000"));

		}
		/// <summary>
		/// Returns the one shared table; the first read runs the nested class's type initializer,
		/// which calls the private constructor once, and the runtime guarantees that initializer
		/// runs on only one thread.
		/// </summary>
		public static map01_reward_hell Instance
		{
			get { return Nestedmap01_reward_hell.instance; }
		}

		/// <summary>
		/// Holder whose static field is created on first access to this class rather than when the
		/// outer type loads, so the table is not built until Instance is read.
		/// </summary>
		class Nestedmap01_reward_hell
		{
			// Explicit static constructor to tell C# compiler  not to mark type as before field init
			static Nestedmap01_reward_hell() { }

			internal static readonly map01_reward_hell instance = new map01_reward_hell();
		}
		
		/// <summary>
		/// Member values 0..67, in declaration order, are the indexes into Rows; each name's value
		/// must equal the position of its Rows.Add call, e.g. Map103_01 = 34.
		/// </summary>
		public enum rowIds { 
			Map101_01, 
			Map101_02, 
			Map101_03, 
			Map101_04, 
			Map101_05, 
			Map101_06, 
			Map101_07, 
			Map101_08, 
			Map101_09, 
			Map101_10, 
			Map101_11, 
			Map101_12, 
			Map101_13, 
			Map101_14, 
			Map101_15, 
			Map101_16, 
			Map101_17, 
			Map102_01, 
			Map102_02, 
			Map102_03, 
			Map102_04, 
			Map102_05, 
			Map102_06, 
			Map102_07, 
			Map102_08, 
			Map102_09, 
			Map102_10, 
			Map102_11, 
			Map102_12, 
			Map102_13, 
			Map102_14, 
			Map102_15, 
			Map102_16, 
			Map102_17, 
			Map103_01, 
			Map103_02, 
			Map103_03, 
			Map103_04, 
			Map103_05, 
			Map103_06, 
			Map103_07, 
			Map103_08, 
			Map103_09, 
			Map103_10, 
			Map103_11, 
			Map103_12, 
			Map103_13, 
			Map103_14, 
			Map103_15, 
			Map103_16, 
			Map103_17, 
			Map104_01, 
			Map104_02, 
			Map104_03, 
			Map104_04, 
			Map104_05, 
			Map104_06, 
			Map104_07, 
			Map104_08, 
			Map104_09, 
			Map104_10, 
			Map104_11, 
			Map104_12, 
			Map104_13, 
			Map104_14, 
			Map104_15, 
			Map104_16, 
			Map104_17 
		};
		
		
		
		/// <summary>
		/// Resolves a row name through its rowIds value: "Map101_03" parses to 2 and returns
		/// Rows[2].
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString) 
		{
			IGoogle2uRow DefaultRow = null;
			rowIds RowID;
			
			try
			{
				// Enum.Parse here is case-sensitive and also accepts numeric strings: "5" yields
				// rowIds value 5 although no member is named that, and "100" yields 100, which
				// then fails the Rows index.
				RowID = (rowIds)Enum.Parse(typeof(rowIds), in_RowString);
			
				// An index beyond 67 throws ArgumentOutOfRangeException, which derives from
				// ArgumentException and is caught below with the same message.
				DefaultRow = Rows[(int)RowID];
			}
			catch (ArgumentException)
			{
				// A null name raises ArgumentNullException, also an ArgumentException, so it ends
				// here too and the method returns null.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			
			
			// Null after any caught failure, so callers must check the result before use.
			return DefaultRow;		
		}
		
		/// <summary>
		/// Direct positional lookup; each declared member 0..67 has a row, so a named member
		/// resolves without parsing.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID) 
		{
			IGoogle2uRow DefaultRow = null;
			
			try
			{
				DefaultRow = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return DefaultRow;		
		}
		
		/// <summary>
		/// Same lookup as the rowIds GetGenRow overload, but typed as the concrete row class so
		/// callers reach its fields without a cast.
		/// </summary>
		public map01_reward_hellRow GetRow(rowIds in_RowID) 
		{
			map01_reward_hellRow DefaultRow = null;
			
			try
			{
				DefaultRow = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return DefaultRow;		
		}
		
		/// <summary>
		/// String counterpart of GetRow; parsing and error handling match the string GetGenRow
		/// overload, including acceptance of numeric strings.
		/// </summary>
		public map01_reward_hellRow GetRow(string in_RowString)
		{
			map01_reward_hellRow DefaultRow = null;
			rowIds RowID;
			
			try
			{
				RowID = (rowIds)Enum.Parse(typeof(rowIds), in_RowString);
			
				DefaultRow = Rows[(int)RowID];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			
			
			// Null when the name or number doesn't resolve to a row.
			return DefaultRow;
		}
	}
}
