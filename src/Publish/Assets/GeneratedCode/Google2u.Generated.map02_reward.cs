/*
 * Holds a fixed reward table of 96 rows, in six groups of 16 whose row names run from Map201_01 to
 * Map206_16. The table is built once in a private constructor and reached through a single
 * instance that is created on first use. Callers fetch a row either by a rowIds value, which is
 * cast straight to a list index, or by its name string, which Enum.Parse turns into that same
 * value. A failed string lookup logs an error and yields null, and every lookup depends on
 * rowNames, rowIds and Rows keeping one shared order. A second, serializable row type takes ten
 * string cells, keeps nine of them as fields, and serves them back as strings by position or by
 * column name.
 */
namespace Google2u
{
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

    /// <summary>
    /// Implements IGoogle2uDB; it is sealed and has only a private constructor, so Instance is the
    /// only way to obtain the table and all callers share one Rows list.
    /// </summary>
    public sealed class map02_reward : IGoogle2uDB
    {
        /// <summary>
        /// rowNames[i] equals the name of rowIds value i and of Rows[i]. The array length of 96
        /// must match both the enum and the number of Rows.Add calls, or an assignment past index
        /// 95 throws IndexOutOfRangeException.
        /// </summary>
        public string[] rowNames = new string[96];
        /// <summary>
        /// Fills rowNames and then Rows in the same order. Rows can be used here because instance
        /// field initializers, including the one for Rows declared further down, run before the
        /// constructor body. This runs once, when Nestedmap02_reward is initialized.
        /// </summary>
        private map02_reward()
        {
            rowNames[0] = "Map201_01";
            rowNames[1] = "Map201_02";
            rowNames[2] = "Map201_03";
            rowNames[3] = "Map201_04";
            rowNames[4] = "Map201_05";
            rowNames[5] = "Map201_06";
            rowNames[6] = "Map201_07";
            rowNames[7] = "Map201_08";
            rowNames[8] = "Map201_09";
            rowNames[9] = "Map201_10";
            rowNames[10] = "Map201_11";
            rowNames[11] = "Map201_12";
            rowNames[12] = "Map201_13";
            rowNames[13] = "Map201_14";
            rowNames[14] = "Map201_15";
            rowNames[15] = "Map201_16";
            rowNames[16] = "Map202_01";
            rowNames[17] = "Map202_02";
            rowNames[18] = "Map202_03";
            rowNames[19] = "Map202_04";
            rowNames[20] = "Map202_05";
            rowNames[21] = "Map202_06";
            rowNames[22] = "Map202_07";
            rowNames[23] = "Map202_08";
            rowNames[24] = "Map202_09";
            rowNames[25] = "Map202_10";
            rowNames[26] = "Map202_11";
            rowNames[27] = "Map202_12";
            rowNames[28] = "Map202_13";
            rowNames[29] = "Map202_14";
            rowNames[30] = "Map202_15";
            rowNames[31] = "Map202_16";
            rowNames[32] = "Map203_01";
            rowNames[33] = "Map203_02";
            rowNames[34] = "Map203_03";
            rowNames[35] = "Map203_04";
            rowNames[36] = "Map203_05";
            rowNames[37] = "Map203_06";
            rowNames[38] = "Map203_07";
            rowNames[39] = "Map203_08";
            rowNames[40] = "Map203_09";
            rowNames[41] = "Map203_10";
            rowNames[42] = "Map203_11";
            rowNames[43] = "Map203_12";
            rowNames[44] = "Map203_13";
            rowNames[45] = "Map203_14";
            rowNames[46] = "Map203_15";
            rowNames[47] = "Map203_16";
            rowNames[48] = "Map204_01";
            rowNames[49] = "Map204_02";
            rowNames[50] = "Map204_03";
            rowNames[51] = "Map204_04";
            rowNames[52] = "Map204_05";
            rowNames[53] = "Map204_06";
            rowNames[54] = "Map204_07";
            rowNames[55] = "Map204_08";
            rowNames[56] = "Map204_09";
            rowNames[57] = "Map204_10";
            rowNames[58] = "Map204_11";
            rowNames[59] = "Map204_12";
            rowNames[60] = "Map204_13";
            rowNames[61] = "Map204_14";
            rowNames[62] = "Map204_15";
            rowNames[63] = "Map204_16";
            rowNames[64] = "Map205_01";
            rowNames[65] = "Map205_02";
            rowNames[66] = "Map205_03";
            rowNames[67] = "Map205_04";
            rowNames[68] = "Map205_05";
            rowNames[69] = "Map205_06";
            rowNames[70] = "Map205_07";
            rowNames[71] = "Map205_08";
            rowNames[72] = "Map205_09";
            rowNames[73] = "Map205_10";
            rowNames[74] = "Map205_11";
            rowNames[75] = "Map205_12";
            rowNames[76] = "Map205_13";
            rowNames[77] = "Map205_14";
            rowNames[78] = "Map205_15";
            rowNames[79] = "Map205_16";
            rowNames[80] = "Map206_01";
            rowNames[81] = "Map206_02";
            rowNames[82] = "Map206_03";
            rowNames[83] = "Map206_04";
            rowNames[84] = "Map206_05";
            rowNames[85] = "Map206_06";
            rowNames[86] = "Map206_07";
            rowNames[87] = "Map206_08";
            rowNames[88] = "Map206_09";
            rowNames[89] = "Map206_10";
            rowNames[90] = "Map206_11";
            rowNames[91] = "Map206_12";
            rowNames[92] = "Map206_13";
            rowNames[93] = "Map206_14";
            rowNames[94] = "Map206_15";
            rowNames[95] = "Map206_16";
            // Each map's 16 rows share one layout: the second argument repeats the map number in
            // the row name, the third is "0" throughout, and the fifth counts 0 to 15 in row
            // order. The last two arguments give bands that run back to back from 1 to 10000 with
            // no gap or overlap. In Map201, for example, 9620 lies only in 9601..9650 of
            // Map201_09, and 1700 lies only in 1101..1700 of Map201_03.
            Rows.Add(new map02_rewardRow("Map201_01", "201", "0", "병뚜껑", "0", "101", "1", "4", "1", "500"));
            Rows.Add(new map02_rewardRow("Map201_02", "201", "0", "식량", "1", "102", "20", "70", "501", "1100"));
            Rows.Add(new map02_rewardRow("Map201_03", "201", "0", "식수", "2", "103", "20", "70", "1101", "1700"));
            Rows.Add(new map02_rewardRow("Map201_04", "201", "0", "자재", "3", "104", "20", "70", "1701", "7200"));
            Rows.Add(new map02_rewardRow("Map201_05", "201", "0", "가솔린", "4", "105", "1", "4", "7201", "8000"));
            Rows.Add(new map02_rewardRow("Map201_06", "201", "0", "파츠", "5", "106", "20", "70", "8001", "8800"));
            Rows.Add(new map02_rewardRow("Map201_07", "201", "0", "혈청", "6", "107", "1", "4", "8801", "9400"));
            Rows.Add(new map02_rewardRow("Map201_08", "201", "0", "철조망", "7", "108", "1", "4", "9401", "9600"));
            Rows.Add(new map02_rewardRow("Map201_09", "201", "0", "전투복", "8", "201", "1", "4", "9601", "9650"));
            Rows.Add(new map02_rewardRow("Map201_10", "201", "0", "수류탄", "9", "202", "1", "4", "9651", "9700"));
            Rows.Add(new map02_rewardRow("Map201_11", "201", "0", "나이프", "10", "203", "1", "4", "9701", "9750"));
            Rows.Add(new map02_rewardRow("Map201_12", "201", "0", "각성제", "11", "204", "1", "4", "9751", "9800"));
            Rows.Add(new map02_rewardRow("Map201_13", "201", "0", "보정기", "12", "205", "1", "4", "9801", "9850"));
            Rows.Add(new map02_rewardRow("Map201_14", "201", "0", "대형탄창", "13", "206", "1", "4", "9851", "9900"));
            Rows.Add(new map02_rewardRow("Map201_15", "201", "0", "레이저 스코프", "14", "207", "1", "4", "9901", "9950"));
            Rows.Add(new map02_rewardRow("Map201_16", "201", "0", "수직손잡이", "15", "208", "1", "4", "9951", "10000"));
            // Map202 keeps Map201's first band 1..500 and its last eight bands of 50 each
            // (9601..10000), but moves width among the middle rows. The second and third rows take
            // 4000 each (501..4500 and 4501..8500), while the fourth shrinks to 200 (8501..8700).
            // The sixth row's seventh argument is 30 instead of 20.
            Rows.Add(new map02_rewardRow("Map202_01", "202", "0", "병뚜껑", "0", "101", "1", "4", "1", "500"));
            Rows.Add(new map02_rewardRow("Map202_02", "202", "0", "식량", "1", "102", "20", "70", "501", "4500"));
            Rows.Add(new map02_rewardRow("Map202_03", "202", "0", "식수", "2", "103", "20", "70", "4501", "8500"));
            Rows.Add(new map02_rewardRow("Map202_04", "202", "0", "자재", "3", "104", "20", "70", "8501", "8700"));
            Rows.Add(new map02_rewardRow("Map202_05", "202", "0", "가솔린", "4", "105", "1", "4", "8701", "8800"));
            Rows.Add(new map02_rewardRow("Map202_06", "202", "0", "파츠", "5", "106", "30", "70", "8801", "9300"));
            Rows.Add(new map02_rewardRow("Map202_07", "202", "0", "혈청", "6", "107", "1", "4", "9301", "9400"));
            Rows.Add(new map02_rewardRow("Map202_08", "202", "0", "철조망", "7", "108", "1", "4", "9401", "9600"));
            Rows.Add(new map02_rewardRow("Map202_09", "202", "0", "전투복", "8", "201", "1", "4", "9601", "9650"));
            Rows.Add(new map02_rewardRow("Map202_10", "202", "0", "수류탄", "9", "202", "1", "4", "9651", "9700"));
            Rows.Add(new map02_rewardRow("Map202_11", "202", "0", "나이프", "10", "203", "1", "4", "9701", "9750"));
            Rows.Add(new map02_rewardRow("Map202_12", "202", "0", "각성제", "11", "204", "1", "4", "9751", "9800"));
            Rows.Add(new map02_rewardRow("Map202_13", "202", "0", "보정기", "12", "205", "1", "4", "9801", "9850"));
            Rows.Add(new map02_rewardRow("Map202_14", "202", "0", "대형탄창", "13", "206", "1", "4", "9851", "9900"));
            Rows.Add(new map02_rewardRow("Map202_15", "202", "0", "레이저 스코프", "14", "207", "1", "4", "9901", "9950"));
            Rows.Add(new map02_rewardRow("Map202_16", "202", "0", "수직손잡이", "15", "208", "1", "4", "9951", "10000"));
            // From Map203 onward the seventh and eighth arguments grow per map. The rows whose
            // seventh argument is 1 end at 5 here, at 6 in Map204 and Map205, and at 7 in Map206.
            // The other pair goes from 30..90 here to 40..110 and then 50..130. Here the second
            // through sixth rows hold bands of 1800, 1800, 1800, 1700 and 1800.
            Rows.Add(new map02_rewardRow("Map203_01", "203", "0", "병뚜껑", "0", "101", "1", "5", "1", "500"));
            Rows.Add(new map02_rewardRow("Map203_02", "203", "0", "식량", "1", "102", "30", "90", "501", "2300"));
            Rows.Add(new map02_rewardRow("Map203_03", "203", "0", "식수", "2", "103", "30", "90", "2301", "4100"));
            Rows.Add(new map02_rewardRow("Map203_04", "203", "0", "자재", "3", "104", "30", "90", "4101", "5900"));
            Rows.Add(new map02_rewardRow("Map203_05", "203", "0", "가솔린", "4", "105", "1", "5", "5901", "7600"));
            Rows.Add(new map02_rewardRow("Map203_06", "203", "0", "파츠", "5", "106", "30", "90", "7601", "9400"));
            Rows.Add(new map02_rewardRow("Map203_07", "203", "0", "혈청", "6", "107", "1", "5", "9401", "9500"));
            Rows.Add(new map02_rewardRow("Map203_08", "203", "0", "철조망", "7", "108", "1", "5", "9501", "9600"));
            Rows.Add(new map02_rewardRow("Map203_09", "203", "0", "전투복", "8", "201", "1", "5", "9601", "9650"));
            Rows.Add(new map02_rewardRow("Map203_10", "203", "0", "수류탄", "9", "202", "1", "5", "9651", "9700"));
            Rows.Add(new map02_rewardRow("Map203_11", "203", "0", "나이프", "10", "203", "1", "5", "9701", "9750"));
            Rows.Add(new map02_rewardRow("Map203_12", "203", "0", "각성제", "11", "204", "1", "5", "9751", "9800"));
            Rows.Add(new map02_rewardRow("Map203_13", "203", "0", "보정기", "12", "205", "1", "5", "9801", "9850"));
            Rows.Add(new map02_rewardRow("Map203_14", "203", "0", "대형탄창", "13", "206", "1", "5", "9851", "9900"));
            Rows.Add(new map02_rewardRow("Map203_15", "203", "0", "레이저 스코프", "14", "207", "1", "5", "9901", "9950"));
            Rows.Add(new map02_rewardRow("Map203_16", "203", "0", "수직손잡이", "15", "208", "1", "5", "9951", "10000"));
            // Map204 departs from the 50-wide tail: the eighth row covers 8801..9400 and the ninth
            // covers 9401..9650, 250 values, so only the last seven bands are 50 wide.
            Rows.Add(new map02_rewardRow("Map204_01", "204", "0", "병뚜껑", "0", "101", "1", "6", "1", "500"));
            Rows.Add(new map02_rewardRow("Map204_02", "204", "0", "식량", "1", "102", "40", "110", "501", "1200"));
            Rows.Add(new map02_rewardRow("Map204_03", "204", "0", "식수", "2", "103", "40", "110", "1201", "1900"));
            Rows.Add(new map02_rewardRow("Map204_04", "204", "0", "자재", "3", "104", "40", "110", "1901", "7100"));
            Rows.Add(new map02_rewardRow("Map204_05", "204", "0", "가솔린", "4", "105", "1", "6", "7101", "7200"));
            Rows.Add(new map02_rewardRow("Map204_06", "204", "0", "파츠", "5", "106", "40", "110", "7201", "8700"));
            Rows.Add(new map02_rewardRow("Map204_07", "204", "0", "혈청", "6", "107", "1", "6", "8701", "8800"));
            Rows.Add(new map02_rewardRow("Map204_08", "204", "0", "철조망", "7", "108", "1", "6", "8801", "9400"));
            Rows.Add(new map02_rewardRow("Map204_09", "204", "0", "전투복", "8", "201", "1", "6", "9401", "9650"));
            Rows.Add(new map02_rewardRow("Map204_10", "204", "0", "수류탄", "9", "202", "1", "6", "9651", "9700"));
            Rows.Add(new map02_rewardRow("Map204_11", "204", "0", "나이프", "10", "203", "1", "6", "9701", "9750"));
            Rows.Add(new map02_rewardRow("Map204_12", "204", "0", "각성제", "11", "204", "1", "6", "9751", "9800"));
            Rows.Add(new map02_rewardRow("Map204_13", "204", "0", "보정기", "12", "205", "1", "6", "9801", "9850"));
            Rows.Add(new map02_rewardRow("Map204_14", "204", "0", "대형탄창", "13", "206", "1", "6", "9851", "9900"));
            Rows.Add(new map02_rewardRow("Map204_15", "204", "0", "레이저 스코프", "14", "207", "1", "6", "9901", "9950"));
            Rows.Add(new map02_rewardRow("Map204_16", "204", "0", "수직손잡이", "15", "208", "1", "6", "9951", "10000"));
            // In Map205 the fifth row's band 8401..8510 is 110 wide. The eleventh row, 9501..9750,
            // is 250 wide while the ninth and tenth stay at 50, so the wide tail band sits on a
            // different row than in Map204.
            Rows.Add(new map02_rewardRow("Map205_01", "205", "0", "병뚜껑", "0", "101", "1", "6", "1", "500"));
            Rows.Add(new map02_rewardRow("Map205_02", "205", "0", "식량", "1", "102", "40", "110", "501", "4000"));
            Rows.Add(new map02_rewardRow("Map205_03", "205", "0", "식수", "2", "103", "40", "110", "4001", "7500"));
            Rows.Add(new map02_rewardRow("Map205_04", "205", "0", "자재", "3", "104", "40", "110", "7501", "8400"));
            Rows.Add(new map02_rewardRow("Map205_05", "205", "0", "가솔린", "4", "105", "1", "6", "8401", "8510"));
            Rows.Add(new map02_rewardRow("Map205_06", "205", "0", "파츠", "5", "106", "40", "110", "8511", "9100"));
            Rows.Add(new map02_rewardRow("Map205_07", "205", "0", "혈청", "6", "107", "1", "6", "9101", "9200"));
            Rows.Add(new map02_rewardRow("Map205_08", "205", "0", "철조망", "7", "108", "1", "6", "9201", "9400"));
            Rows.Add(new map02_rewardRow("Map205_09", "205", "0", "전투복", "8", "201", "1", "6", "9401", "9450"));
            Rows.Add(new map02_rewardRow("Map205_10", "205", "0", "수류탄", "9", "202", "1", "6", "9451", "9500"));
            Rows.Add(new map02_rewardRow("Map205_11", "205", "0", "나이프", "10", "203", "1", "6", "9501", "9750"));
            Rows.Add(new map02_rewardRow("Map205_12", "205", "0", "각성제", "11", "204", "1", "6", "9751", "9800"));
            Rows.Add(new map02_rewardRow("Map205_13", "205", "0", "보정기", "12", "205", "1", "6", "9801", "9850"));
            Rows.Add(new map02_rewardRow("Map205_14", "205", "0", "대형탄창", "13", "206", "1", "6", "9851", "9900"));
            Rows.Add(new map02_rewardRow("Map205_15", "205", "0", "레이저 스코프", "14", "207", "1", "6", "9901", "9950"));
            Rows.Add(new map02_rewardRow("Map205_16", "205", "0", "수직손잡이", "15", "208", "1", "6", "9951", "10000"));
            // Map206 returns to the Map201 tail, with the eighth row at 9401..9600 and 50-wide
            // bands from the ninth row on. Its second through sixth rows span 2500, 2500, 2500,
            // 200 and 1100.
            Rows.Add(new map02_rewardRow("Map206_01", "206", "0", "병뚜껑", "0", "101", "1", "7", "1", "500"));
            Rows.Add(new map02_rewardRow("Map206_02", "206", "0", "식량", "1", "102", "50", "130", "501", "3000"));
            Rows.Add(new map02_rewardRow("Map206_03", "206", "0", "식수", "2", "103", "50", "130", "3001", "5500"));
            Rows.Add(new map02_rewardRow("Map206_04", "206", "0", "자재", "3", "104", "50", "130", "5501", "8000"));
            Rows.Add(new map02_rewardRow("Map206_05", "206", "0", "가솔린", "4", "105", "1", "7", "8001", "8200"));
            Rows.Add(new map02_rewardRow("Map206_06", "206", "0", "파츠", "5", "106", "50", "130", "8201", "9300"));
            Rows.Add(new map02_rewardRow("Map206_07", "206", "0", "혈청", "6", "107", "1", "7", "9301", "9400"));
            Rows.Add(new map02_rewardRow("Map206_08", "206", "0", "철조망", "7", "108", "1", "7", "9401", "9600"));
            Rows.Add(new map02_rewardRow("Map206_09", "206", "0", "전투복", "8", "201", "1", "7", "9601", "9650"));
            Rows.Add(new map02_rewardRow("Map206_10", "206", "0", "수류탄", "9", "202", "1", "7", "9651", "9700"));
            Rows.Add(new map02_rewardRow("Map206_11", "206", "0", "나이프", "10", "203", "1", "7", "9701", "9750"));
            Rows.Add(new map02_rewardRow("Map206_12", "206", "0", "각성제", "11", "204", "1", "7", "9751", "9800"));
            Rows.Add(new map02_rewardRow("Map206_13", "206", "0", "보정기", "12", "205", "1", "7", "9801", "9850"));
            Rows.Add(new map02_rewardRow("Map206_14", "206", "0", "대형탄창", "13", "206", "1", "7", "9851", "9900"));
            Rows.Add(new map02_rewardRow("Map206_15", "206", "0", "레이저 스코프", "14", "207", "1", "7", "9901", "9950"));
            Rows.Add(new map02_rewardRow("Map206_16", "206", "0", "수직손잡이", "15", "208", "1", "7", "9951", "10000"));
        }

