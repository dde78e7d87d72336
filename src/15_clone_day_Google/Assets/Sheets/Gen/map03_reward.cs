using System;
using System.Collections.Generic;

namespace Google2u
{
	public sealed class map03_reward : IGoogle2uDB
	{
		public string[] rowNames = new[]
		{
			"Map301_01"
			,"Map201_02"
			,"Map201_03"
			,"Map201_04"
			,"Map201_05"
			,"Map201_06"
			,"Map201_07"
			,"Map201_08"
			,"Map201_09"
			,"Map201_10"
			,"Map201_11"
			,"Map201_12"
			,"Map201_13"
			,"Map201_14"
			,"Map201_15"
			,"Map201_16"
			,"Map302_01"
			,"Map202_02"
			,"Map202_03"
			,"Map202_04"
			,"Map202_05"
			,"Map202_06"
			,"Map202_07"
			,"Map202_08"
			,"Map202_09"
			,"Map202_10"
			,"Map202_11"
			,"Map202_12"
			,"Map202_13"
			,"Map202_14"
			,"Map202_15"
			,"Map202_16"
			,"Map303_01"
			,"Map303_02"
			,"Map303_03"
			,"Map303_04"
			,"Map303_05"
			,"Map303_06"
			,"Map303_07"
			,"Map303_08"
			,"Map303_09"
			,"Map303_10"
			,"Map303_11"
			,"Map303_12"
			,"Map303_13"
			,"Map303_14"
			,"Map303_15"
			,"Map303_16"
			,"Map304_01"
			,"Map204_02"
			,"Map204_03"
			,"Map204_04"
			,"Map204_05"
			,"Map204_06"
			,"Map204_07"
			,"Map204_08"
			,"Map204_09"
			,"Map204_10"
			,"Map204_11"
			,"Map204_12"
			,"Map204_13"
			,"Map204_14"
			,"Map204_15"
			,"Map204_16"
			,"Map305_01"
			,"Map305_02"
			,"Map305_03"
			,"Map305_04"
			,"Map305_05"
			,"Map305_06"
			,"Map305_07"
			,"Map305_08"
			,"Map305_09"
			,"Map305_10"
			,"Map305_11"
			,"Map305_12"
			,"Map305_13"
			,"Map305_14"
			,"Map305_15"
			,"Map305_16"
			,"Map306_01"
			,"Map206_02"
			,"Map206_03"
			,"Map206_04"
			,"Map206_05"
			,"Map206_06"
			,"Map206_07"
			,"Map206_08"
			,"Map206_09"
			,"Map206_10"
			,"Map206_11"
			,"Map206_12"
			,"Map206_13"
			,"Map206_14"
			,"Map206_15"
			,"Map206_16"
		};
		
		public List<map03_rewardRow> Rows = new List<map03_rewardRow>();
		
		public enum rowIds {
			Map301_01,
			Map201_02,
			Map201_03,
			Map201_04,
			Map201_05,
			Map201_06,
			Map201_07,
			Map201_08,
			Map201_09,
			Map201_10,
			Map201_11,
			Map201_12,
			Map201_13,
			Map201_14,
			Map201_15,
			Map201_16,
			Map302_01,
			Map202_02,
			Map202_03,
			Map202_04,
			Map202_05,
			Map202_06,
			Map202_07,
			Map202_08,
			Map202_09,
			Map202_10,
			Map202_11,
			Map202_12,
			Map202_13,
			Map202_14,
			Map202_15,
			Map202_16,
			Map303_01,
			Map303_02,
			Map303_03,
			Map303_04,
			Map303_05,
			Map303_06,
			Map303_07,
			Map303_08,
			Map303_09,
			Map303_10,
			Map303_11,
			Map303_12,
			Map303_13,
			Map303_14,
			Map303_15,
			Map303_16,
			Map304_01,
			Map204_02,
			Map204_03,
			Map204_04,
			Map204_05,
			Map204_06,
			Map204_07,
			Map204_08,
			Map204_09,
			Map204_10,
			Map204_11,
			Map204_12,
			Map204_13,
			Map204_14,
			Map204_15,
			Map204_16,
			Map305_01,
			Map305_02,
			Map305_03,
			Map305_04,
			Map305_05,
			Map305_06,
			Map305_07,
			Map305_08,
			Map305_09,
			Map305_10,
			Map305_11,
			Map305_12,
			Map305_13,
			Map305_14,
			Map305_15,
			Map305_16,
			Map306_01,
			Map206_02,
			Map206_03,
			Map206_04,
			Map206_05,
			Map206_06,
			Map206_07,
			Map206_08,
			Map206_09,
			Map206_10,
			Map206_11,
			Map206_12,
			Map206_13,
			Map206_14,
			Map206_15,
			Map206_16,
		}
		
