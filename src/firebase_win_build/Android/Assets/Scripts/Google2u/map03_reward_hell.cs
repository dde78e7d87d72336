/*
 * Holds one fixed table of 114 rows, built in code, and serves them through a single shared
 * instance. The private constructor fills the Rows list in a set order. The rowIds enum gives each
 * row's position in that list, so a lookup turns a row name or an enum value into an integer and
 * indexes the list directly. The string lookups parse the name against rowIds first. All four
 * lookups log through Unity's Debug.LogError and return null when they catch an exception. The
 * rowIds enum, the rowNames array and the order of the Rows.Add calls must stay in step with one
 * another.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google2u;
namespace Google2u
{
    /// <summary>
    /// Sealed, with a private constructor, so code outside the class can only reach the table
    /// through Instance, and nothing can derive from it to get a second copy.
    /// </summary>
    public sealed class map03_reward_hell : IGoogle2uDB
    {
        /// <summary>
        /// Each member's value is its index into Rows. Rows come in six groups of 19, one group for
        /// each map number from 301 to 306, so MapXYZ_NN has the value (XYZ - 301) * 19 + (NN - 1).
        /// For example, Map303_05 is 2 * 19 + 4 = 42, and the 43rd Rows.Add call in the constructor
        /// must be the Map303_05 row. Appending or reordering members without doing the same to the
        /// constructor makes lookups return the wrong row.
        /// </summary>
        public enum rowIds
        {
              Map301_01=0
            , Map301_02=1
            , Map301_03=2
            , Map301_04=3
            , Map301_05=4
            , Map301_06=5
            , Map301_07=6
            , Map301_08=7
            , Map301_09=8
            , Map301_10=9
            , Map301_11=10
            , Map301_12=11
            , Map301_13=12
            , Map301_14=13
            , Map301_15=14
            , Map301_16=15
            , Map301_17=16
            , Map301_18=17
            , Map301_19=18
            , Map302_01=19
            , Map302_02=20
            , Map302_03=21
            , Map302_04=22
            , Map302_05=23
            , Map302_06=24
            , Map302_07=25
            , Map302_08=26
            , Map302_09=27
            , Map302_10=28
            , Map302_11=29
            , Map302_12=30
            , Map302_13=31
            , Map302_14=32
            , Map302_15=33
            , Map302_16=34
            , Map302_17=35
            , Map302_18=36
            , Map302_19=37
            , Map303_01=38
            , Map303_02=39
            , Map303_03=40
            , Map303_04=41
            , Map303_05=42
            , Map303_06=43
            , Map303_07=44
            , Map303_08=45
            , Map303_09=46
            , Map303_10=47
            , Map303_11=48
            , Map303_12=49
            , Map303_13=50
            , Map303_14=51
            , Map303_15=52
            , Map303_16=53
            , Map303_17=54
            , Map303_18=55
            , Map303_19=56
            , Map304_01=57
            , Map304_02=58
            , Map304_03=59
            , Map304_04=60
            , Map304_05=61
            , Map304_06=62
            , Map304_07=63
            , Map304_08=64
            , Map304_09=65
            , Map304_10=66
            , Map304_11=67
            , Map304_12=68
            , Map304_13=69
            , Map304_14=70
            , Map304_15=71
            , Map304_16=72
            , Map304_17=73
            , Map304_18=74
            , Map304_19=75
            , Map305_01=76
            , Map305_02=77
            , Map305_03=78
            , Map305_04=79
            , Map305_05=80
            , Map305_06=81
            , Map305_07=82
            , Map305_08=83
            , Map305_09=84
            , Map305_10=85
            , Map305_11=86
            , Map305_12=87
            , Map305_13=88
            , Map305_14=89
            , Map305_15=90
            , Map305_16=91
            , Map305_17=92
            , Map305_18=93
            , Map305_19=94
            , Map306_01=95
            , Map306_02=96
            , Map306_03=97
            , Map306_04=98
            , Map306_05=99
            , Map306_06=100
            , Map306_07=101
            , Map306_08=102
            , Map306_09=103
            , Map306_10=104
            , Map306_11=105
            , Map306_12=106
            , Map306_13=107
            , Map306_14=108
            , Map306_15=109
            , Map306_16=110
            , Map306_17=111
            , Map306_18=112
            , Map306_19=113
        }
        /// <summary>
        /// Holds the same 114 names in the same order as rowIds, so rowNames[i] spells the member
        /// whose value is i. The constructor and the lookups do not read it. Keep it in step by
        /// hand when rows change.
        /// </summary>
        public string[] rowNames = new string[] {
              "Map301_01"
            , "Map301_02"
            , "Map301_03"
            , "Map301_04"
            , "Map301_05"
            , "Map301_06"
            , "Map301_07"
            , "Map301_08"
            , "Map301_09"
            , "Map301_10"
            , "Map301_11"
            , "Map301_12"
            , "Map301_13"
            , "Map301_14"
            , "Map301_15"
            , "Map301_16"
            , "Map301_17"
            , "Map301_18"
            , "Map301_19"
            , "Map302_01"
            , "Map302_02"
            , "Map302_03"
            , "Map302_04"
            , "Map302_05"
            , "Map302_06"
            , "Map302_07"
            , "Map302_08"
            , "Map302_09"
            , "Map302_10"
            , "Map302_11"
            , "Map302_12"
            , "Map302_13"
            , "Map302_14"
            , "Map302_15"
            , "Map302_16"
            , "Map302_17"
            , "Map302_18"
            , "Map302_19"
            , "Map303_01"
            , "Map303_02"
            , "Map303_03"
            , "Map303_04"
            , "Map303_05"
            , "Map303_06"
            , "Map303_07"
            , "Map303_08"
            , "Map303_09"
            , "Map303_10"
            , "Map303_11"
            , "Map303_12"
            , "Map303_13"
            , "Map303_14"
            , "Map303_15"
            , "Map303_16"
            , "Map303_17"
            , "Map303_18"
            , "Map303_19"
            , "Map304_01"
            , "Map304_02"
            , "Map304_03"
            , "Map304_04"
            , "Map304_05"
            , "Map304_06"
            , "Map304_07"
            , "Map304_08"
            , "Map304_09"
            , "Map304_10"
            , "Map304_11"
            , "Map304_12"
            , "Map304_13"
            , "Map304_14"
            , "Map304_15"
            , "Map304_16"
            , "Map304_17"
            , "Map304_18"
            , "Map304_19"
            , "Map305_01"
            , "Map305_02"
            , "Map305_03"
            , "Map305_04"
            , "Map305_05"
            , "Map305_06"
            , "Map305_07"
            , "Map305_08"
            , "Map305_09"
            , "Map305_10"
            , "Map305_11"
            , "Map305_12"
            , "Map305_13"
            , "Map305_14"
            , "Map305_15"
            , "Map305_16"
            , "Map305_17"
            , "Map305_18"
            , "Map305_19"
            , "Map306_01"
            , "Map306_02"
            , "Map306_03"
            , "Map306_04"
            , "Map306_05"
            , "Map306_06"
            , "Map306_07"
            , "Map306_08"
            , "Map306_09"
            , "Map306_10"
            , "Map306_11"
            , "Map306_12"
            , "Map306_13"
            , "Map306_14"
            , "Map306_15"
            , "Map306_16"
            , "Map306_17"
            , "Map306_18"
            , "Map306_19"
        }
        ;
        /// <summary>
        /// Filled once by the constructor, in enum order. It is a public, mutable list on the
        /// shared instance, so any Add, Remove or Sort made elsewhere shifts the positions that the
        /// lookups index by, for every caller.
        /// </summary>
        public List<map03_reward_hellRow> Rows = new List<map03_reward_hellRow>();
        /// <summary>
        /// Runs once, when the nested holder class creates the single instance. Each call passes
        /// ten strings. The first is the row's name, and the second is the map number that appears
        /// in that name. The third is "0" in every row. The fourth is an item label that repeats
        /// across groups. The fifth is a small index, and the sixth is a code shared by same-label
        /// rows in every group. The last four are two numeric pairs.
        /// </summary>
        map03_reward_hell()
        {
            // Within each group of 19 rows, the last pair of every row marks out an inclusive
            // span. Together the spans cover 1 to 10000 with no gaps or overlaps. Here in group
            // 301 they run 1-500, 501-2500, 2501-4500 and so on up to 9951-10000. Changing one
            // span's end means moving the next row's start so the cover stays whole.
            Rows.Add(new map03_reward_hellRow("Map301_01", "301", "0", "병뚜껑", "0", "101", "3", "24", "1", "500"));
            // In every row, the first value of the middle pair is no greater than the second. Here
            // it is 180 and 450, and in the first row it is 3 and 24.
            Rows.Add(new map03_reward_hellRow("Map301_02", "301", "0", "식량", "1", "102", "180", "450", "501", "2500"));
            Rows.Add(new map03_reward_hellRow("Map301_03", "301", "0", "식수", "2", "103", "180", "450", "2501", "4500"));
            Rows.Add(new map03_reward_hellRow("Map301_04", "301", "0", "자재", "3", "104", "180", "450", "4501", "6500"));
            Rows.Add(new map03_reward_hellRow("Map301_05", "301", "0", "가솔린", "4", "105", "3", "24", "6501", "7000"));
            Rows.Add(new map03_reward_hellRow("Map301_06", "301", "0", "파츠", "5", "106", "180", "450", "7001", "8500"));
            Rows.Add(new map03_reward_hellRow("Map301_07", "301", "0", "혈청", "6", "107", "3", "24", "8501", "8600"));
            Rows.Add(new map03_reward_hellRow("Map301_08", "301", "0", "철조망", "7", "108", "3", "24", "8601", "8800"));
            Rows.Add(new map03_reward_hellRow("Map301_09", "301", "0", "전투복", "8", "201", "3", "24", "8801", "8850"));
            Rows.Add(new map03_reward_hellRow("Map301_10", "301", "0", "수류탄", "9", "202", "3", "24", "8851", "8900"));
            Rows.Add(new map03_reward_hellRow("Map301_11", "301", "0", "나이프", "10", "203", "3", "24", "8901", "8950"));
            Rows.Add(new map03_reward_hellRow("Map301_12", "301", "0", "각성제", "11", "204", "3", "24", "8951", "9000"));
            Rows.Add(new map03_reward_hellRow("Map301_13", "301", "0", "보정기", "12", "205", "3", "24", "9001", "9050"));
            Rows.Add(new map03_reward_hellRow("Map301_14", "301", "0", "대형탄창", "13", "206", "3", "24", "9051", "9300"));
            Rows.Add(new map03_reward_hellRow("Map301_15", "301", "0", "레이저 스코프", "14", "207", "3", "24", "9301", "9350"));
            Rows.Add(new map03_reward_hellRow("Map301_16", "301", "0", "수직손잡이", "15", "208", "3", "24", "9351", "9400"));
            // The last three rows of each group use 1 and 1 for the middle pair. All other rows in
            // the table have a wider pair.
            Rows.Add(new map03_reward_hellRow("Map301_17", "301", "0", "전투교본", "16", "301", "1", "1", "9401", "9500"));
            // In the first 17 rows of a group, the fifth value equals the row's position within
            // the group, counting from 0. The last two rows instead carry 18 and 17, in that
            // order, in every group.
            Rows.Add(new map03_reward_hellRow("Map301_18", "301", "0", "실버뱃지", "18", "402", "1", "1", "9501", "9950"));
            Rows.Add(new map03_reward_hellRow("Map301_19", "301", "0", "골드뱃지", "17", "403", "1", "1", "9951", "10000"));
            // Group 302 starts at index 19. The labels and codes follow the same order as group
            // 301, but the spans and middle pairs differ. Here the first span is 1-1000, which is
            // twice the width of the one in group 301.
            Rows.Add(new map03_reward_hellRow("Map302_01", "302", "0", "병뚜껑", "0", "101", "3", "27", "1", "1000"));
            Rows.Add(new map03_reward_hellRow("Map302_02", "302", "0", "식량", "1", "102", "210", "510", "1001", "4500"));
            Rows.Add(new map03_reward_hellRow("Map302_03", "302", "0", "식수", "2", "103", "210", "510", "4501", "8000"));
            Rows.Add(new map03_reward_hellRow("Map302_04", "302", "0", "자재", "3", "104", "210", "510", "8001", "8300"));
            Rows.Add(new map03_reward_hellRow("Map302_05", "302", "0", "가솔린", "4", "105", "3", "27", "8301", "8600"));
            Rows.Add(new map03_reward_hellRow("Map302_06", "302", "0", "파츠", "5", "106", "210", "510", "8601", "8700"));
            Rows.Add(new map03_reward_hellRow("Map302_07", "302", "0", "혈청", "6", "107", "3", "27", "8701", "8800"));
            Rows.Add(new map03_reward_hellRow("Map302_08", "302", "0", "철조망", "7", "108", "3", "27", "8801", "9000"));
            Rows.Add(new map03_reward_hellRow("Map302_09", "302", "0", "전투복", "8", "201", "3", "27", "9001", "9050"));
            Rows.Add(new map03_reward_hellRow("Map302_10", "302", "0", "수류탄", "9", "202", "3", "27", "9051", "9100"));
            Rows.Add(new map03_reward_hellRow("Map302_11", "302", "0", "나이프", "10", "203", "3", "27", "9101", "9150"));
            Rows.Add(new map03_reward_hellRow("Map302_12", "302", "0", "각성제", "11", "204", "3", "27", "9151", "9200"));
            Rows.Add(new map03_reward_hellRow("Map302_13", "302", "0", "보정기", "12", "205", "3", "27", "9201", "9250"));
            Rows.Add(new map03_reward_hellRow("Map302_14", "302", "0", "대형탄창", "13", "206", "3", "27", "9251", "9300"));
            Rows.Add(new map03_reward_hellRow("Map302_15", "302", "0", "레이저 스코프", "14", "207", "3", "27", "9301", "9350"));
            Rows.Add(new map03_reward_hellRow("Map302_16", "302", "0", "수직손잡이", "15", "208", "3", "27", "9351", "9400"));
            Rows.Add(new map03_reward_hellRow("Map302_17", "302", "0", "전투교본", "16", "301", "1", "1", "9401", "9500"));
            Rows.Add(new map03_reward_hellRow("Map302_18", "302", "0", "실버뱃지", "18", "402", "1", "1", "9501", "9950"));
            Rows.Add(new map03_reward_hellRow("Map302_19", "302", "0", "골드뱃지", "17", "403", "1", "1", "9951", "10000"));
            // Group 303 begins at index 38. Its fourth row gets the widest span, 901-6900, which
            // is 6000 of the 10000 values.
            Rows.Add(new map03_reward_hellRow("Map303_01", "303", "0", "병뚜껑", "0", "101", "3", "27", "1", "500"));
            Rows.Add(new map03_reward_hellRow("Map303_02", "303", "0", "식량", "1", "102", "210", "510", "501", "700"));
            Rows.Add(new map03_reward_hellRow("Map303_03", "303", "0", "식수", "2", "103", "210", "510", "701", "900"));
            Rows.Add(new map03_reward_hellRow("Map303_04", "303", "0", "자재", "3", "104", "210", "510", "901", "6900"));
            // Unlike the same-coded row in the other groups, this one's middle pair starts at 15
            // rather than 3.
            Rows.Add(new map03_reward_hellRow("Map303_05", "303", "0", "가솔린", "4", "105", "15", "27", "6901", "7900"));
            Rows.Add(new map03_reward_hellRow("Map303_06", "303", "0", "파츠", "5", "106", "210", "510", "7901", "8700"));
            Rows.Add(new map03_reward_hellRow("Map303_07", "303", "0", "혈청", "6", "107", "3", "27", "8701", "8800"));
            Rows.Add(new map03_reward_hellRow("Map303_08", "303", "0", "철조망", "7", "108", "3", "27", "8801", "9000"));
            Rows.Add(new map03_reward_hellRow("Map303_09", "303", "0", "전투복", "8", "201", "3", "27", "9001", "9050"));
            Rows.Add(new map03_reward_hellRow("Map303_10", "303", "0", "수류탄", "9", "202", "3", "27", "9051", "9100"));
            Rows.Add(new map03_reward_hellRow("Map303_11", "303", "0", "나이프", "10", "203", "3", "27", "9101", "9150"));
            Rows.Add(new map03_reward_hellRow("Map303_12", "303", "0", "각성제", "11", "204", "3", "27", "9151", "9200"));
            Rows.Add(new map03_reward_hellRow("Map303_13", "303", "0", "보정기", "12", "205", "3", "27", "9201", "9250"));
            Rows.Add(new map03_reward_hellRow("Map303_14", "303", "0", "대형탄창", "13", "206", "3", "27", "9251", "9300"));
            Rows.Add(new map03_reward_hellRow("Map303_15", "303", "0", "레이저 스코프", "14", "207", "3", "27", "9301", "9350"));
            Rows.Add(new map03_reward_hellRow("Map303_16", "303", "0", "수직손잡이", "15", "208", "3", "27", "9351", "9400"));
            Rows.Add(new map03_reward_hellRow("Map303_17", "303", "0", "전투교본", "16", "301", "1", "1", "9401", "9500"));
            Rows.Add(new map03_reward_hellRow("Map303_18", "303", "0", "실버뱃지", "18", "402", "1", "1", "9501", "9950"));
            Rows.Add(new map03_reward_hellRow("Map303_19", "303", "0", "골드뱃지", "17", "403", "1", "1", "9951", "10000"));
            // Group 304 begins at index 57. Its middle pairs repeat group 301's values of 3/24 and
            // 180/450, but the spans are laid out differently.
            Rows.Add(new map03_reward_hellRow("Map304_01", "304", "0", "병뚜껑", "0", "101", "3", "24", "1", "500"));
            Rows.Add(new map03_reward_hellRow("Map304_02", "304", "0", "식량", "1", "102", "180", "450", "501", "1000"));
            Rows.Add(new map03_reward_hellRow("Map304_03", "304", "0", "식수", "2", "103", "180", "450", "1001", "1500"));
            Rows.Add(new map03_reward_hellRow("Map304_04", "304", "0", "자재", "3", "104", "180", "450", "1501", "6700"));
            Rows.Add(new map03_reward_hellRow("Map304_05", "304", "0", "가솔린", "4", "105", "3", "24", "6701", "7500"));
            Rows.Add(new map03_reward_hellRow("Map304_06", "304", "0", "파츠", "5", "106", "180", "450", "7501", "8500"));
            Rows.Add(new map03_reward_hellRow("Map304_07", "304", "0", "혈청", "6", "107", "3", "24", "8501", "8600"));
            Rows.Add(new map03_reward_hellRow("Map304_08", "304", "0", "철조망", "7", "108", "3", "24", "8601", "8800"));
            Rows.Add(new map03_reward_hellRow("Map304_09", "304", "0", "전투복", "8", "201", "3", "24", "8801", "8850"));
            Rows.Add(new map03_reward_hellRow("Map304_10", "304", "0", "수류탄", "9", "202", "3", "24", "8851", "8900"));
            Rows.Add(new map03_reward_hellRow("Map304_11", "304", "0", "나이프", "10", "203", "3", "24", "8901", "8950"));
            Rows.Add(new map03_reward_hellRow("Map304_12", "304", "0", "각성제", "11", "204", "3", "24", "8951", "9200"));
            Rows.Add(new map03_reward_hellRow("Map304_13", "304", "0", "보정기", "12", "205", "3", "24", "9201", "9250"));
            Rows.Add(new map03_reward_hellRow("Map304_14", "304", "0", "대형탄창", "13", "206", "3", "24", "9251", "9300"));
            Rows.Add(new map03_reward_hellRow("Map304_15", "304", "0", "레이저 스코프", "14", "207", "3", "24", "9301", "9350"));
            Rows.Add(new map03_reward_hellRow("Map304_16", "304", "0", "수직손잡이", "15", "208", "3", "24", "9351", "9400"));
            Rows.Add(new map03_reward_hellRow("Map304_17", "304", "0", "전투교본", "16", "301", "1", "1", "9401", "9500"));
            Rows.Add(new map03_reward_hellRow("Map304_18", "304", "0", "실버뱃지", "18", "402", "1", "1", "9501", "9950"));
            Rows.Add(new map03_reward_hellRow("Map304_19", "304", "0", "골드뱃지", "17", "403", "1", "1", "9951", "10000"));
            // Group 305 begins at index 76, and its middle pairs rise to 3/30 and 240/570.
            Rows.Add(new map03_reward_hellRow("Map305_01", "305", "0", "병뚜껑", "0", "101", "3", "30", "1", "1000"));
            Rows.Add(new map03_reward_hellRow("Map305_02", "305", "0", "식량", "1", "102", "240", "570", "1001", "3800"));
            Rows.Add(new map03_reward_hellRow("Map305_03", "305", "0", "식수", "2", "103", "240", "570", "3801", "6600"));
            Rows.Add(new map03_reward_hellRow("Map305_04", "305", "0", "자재", "3", "104", "240", "570", "6601", "7500"));
            Rows.Add(new map03_reward_hellRow("Map305_05", "305", "0", "가솔린", "4", "105", "3", "30", "7501", "7600"));
            Rows.Add(new map03_reward_hellRow("Map305_06", "305", "0", "파츠", "5", "106", "240", "570", "7601", "8500"));
            Rows.Add(new map03_reward_hellRow("Map305_07", "305", "0", "혈청", "6", "107", "3", "30", "8501", "8600"));
            Rows.Add(new map03_reward_hellRow("Map305_08", "305", "0", "철조망", "7", "108", "3", "30", "8601", "8800"));
            Rows.Add(new map03_reward_hellRow("Map305_09", "305", "0", "전투복", "8", "201", "3", "30", "8801", "8850"));
            Rows.Add(new map03_reward_hellRow("Map305_10", "305", "0", "수류탄", "9", "202", "3", "30", "8851", "8900"));
            Rows.Add(new map03_reward_hellRow("Map305_11", "305", "0", "나이프", "10", "203", "3", "30", "8901", "8950"));
            Rows.Add(new map03_reward_hellRow("Map305_12", "305", "0", "각성제", "11", "204", "3", "30", "8951", "9000"));
            Rows.Add(new map03_reward_hellRow("Map305_13", "305", "0", "보정기", "12", "205", "3", "30", "9001", "9050"));
            Rows.Add(new map03_reward_hellRow("Map305_14", "305", "0", "대형탄창", "13", "206", "3", "30", "9051", "9100"));
            Rows.Add(new map03_reward_hellRow("Map305_15", "305", "0", "레이저 스코프", "14", "207", "3", "30", "9101", "9350"));
            Rows.Add(new map03_reward_hellRow("Map305_16", "305", "0", "수직손잡이", "15", "208", "3", "30", "9351", "9400"));
            Rows.Add(new map03_reward_hellRow("Map305_17", "305", "0", "전투교본", "16", "301", "1", "1", "9401", "9500"));
            Rows.Add(new map03_reward_hellRow("Map305_18", "305", "0", "실버뱃지", "18", "402", "1", "1", "9501", "9950"));
            Rows.Add(new map03_reward_hellRow("Map305_19", "305", "0", "골드뱃지", "17", "403", "1", "1", "9951", "10000"));
            // Group 306 begins at index 95 and ends at index 113, the last valid index. Its middle
            // pairs are the largest, 3/36 and 300/690.
            Rows.Add(new map03_reward_hellRow("Map306_01", "306", "0", "병뚜껑", "0", "101", "3", "36", "1", "500"));
            Rows.Add(new map03_reward_hellRow("Map306_02", "306", "0", "식량", "1", "102", "300", "690", "501", "600"));
            Rows.Add(new map03_reward_hellRow("Map306_03", "306", "0", "식수", "2", "103", "300", "690", "601", "700"));
            Rows.Add(new map03_reward_hellRow("Map306_04", "306", "0", "자재", "3", "104", "300", "690", "701", "4400"));
            Rows.Add(new map03_reward_hellRow("Map306_05", "306", "0", "가솔린", "4", "105", "3", "36", "4401", "4500"));
            Rows.Add(new map03_reward_hellRow("Map306_06", "306", "0", "파츠", "5", "106", "300", "690", "4501", "6500"));
            // This row's middle pair is 30 and 150, where the same-coded row in groups 301 to 305
            // uses the group's small pair.
            Rows.Add(new map03_reward_hellRow("Map306_07", "306", "0", "혈청", "6", "107", "30", "150", "6501", "6600"));
            Rows.Add(new map03_reward_hellRow("Map306_08", "306", "0", "철조망", "7", "108", "3", "36", "6601", "7400"));
            Rows.Add(new map03_reward_hellRow("Map306_09", "306", "0", "전투복", "8", "201", "3", "36", "7401", "7500"));
            Rows.Add(new map03_reward_hellRow("Map306_10", "306", "0", "수류탄", "9", "202", "3", "36", "7501", "8000"));
            Rows.Add(new map03_reward_hellRow("Map306_11", "306", "0", "나이프", "10", "203", "3", "36", "8001", "8100"));
            Rows.Add(new map03_reward_hellRow("Map306_12", "306", "0", "각성제", "11", "204", "3", "36", "8101", "8200"));
            Rows.Add(new map03_reward_hellRow("Map306_13", "306", "0", "보정기", "12", "205", "3", "36", "8201", "8700"));
            Rows.Add(new map03_reward_hellRow("Map306_14", "306", "0", "대형탄창", "13", "206", "3", "36", "8701", "8800"));
            Rows.Add(new map03_reward_hellRow("Map306_15", "306", "0", "레이저 스코프", "14", "207", "3", "36", "8801", "8900"));
            Rows.Add(new map03_reward_hellRow("Map306_16", "306", "0", "수직손잡이", "15", "208", "3", "36", "8901", "9400"));
            Rows.Add(new map03_reward_hellRow("Map306_17", "306", "0", "전투교본", "16", "301", "1", "1", "9401", "9500"));
            Rows.Add(new map03_reward_hellRow("Map306_18", "306", "0", "실버뱃지", "18", "402", "1", "1", "9501", "9950"));
            Rows.Add(new map03_reward_hellRow("Map306_19", "306", "0", "골드뱃지", "17", "403", "1", "1", "9951", "10000"));
        }
        /// <summary>
        /// A holder type whose only job is to carry the static field. The runtime initializes a
        /// type's static fields once and guards that step across threads, so the constructor runs
        /// at most once, however many threads read Instance.
        /// </summary>
        class Nestedmap03_reward_hell
        {
            /// <summary>
            /// Building the instance runs all 114 Rows.Add calls. If one of them throws, the
            /// runtime raises the failure as a type initialization error on the first access, and
            /// later accesses fail too.
            /// </summary>
            internal static readonly map03_reward_hell instance = new map03_reward_hell();
        }
        /// <summary>
        /// Every caller gets the same object, so every caller sees the same Rows list and any
        /// changes made to it.
        /// </summary>
        public static map03_reward_hell Instance
        {
            get
            {
                return Nestedmap03_reward_hell.instance;
            }
        }

        /// <summary>
        /// Resolves a row by its name through the enum rather than by searching Rows. Enum.Parse
        /// with this overload is case-sensitive, so "map301_01" fails. It also accepts a numeric
        /// string, so "5" parses to value 5 and returns the sixth row.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow row = null;
            try
            {
                // For example, "Map302_03" parses to 21, and Rows[21] is the Map302_03 row. A
                // numeric string outside 0 to 113, such as "200", parses without error, but then
                // the list indexer throws ArgumentOutOfRangeException.
                row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                 // ArgumentNullException for a null string, and the indexer's
                 // ArgumentOutOfRangeException, both derive from ArgumentException. Both therefore
                 // end up here along with unknown names, and the message always blames the
                 // enumeration.
                 Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            // Still null if the catch ran, so callers must check for null before using the result.
            return row;
        }
        /// <summary>
        /// Skips parsing and indexes Rows with the enum's integer value. Declared members give 0 to
        /// 113, which all fall inside the list the constructor builds. The result is typed as the
        /// row interface.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow row = null;
            try
            {
                // A value cast in from an integer outside 0 to 113 reaches the List indexer
                // unchanged.
                row = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                 Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return row;
        }

        /// <summary>
        /// Does the same direct index as the enum overload of GetGenRow, but returns the concrete
        /// row type, so callers can read its fields without a cast.
        /// </summary>
        public map03_reward_hellRow GetRow(rowIds in_RowID)
        {
            map03_reward_hellRow Row = null;
            try
            {
                 // Rows[(int)rowIds.Map301_01] is Rows[0], the first row the constructor added.
                 Row = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                 Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return Row;
        }

        /// <summary>
        /// Works like the string overload of GetGenRow, with the same parsing and the same handling
        /// of exceptions, but returns the concrete row type.
        /// </summary>
        public map03_reward_hellRow GetRow(string in_RowString)
        {
            map03_reward_hellRow Row = null;
            try
            {
                 // The same rules as in GetGenRow apply: the name must match exactly, and numeric
                 // strings index by value. "Map306_19" gives 113, the last row.
                 Row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                 Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            // Null here means the string was null, was not a member name, or was a number outside
            // the list's range.
            return Row;
        }

    }

} // Google2u