        /// <summary>
        /// Each member's value doubles as its index into Rows and rowNames. The values are written
        /// out from 0 to 95, so inserting a row means renumbering every later member and keeping
        /// the constructor's Add order in step.
        /// </summary>
        public enum rowIds
        {
            Map201_01 = 0,
            Map201_02 = 1,
            Map201_03 = 2,
            Map201_04 = 3,
            Map201_05 = 4,
            Map201_06 = 5,
            Map201_07 = 6,
            Map201_08 = 7,
            Map201_09 = 8,
            Map201_10 = 9,
            Map201_11 = 10,
            Map201_12 = 11,
            Map201_13 = 12,
            Map201_14 = 13,
            Map201_15 = 14,
            Map201_16 = 15,
            Map202_01 = 16,
            Map202_02 = 17,
            Map202_03 = 18,
            Map202_04 = 19,
            Map202_05 = 20,
            Map202_06 = 21,
            Map202_07 = 22,
            Map202_08 = 23,
            Map202_09 = 24,
            Map202_10 = 25,
            Map202_11 = 26,
            Map202_12 = 27,
            Map202_13 = 28,
            Map202_14 = 29,
            Map202_15 = 30,
            Map202_16 = 31,
            Map203_01 = 32,
            Map203_02 = 33,
            Map203_03 = 34,
            Map203_04 = 35,
            Map203_05 = 36,
            Map203_06 = 37,
            Map203_07 = 38,
            Map203_08 = 39,
            Map203_09 = 40,
            Map203_10 = 41,
            Map203_11 = 42,
            Map203_12 = 43,
            Map203_13 = 44,
            Map203_14 = 45,
            Map203_15 = 46,
            Map203_16 = 47,
            Map204_01 = 48,
            Map204_02 = 49,
            Map204_03 = 50,
            Map204_04 = 51,
            Map204_05 = 52,
            Map204_06 = 53,
            Map204_07 = 54,
            Map204_08 = 55,
            Map204_09 = 56,
            Map204_10 = 57,
            Map204_11 = 58,
            Map204_12 = 59,
            Map204_13 = 60,
            Map204_14 = 61,
            Map204_15 = 62,
            Map204_16 = 63,
            Map205_01 = 64,
            Map205_02 = 65,
            Map205_03 = 66,
            Map205_04 = 67,
            Map205_05 = 68,
            Map205_06 = 69,
            Map205_07 = 70,
            Map205_08 = 71,
            Map205_09 = 72,
            Map205_10 = 73,
            Map205_11 = 74,
            Map205_12 = 75,
            Map205_13 = 76,
            Map205_14 = 77,
            Map205_15 = 78,
            Map205_16 = 79,
            Map206_01 = 80,
            Map206_02 = 81,
            Map206_03 = 82,
            Map206_04 = 83,
            Map206_05 = 84,
            Map206_06 = 85,
            Map206_07 = 86,
            Map206_08 = 87,
            Map206_09 = 88,
            Map206_10 = 89,
            Map206_11 = 90,
            Map206_12 = 91,
            Map206_13 = 92,
            Map206_14 = 93,
            Map206_15 = 94,
            Map206_16 = 95,
        }