		private class Nestedmap03_reward
		{
			static Nestedmap03_reward()
			{
			}

			internal static readonly map03_reward instance = new map03_reward();
		}
		
		private map03_reward() { 
			Rows.Add(new map03_rewardRow				
				(
				"Map301_01", //G2U_ID
				"301", //map_id
				"0", //grade
				"병뚜껑", //item_name
				"0", //img_index
				"101", //item_id
				"1", //count_min
				"8", //count_max
				"1", //rate_min
				"500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_02", //G2U_ID
				"301", //map_id
				"0", //grade
				"식량", //item_name
				"1", //img_index
				"102", //item_id
				"60", //count_min
				"150", //count_max
				"501", //rate_min
				"2900" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_03", //G2U_ID
				"301", //map_id
				"0", //grade
				"식수", //item_name
				"2", //img_index
				"103", //item_id
				"60", //count_min
				"150", //count_max
				"2901", //rate_min
				"5300" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_04", //G2U_ID
				"301", //map_id
				"0", //grade
				"자재", //item_name
				"3", //img_index
				"104", //item_id
				"60", //count_min
				"150", //count_max
				"5301", //rate_min
				"7500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_05", //G2U_ID
				"301", //map_id
				"0", //grade
				"가솔린", //item_name
				"4", //img_index
				"105", //item_id
				"1", //count_min
				"8", //count_max
				"7501", //rate_min
				"8060" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_06", //G2U_ID
				"301", //map_id
				"0", //grade
				"파츠", //item_name
				"5", //img_index
				"106", //item_id
				"60", //count_min
				"150", //count_max
				"8061", //rate_min
				"9100" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_07", //G2U_ID
				"301", //map_id
				"0", //grade
				"혈청", //item_name
				"6", //img_index
				"107", //item_id
				"1", //count_min
				"8", //count_max
				"9101", //rate_min
				"9200" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_08", //G2U_ID
				"301", //map_id
				"0", //grade
				"철조망", //item_name
				"7", //img_index
				"108", //item_id
				"1", //count_min
				"8", //count_max
				"9201", //rate_min
				"9400" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_09", //G2U_ID
				"301", //map_id
				"0", //grade
				"전투복", //item_name
				"8", //img_index
				"201", //item_id
				"1", //count_min
				"8", //count_max
				"9401", //rate_min
				"9450" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_10", //G2U_ID
				"301", //map_id
				"0", //grade
				"수류탄", //item_name
				"9", //img_index
				"202", //item_id
				"1", //count_min
				"8", //count_max
				"9451", //rate_min
				"9500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_11", //G2U_ID
				"301", //map_id
				"0", //grade
				"나이프", //item_name
				"10", //img_index
				"203", //item_id
				"1", //count_min
				"8", //count_max
				"9501", //rate_min
				"9550" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_12", //G2U_ID
				"301", //map_id
				"0", //grade
				"각성제", //item_name
				"11", //img_index
				"204", //item_id
				"1", //count_min
				"8", //count_max
				"9551", //rate_min
				"9600" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_13", //G2U_ID
				"301", //map_id
				"0", //grade
				"보정기", //item_name
				"12", //img_index
				"205", //item_id
				"1", //count_min
				"8", //count_max
				"9601", //rate_min
				"9650" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_14", //G2U_ID
				"301", //map_id
				"0", //grade
				"대형탄창", //item_name
				"13", //img_index
				"206", //item_id
				"1", //count_min
				"8", //count_max
				"9651", //rate_min
				"9900" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_15", //G2U_ID
				"301", //map_id
				"0", //grade
				"레이저 스코프", //item_name
				"14", //img_index
				"207", //item_id
				"1", //count_min
				"8", //count_max
				"9901", //rate_min
				"9950" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map201_16", //G2U_ID
				"301", //map_id
				"0", //grade
				"수직손잡이", //item_name
				"15", //img_index
				"208", //item_id
				"1", //count_min
				"8", //count_max
				"9951", //rate_min
				"10000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map302_01", //G2U_ID
				"302", //map_id
				"0", //grade
				"병뚜껑", //item_name
				"0", //img_index
				"101", //item_id
				"1", //count_min
				"9", //count_max
				"1", //rate_min
				"1000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_02", //G2U_ID
				"302", //map_id
				"0", //grade
				"식량", //item_name
				"1", //img_index
				"102", //item_id
				"70", //count_min
				"170", //count_max
				"1001", //rate_min
				"4770" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_03", //G2U_ID
				"302", //map_id
				"0", //grade
				"식수", //item_name
				"2", //img_index
				"103", //item_id
				"70", //count_min
				"170", //count_max
				"4771", //rate_min
				"8540" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_04", //G2U_ID
				"302", //map_id
				"0", //grade
				"자재", //item_name
				"3", //img_index
				"104", //item_id
				"70", //count_min
				"170", //count_max
				"8541", //rate_min
				"8900" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_05", //G2U_ID
				"302", //map_id
				"0", //grade
				"가솔린", //item_name
				"4", //img_index
				"105", //item_id
				"1", //count_min
				"9", //count_max
				"8901", //rate_min
				"9200" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_06", //G2U_ID
				"302", //map_id
				"0", //grade
				"파츠", //item_name
				"5", //img_index
				"106", //item_id
				"70", //count_min
				"170", //count_max
				"9201", //rate_min
				"9300" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_07", //G2U_ID
				"302", //map_id
				"0", //grade
				"혈청", //item_name
				"6", //img_index
				"107", //item_id
				"1", //count_min
				"9", //count_max
				"9301", //rate_min
				"9400" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_08", //G2U_ID
				"302", //map_id
				"0", //grade
				"철조망", //item_name
				"7", //img_index
				"108", //item_id
				"1", //count_min
				"9", //count_max
				"9401", //rate_min
				"9600" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_09", //G2U_ID
				"302", //map_id
				"0", //grade
				"전투복", //item_name
				"8", //img_index
				"201", //item_id
				"1", //count_min
				"9", //count_max
				"9601", //rate_min
				"9650" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_10", //G2U_ID
				"302", //map_id
				"0", //grade
				"수류탄", //item_name
				"9", //img_index
				"202", //item_id
				"1", //count_min
				"9", //count_max
				"9651", //rate_min
				"9700" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_11", //G2U_ID
				"302", //map_id
				"0", //grade
				"나이프", //item_name
				"10", //img_index
				"203", //item_id
				"1", //count_min
				"9", //count_max
				"9701", //rate_min
				"9750" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_12", //G2U_ID
				"302", //map_id
				"0", //grade
				"각성제", //item_name
				"11", //img_index
				"204", //item_id
				"1", //count_min
				"9", //count_max
				"9751", //rate_min
				"9800" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_13", //G2U_ID
				"302", //map_id
				"0", //grade
				"보정기", //item_name
				"12", //img_index
				"205", //item_id
				"1", //count_min
				"9", //count_max
				"9801", //rate_min
				"9850" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_14", //G2U_ID
				"302", //map_id
				"0", //grade
				"대형탄창", //item_name
				"13", //img_index
				"206", //item_id
				"1", //count_min
				"9", //count_max
				"9851", //rate_min
				"9900" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_15", //G2U_ID
				"302", //map_id
				"0", //grade
				"레이저 스코프", //item_name
				"14", //img_index
				"207", //item_id
				"1", //count_min
				"9", //count_max
				"9901", //rate_min
				"9950" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map202_16", //G2U_ID
				"302", //map_id
				"0", //grade
				"수직손잡이", //item_name
				"15", //img_index
				"208", //item_id
				"1", //count_min
				"9", //count_max
				"9951", //rate_min
				"10000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_01", //G2U_ID
				"303", //map_id
				"0", //grade
				"병뚜껑", //item_name
				"0", //img_index
				"101", //item_id
				"1", //count_min
				"9", //count_max
				"1", //rate_min
				"500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_02", //G2U_ID
				"303", //map_id
				"0", //grade
				"식량", //item_name
				"1", //img_index
				"102", //item_id
				"70", //count_min
				"170", //count_max
				"501", //rate_min
				"1000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_03", //G2U_ID
				"303", //map_id
				"0", //grade
				"식수", //item_name
				"2", //img_index
				"103", //item_id
				"70", //count_min
				"170", //count_max
				"1001", //rate_min
				"1500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_04", //G2U_ID
				"303", //map_id
				"0", //grade
				"자재", //item_name
				"3", //img_index
				"104", //item_id
				"70", //count_min
				"170", //count_max
				"1501", //rate_min
				"7500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_05", //G2U_ID
				"303", //map_id
				"0", //grade
				"가솔린", //item_name
				"4", //img_index
				"105", //item_id
				"5", //count_min
				"9", //count_max
				"7501", //rate_min
				"8500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_06", //G2U_ID
				"303", //map_id
				"0", //grade
				"파츠", //item_name
				"5", //img_index
				"106", //item_id
				"70", //count_min
				"170", //count_max
				"8501", //rate_min
				"9300" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_07", //G2U_ID
				"303", //map_id
				"0", //grade
				"혈청", //item_name
				"6", //img_index
				"107", //item_id
				"1", //count_min
				"9", //count_max
				"9301", //rate_min
				"9400" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_08", //G2U_ID
				"303", //map_id
				"0", //grade
				"철조망", //item_name
				"7", //img_index
				"108", //item_id
				"1", //count_min
				"9", //count_max
				"9401", //rate_min
				"9600" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_09", //G2U_ID
				"303", //map_id
				"0", //grade
				"전투복", //item_name
				"8", //img_index
				"201", //item_id
				"1", //count_min
				"9", //count_max
				"9601", //rate_min
				"9650" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_10", //G2U_ID
				"303", //map_id
				"0", //grade
				"수류탄", //item_name
				"9", //img_index
				"202", //item_id
				"1", //count_min
				"9", //count_max
				"9651", //rate_min
				"9700" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_11", //G2U_ID
				"303", //map_id
				"0", //grade
				"나이프", //item_name
				"10", //img_index
				"203", //item_id
				"1", //count_min
				"9", //count_max
				"9701", //rate_min
				"9750" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_12", //G2U_ID
				"303", //map_id
				"0", //grade
				"각성제", //item_name
				"11", //img_index
				"204", //item_id
				"1", //count_min
				"9", //count_max
				"9751", //rate_min
				"9800" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_13", //G2U_ID
				"303", //map_id
				"0", //grade
				"보정기", //item_name
				"12", //img_index
				"205", //item_id
				"1", //count_min
				"9", //count_max
				"9801", //rate_min
				"9850" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_14", //G2U_ID
				"303", //map_id
				"0", //grade
				"대형탄창", //item_name
				"13", //img_index
				"206", //item_id
				"1", //count_min
				"9", //count_max
				"9851", //rate_min
				"9900" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_15", //G2U_ID
				"303", //map_id
				"0", //grade
				"레이저 스코프", //item_name
				"14", //img_index
				"207", //item_id
				"1", //count_min
				"9", //count_max
				"9901", //rate_min
				"9950" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map303_16", //G2U_ID
				"303", //map_id
				"0", //grade
				"수직손잡이", //item_name
				"15", //img_index
				"208", //item_id
				"1", //count_min
				"9", //count_max
				"9951", //rate_min
				"10000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map304_01", //G2U_ID
				"304", //map_id
				"0", //grade
				"병뚜껑", //item_name
				"0", //img_index
				"101", //item_id
				"1", //count_min
				"8", //count_max
				"1", //rate_min
				"500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_02", //G2U_ID
				"304", //map_id
				"0", //grade
				"식량", //item_name
				"1", //img_index
				"102", //item_id
				"60", //count_min
				"150", //count_max
				"501", //rate_min
				"1000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_03", //G2U_ID
				"304", //map_id
				"0", //grade
				"식수", //item_name
				"2", //img_index
				"103", //item_id
				"60", //count_min
				"150", //count_max
				"1001", //rate_min
				"1500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_04", //G2U_ID
				"304", //map_id
				"0", //grade
				"자재", //item_name
				"3", //img_index
				"104", //item_id
				"60", //count_min
				"150", //count_max
				"1501", //rate_min
				"6800" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_05", //G2U_ID
				"304", //map_id
				"0", //grade
				"가솔린", //item_name
				"4", //img_index
				"105", //item_id
				"1", //count_min
				"8", //count_max
				"6801", //rate_min
				"7700" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_06", //G2U_ID
				"304", //map_id
				"0", //grade
				"파츠", //item_name
				"5", //img_index
				"106", //item_id
				"60", //count_min
				"150", //count_max
				"7701", //rate_min
				"8700" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_07", //G2U_ID
				"304", //map_id
				"0", //grade
				"혈청", //item_name
				"6", //img_index
				"107", //item_id
				"1", //count_min
				"8", //count_max
				"8701", //rate_min
				"8800" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_08", //G2U_ID
				"304", //map_id
				"0", //grade
				"철조망", //item_name
				"7", //img_index
				"108", //item_id
				"1", //count_min
				"8", //count_max
				"8801", //rate_min
				"9400" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_09", //G2U_ID
				"304", //map_id
				"0", //grade
				"전투복", //item_name
				"8", //img_index
				"201", //item_id
				"1", //count_min
				"8", //count_max
				"9401", //rate_min
				"9450" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_10", //G2U_ID
				"304", //map_id
				"0", //grade
				"수류탄", //item_name
				"9", //img_index
				"202", //item_id
				"1", //count_min
				"8", //count_max
				"9451", //rate_min
				"9500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_11", //G2U_ID
				"304", //map_id
				"0", //grade
				"나이프", //item_name
				"10", //img_index
				"203", //item_id
				"1", //count_min
				"8", //count_max
				"9501", //rate_min
				"9550" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_12", //G2U_ID
				"304", //map_id
				"0", //grade
				"각성제", //item_name
				"11", //img_index
				"204", //item_id
				"1", //count_min
				"8", //count_max
				"9551", //rate_min
				"9800" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_13", //G2U_ID
				"304", //map_id
				"0", //grade
				"보정기", //item_name
				"12", //img_index
				"205", //item_id
				"1", //count_min
				"8", //count_max
				"9801", //rate_min
				"9850" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_14", //G2U_ID
				"304", //map_id
				"0", //grade
				"대형탄창", //item_name
				"13", //img_index
				"206", //item_id
				"1", //count_min
				"8", //count_max
				"9851", //rate_min
				"9900" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_15", //G2U_ID
				"304", //map_id
				"0", //grade
				"레이저 스코프", //item_name
				"14", //img_index
				"207", //item_id
				"1", //count_min
				"8", //count_max
				"9901", //rate_min
				"9950" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map204_16", //G2U_ID
				"304", //map_id
				"0", //grade
				"수직손잡이", //item_name
				"15", //img_index
				"208", //item_id
				"1", //count_min
				"8", //count_max
				"9951", //rate_min
				"10000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_01", //G2U_ID
				"305", //map_id
				"0", //grade
				"병뚜껑", //item_name
				"0", //img_index
				"101", //item_id
				"1", //count_min
				"10", //count_max
				"1", //rate_min
				"1000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_02", //G2U_ID
				"305", //map_id
				"0", //grade
				"식량", //item_name
				"1", //img_index
				"102", //item_id
				"80", //count_min
				"190", //count_max
				"1001", //rate_min
				"4000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_03", //G2U_ID
				"305", //map_id
				"0", //grade
				"식수", //item_name
				"2", //img_index
				"103", //item_id
				"80", //count_min
				"190", //count_max
				"4001", //rate_min
				"7000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_04", //G2U_ID
				"305", //map_id
				"0", //grade
				"자재", //item_name
				"3", //img_index
				"104", //item_id
				"80", //count_min
				"190", //count_max
				"7001", //rate_min
				"8000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_05", //G2U_ID
				"305", //map_id
				"0", //grade
				"가솔린", //item_name
				"4", //img_index
				"105", //item_id
				"1", //count_min
				"10", //count_max
				"8001", //rate_min
				"8100" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_06", //G2U_ID
				"305", //map_id
				"0", //grade
				"파츠", //item_name
				"5", //img_index
				"106", //item_id
				"80", //count_min
				"190", //count_max
				"8101", //rate_min
				"9100" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_07", //G2U_ID
				"305", //map_id
				"0", //grade
				"혈청", //item_name
				"6", //img_index
				"107", //item_id
				"1", //count_min
				"10", //count_max
				"9101", //rate_min
				"9200" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_08", //G2U_ID
				"305", //map_id
				"0", //grade
				"철조망", //item_name
				"7", //img_index
				"108", //item_id
				"1", //count_min
				"10", //count_max
				"9201", //rate_min
				"9400" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_09", //G2U_ID
				"305", //map_id
				"0", //grade
				"전투복", //item_name
				"8", //img_index
				"201", //item_id
				"1", //count_min
				"10", //count_max
				"9401", //rate_min
				"9450" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_10", //G2U_ID
				"305", //map_id
				"0", //grade
				"수류탄", //item_name
				"9", //img_index
				"202", //item_id
				"1", //count_min
				"10", //count_max
				"9451", //rate_min
				"9500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_11", //G2U_ID
				"305", //map_id
				"0", //grade
				"나이프", //item_name
				"10", //img_index
				"203", //item_id
				"1", //count_min
				"10", //count_max
				"9501", //rate_min
				"9550" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_12", //G2U_ID
				"305", //map_id
				"0", //grade
				"각성제", //item_name
				"11", //img_index
				"204", //item_id
				"1", //count_min
				"10", //count_max
				"9551", //rate_min
				"9600" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_13", //G2U_ID
				"305", //map_id
				"0", //grade
				"보정기", //item_name
				"12", //img_index
				"205", //item_id
				"1", //count_min
				"10", //count_max
				"9601", //rate_min
				"9650" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_14", //G2U_ID
				"305", //map_id
				"0", //grade
				"대형탄창", //item_name
				"13", //img_index
				"206", //item_id
				"1", //count_min
				"10", //count_max
				"9651", //rate_min
				"9700" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_15", //G2U_ID
				"305", //map_id
				"0", //grade
				"레이저 스코프", //item_name
				"14", //img_index
				"207", //item_id
				"1", //count_min
				"10", //count_max
				"9701", //rate_min
				"9950" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map305_16", //G2U_ID
				"305", //map_id
				"0", //grade
				"수직손잡이", //item_name
				"15", //img_index
				"208", //item_id
				"1", //count_min
				"10", //count_max
				"9951", //rate_min
				"10000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map306_01", //G2U_ID
				"306", //map_id
				"0", //grade
				"병뚜껑", //item_name
				"0", //img_index
				"101", //item_id
				"1", //count_min
				"12", //count_max
				"1", //rate_min
				"500" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_02", //G2U_ID
				"306", //map_id
				"0", //grade
				"식량", //item_name
				"1", //img_index
				"102", //item_id
				"100", //count_min
				"230", //count_max
				"501", //rate_min
				"800" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_03", //G2U_ID
				"306", //map_id
				"0", //grade
				"식수", //item_name
				"2", //img_index
				"103", //item_id
				"100", //count_min
				"230", //count_max
				"801", //rate_min
				"1100" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_04", //G2U_ID
				"306", //map_id
				"0", //grade
				"자재", //item_name
				"3", //img_index
				"104", //item_id
				"100", //count_min
				"230", //count_max
				"1101", //rate_min
				"5600" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_05", //G2U_ID
				"306", //map_id
				"0", //grade
				"가솔린", //item_name
				"4", //img_index
				"105", //item_id
				"1", //count_min
				"12", //count_max
				"5601", //rate_min
				"5700" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_06", //G2U_ID
				"306", //map_id
				"0", //grade
				"파츠", //item_name
				"5", //img_index
				"106", //item_id
				"100", //count_min
				"230", //count_max
				"5701", //rate_min
				"7900" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_07", //G2U_ID
				"306", //map_id
				"0", //grade
				"혈청", //item_name
				"6", //img_index
				"107", //item_id
				"10", //count_min
				"50", //count_max
				"7901", //rate_min
				"8000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_08", //G2U_ID
				"306", //map_id
				"0", //grade
				"철조망", //item_name
				"7", //img_index
				"108", //item_id
				"1", //count_min
				"12", //count_max
				"8001", //rate_min
				"9000" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_09", //G2U_ID
				"306", //map_id
				"0", //grade
				"전투복", //item_name
				"8", //img_index
				"201", //item_id
				"1", //count_min
				"12", //count_max
				"9001", //rate_min
				"9050" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_10", //G2U_ID
				"306", //map_id
				"0", //grade
				"수류탄", //item_name
				"9", //img_index
				"202", //item_id
				"1", //count_min
				"12", //count_max
				"9051", //rate_min
				"9300" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_11", //G2U_ID
				"306", //map_id
				"0", //grade
				"나이프", //item_name
				"10", //img_index
				"203", //item_id
				"1", //count_min
				"12", //count_max
				"9301", //rate_min
				"9350" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_12", //G2U_ID
				"306", //map_id
				"0", //grade
				"각성제", //item_name
				"11", //img_index
				"204", //item_id
				"1", //count_min
				"12", //count_max
				"9351", //rate_min
				"9400" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_13", //G2U_ID
				"306", //map_id
				"0", //grade
				"보정기", //item_name
				"12", //img_index
				"205", //item_id
				"1", //count_min
				"12", //count_max
				"9401", //rate_min
				"9650" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_14", //G2U_ID
				"306", //map_id
				"0", //grade
				"대형탄창", //item_name
				"13", //img_index
				"206", //item_id
				"1", //count_min
				"12", //count_max
				"9651", //rate_min
				"9700" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_15", //G2U_ID
				"306", //map_id
				"0", //grade
				"레이저 스코프", //item_name
				"14", //img_index
				"207", //item_id
				"1", //count_min
				"12", //count_max
				"9701", //rate_min
				"9750" //rate_max
				));

			Rows.Add(new map03_rewardRow				
				(
				"Map206_16", //G2U_ID
				"306", //map_id
				"0", //grade
				"수직손잡이", //item_name
				"15", //img_index
				"208", //item_id
				"1", //count_min
				"12", //count_max
				"9751", //rate_min
				"10000" //rate_max
				));


		} 
		
		
		public static map03_reward Instance
		{
			get { return Nestedmap03_reward.instance; }
		}
		
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow out_Row = null;
			try
			{
				out_Row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return out_Row;
		}
		
		
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow out_Row = null;
			try
			{
				out_Row = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException err)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + err.Message);
			}
			return out_Row;
		}
		
		public map03_rewardRow GetRow(rowIds in_RowID)
		{
			map03_rewardRow out_Row = null;
			try
			{
				out_Row = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException err)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + err.Message);
			}
			return out_Row;
		}

		public map03_rewardRow GetRow(string in_RowString)
		{
			map03_rewardRow out_Row = null;
			try
			{
				out_Row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return out_Row;
		}
	}
}