        /// <summary>
        /// Filled only by the constructor, in rowIds order. Because it is a public mutable List,
        /// adding, removing or reordering entries shifts which row each rowIds value or name string
        /// returns.
        /// </summary>
        public List<map02_rewardRow> Rows = new List<map02_rewardRow>();

        /// <summary>
        /// Returns the one instance held by Nestedmap02_reward. The first read triggers that
        /// class's type initializer, which runs the private constructor and fills the table.
        /// </summary>
        public static map02_reward Instance { 
            get {
                return Nestedmap02_reward.instance;
            }
            
        }

        /// <summary>
        /// Holds the single instance: its static field is not created until code first touches this
        /// class, and only Instance does so.
        /// </summary>
        private class Nestedmap02_reward
        {
            /// <summary>
            /// An explicit static constructor, even an empty one, makes the runtime initialize this
            /// type exactly at first access to its members rather than at any earlier point it
            /// chooses. As a result, the table is built when Instance is first read.
            /// </summary>
            static Nestedmap02_reward()
            {
            }

            /// <summary>
            /// The CLR runs a type initializer once per application domain and blocks other threads
            /// until it finishes, so concurrent first calls to Instance all see the same fully
            /// built table.
            /// </summary>
            internal static readonly map02_reward instance = new map02_reward();
        }

        /// <summary>
        /// Resolves a row name to its rowIds value and returns the row at that index as
        /// IGoogle2uRow, or null after logging. For "Map203_01", Enum.Parse yields 32 and the
        /// result is Rows[32].
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow retRow = null;
            try
            {
                // Enum.Parse is case-sensitive here, so "map203_01" fails, and it also accepts
                // numeric text, so "40" gives Rows[40]. Null input raises ArgumentNullException,
                // and text such as "96" parses but makes the list indexer raise
                // ArgumentOutOfRangeException. Both derive from ArgumentException and end in the
                // catch below.
                retRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (System.ArgumentException)
            {
                // Logs to Unity's console and leaves retRow null, so callers must test the result
                // for null rather than expect an exception.
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return retRow;
        }

        /// <summary>
        /// Fetches by enum value with no parsing: the value is cast to int and used directly as a
        /// list index, so rowIds.Map206_16 (95) returns the last of the 96 rows.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds  in_RowID)
        {
            IGoogle2uRow retRow = null;
            try
            {
                // Which row comes back depends only on the rowIds value matching that row's
                // position in Rows, since nothing here compares names.
                retRow = Rows[(int)(in_RowID)];
            }
            catch (System.Collections.Generic.KeyNotFoundException ex)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + ex.Message);
            }

            return retRow;
        }

        /// <summary>
        /// Uses the same index lookup as GetGenRow(rowIds) but returns map02_rewardRow, so callers
        /// need no cast. For example, rowIds.Map201_05 (4) returns the fifth row added by the
        /// constructor.
        /// </summary>
        public map02_rewardRow GetRow(rowIds  in_RowID)
        {
            map02_rewardRow retRow = null;
            try
            {
                retRow = Rows[(int)(in_RowID)];
            }
            catch (System.Collections.Generic.KeyNotFoundException ex)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + ex.Message);
            }

            return retRow;
        }

        /// <summary>
        /// Typed counterpart of GetGenRow(string), with the same parsing rules and the same null
        /// result after logging on failure.
        /// </summary>
        public map02_rewardRow GetRow(string in_RowString)
        {
            map02_rewardRow retRow = null;
            try
            {
                // Takes the same path as the untyped version: "Map206_01" parses to 80 and returns
                // Rows[80], the first row of the last group.
                retRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (System.ArgumentException)
            {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return retRow;
        }

    }
    
    /// <summary>
    /// A row with nine typed columns parsed from string cells; the Serializable attribute lets
    /// Unity's serializer store its public fields when the row appears in a serialized field.
    /// </summary>
    [Serializable]
    public class map02_reward_hellRow : IGoogle2uRow
    {
        
        /// <summary>
        /// Each numeric field keeps its default of 0 when its cell fails to parse, so a 0 here can
        /// mean either a real zero or a bad cell.
        /// </summary>
        public int  _map_id;
        
        public int  _grade;
        
        public string  _item_name;
        
        public int  _img_index;
        
        public int  _item_id;
        
        /// <summary>
        /// The min and max pairs are stored as given; nothing here checks that _count_min is at
        /// most _count_max or that _rate_min is at most _rate_max.
        /// </summary>
        public int  _count_min;
        
        public int  _count_max;
        
        public int  _rate_min;
        
        public int  _rate_max;
        
        /// <summary>
        /// Parses each cell in turn. A cell that fails to parse is logged, its field is left unset,
        /// and construction carries on with the remaining cells instead of throwing. The first
        /// argument is accepted but not kept in any field.
        /// </summary>
        public map02_reward_hellRow(
            string __G2U_ID,
            string __map_id,
            string __grade,
            string __item_name,
            string __img_index,
            string __item_id,
            string __count_min,
            string __count_max,
            string __rate_min,
            string __rate_max)
        {
            
            
            // One scratch variable serves every TryParse, and each value is copied out only on
            // success, so a failure cannot leave the previous column's number in the next field.
            int tempInt;
            // NumberStyles.Any with the invariant culture accepts surrounding whitespace, a
            // leading or trailing sign, "," group separators and a "." decimal whose fraction is
            // all zeros. So " 1,000 " gives 1000 and "3.0" gives 3, while "3.5" or a value past
            // int.MaxValue fails and is logged.
            if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out tempInt))
            {
                this._map_id = tempInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
            }
            
            if (int.TryParse(__grade, NumberStyles.Any, CultureInfo.InvariantCulture, out tempInt))
            {
                this._grade = tempInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _grade string: " + __grade + " to int");
            }
            
            // Text columns are only trimmed, not validated. Because Trim is called on the
            // argument, a null cell throws here, unlike the numeric cells, which log and continue.
            this._item_name = __item_name.Trim();
            
            if (int.TryParse(__img_index, NumberStyles.Any, CultureInfo.InvariantCulture, out tempInt))
            {
                this._img_index = tempInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _img_index string: " + __img_index + " to int");
            }
            
            if (int.TryParse(__item_id, NumberStyles.Any, CultureInfo.InvariantCulture, out tempInt))
            {
                this._item_id = tempInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _item_id string: " + __item_id + " to int");
            }
            
            if (int.TryParse(__count_min, NumberStyles.Any, CultureInfo.InvariantCulture, out tempInt))
            {
                this._count_min = tempInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _count_min string: " + __count_min + " to int");
            }
            
            if (int.TryParse(__count_max, NumberStyles.Any, CultureInfo.InvariantCulture, out tempInt))
            {
                this._count_max = tempInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _count_max string: " + __count_max + " to int");
            }
            
            if (int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out tempInt))
            {
                this._rate_min = tempInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
            }
            
            if (int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out tempInt))
            {
                this._rate_max = tempInt;
            }
            else
            {
                Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
            }
            
        }
        
        static Dictionary<string, int> gs2Template_ReverseIndex;
        /// <summary>
        /// Reports nine columns, matching positions 0..8 of GetStringDataByIndex; the first
        /// constructor argument is not among them.
        /// </summary>
        public int Length
        {
            get
            {
                return 9;
            }
        }
        
        /// <summary>
        /// A read-only indexer that forwards to GetStringDataByIndex, so row[2] yields the trimmed
        /// item name and row[9] yields an empty string.
        /// </summary>
        public string this[int i]
        {
            get
            {
                return GetStringDataByIndex(i);
            }
        }
        
        
        /// <summary>
        /// Maps a column position to its value as text. Positions outside 0..8, including negative
        /// ones, fall through the switch and return string.Empty rather than throwing.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string tempStr = string.Empty;
            switch (index) {
                case 0: tempStr = _map_id.ToString(); break;
                case 1: tempStr = _grade.ToString(); break;
                case 2: tempStr = _item_name.ToString(); break;
                case 3: tempStr = _img_index.ToString(); break;
                case 4: tempStr = _item_id.ToString(); break;
                case 5: tempStr = _count_min.ToString(); break;
                case 6: tempStr = _count_max.ToString(); break;
                case 7: tempStr = _rate_min.ToString(); break;
                case 8: tempStr = _rate_max.ToString(); break;
            }

            return tempStr;
        }

        /// <summary>
        /// Looks up the same values by column name. The match is exact and case-sensitive, without
        /// the field's leading underscore, so "rate_max" works while "Rate_Max" or "_rate_max"
        /// returns string.Empty.
        /// </summary>
        public string GetStringData(string colID)
        {
            string tempStr = string.Empty;
            switch (colID) {
                    case "map_id": tempStr = _map_id.ToString(); break;
                    case "grade": tempStr = _grade.ToString(); break;
                    case "item_name": tempStr = _item_name.ToString(); break;
                    case "img_index": tempStr = _img_index.ToString(); break;
                    case "item_id": tempStr = _item_id.ToString(); break;
                    case "count_min": tempStr = _count_min.ToString(); break;
                    case "count_max": tempStr = _count_max.ToString(); break;
                    case "rate_min": tempStr = _rate_min.ToString(); break;
                    case "rate_max": tempStr = _rate_max.ToString(); break;
            }
            return tempStr;
        
        }
        /// <summary>
        /// Builds a one-line dump of all nine columns in position order, each as "{name : value} "
        /// with a trailing space. A row whose map_id is 201 and grade 0 starts "{map_id : 201}
        /// {grade : 0} ".
        /// </summary>
        public override string ToString()
        {
            string outStr = string.Empty;
            outStr = outStr + "{map_id : " + _map_id.ToString() + "} ";
            outStr = outStr + "{grade : " + _grade.ToString() + "} ";
            outStr = outStr + "{item_name : " + _item_name.ToString() + "} ";
            outStr = outStr + "{img_index : " + _img_index.ToString() + "} ";
            outStr = outStr + "{item_id : " + _item_id.ToString() + "} ";
            outStr = outStr + "{count_min : " + _count_min.ToString() + "} ";
            outStr = outStr + "{count_max : " + _count_max.ToString() + "} ";
            outStr = outStr + "{rate_min : " + _rate_min.ToString() + "} ";
            outStr = outStr + "{rate_max : " + _rate_max.ToString() + "} ";
            return outStr;
        }
    }
    
}
