/*
 * Holds a fixed table of 80 rows that are built in code, and hands them out by name or by enum
 * value through one shared instance. The first read of Instance creates the object. Its private
 * constructor fills Rows in the same order as the rowIds enumeration and the rowNames array. Every
 * lookup turns a rowIds value, or a string parsed into one, into its integer and uses that integer
 * as a list position, so the three sequences must stay aligned one to one. The string lookups
 * catch a name that does not parse, log an error through Unity's Debug and return null instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;


namespace Google2u
{
    //--
    public sealed class map_204 : IGoogle2uDB
    {
        //--
        public enum rowIds
        {
            /// <summary>
            /// The declared order gives each name its integer value, from MapEnermy_00 = 0 to
            /// MapEnermy_79 = 79, and that value is the position in Rows that every lookup reads.
            /// If you insert, remove or reorder a member, do the same in rowNames and in the
            /// constructor's Add calls, or lookups return a different row. rowNames is created as
            /// new string[80], so its initializer must keep exactly 80 entries for the code to
            /// compile. Enum.Parse in the string lookups matches these names exactly as written,
            /// case included.
            /// </summary>
            MapEnermy_00, MapEnermy_01, MapEnermy_02, MapEnermy_03, MapEnermy_04, MapEnermy_05, MapEnermy_06, MapEnermy_07, MapEnermy_08, MapEnermy_09
            , MapEnermy_10, MapEnermy_11, MapEnermy_12, MapEnermy_13, MapEnermy_14, MapEnermy_15, MapEnermy_16, MapEnermy_17, MapEnermy_18, MapEnermy_19
            , MapEnermy_20, MapEnermy_21, MapEnermy_22, MapEnermy_23, MapEnermy_24, MapEnermy_25, MapEnermy_26, MapEnermy_27, MapEnermy_28, MapEnermy_29
            , MapEnermy_30, MapEnermy_31, MapEnermy_32, MapEnermy_33, MapEnermy_34, MapEnermy_35, MapEnermy_36, MapEnermy_37, MapEnermy_38, MapEnermy_39
            , MapEnermy_40, MapEnermy_41, MapEnermy_42, MapEnermy_43, MapEnermy_44, MapEnermy_45, MapEnermy_46, MapEnermy_47, MapEnermy_48, MapEnermy_49
            , MapEnermy_50, MapEnermy_51, MapEnermy_52, MapEnermy_53, MapEnermy_54, MapEnermy_55, MapEnermy_56, MapEnermy_57, MapEnermy_58, MapEnermy_59
            , MapEnermy_60, MapEnermy_61, MapEnermy_62, MapEnermy_63, MapEnermy_64, MapEnermy_65, MapEnermy_66, MapEnermy_67, MapEnermy_68, MapEnermy_69
            , MapEnermy_70, MapEnermy_71, MapEnermy_72, MapEnermy_73, MapEnermy_74, MapEnermy_75, MapEnermy_76, MapEnermy_77, MapEnermy_78, MapEnermy_79

        }
        //--
        public string[] rowNames = new string[80] {"MapEnermy_00", "MapEnermy_01", "MapEnermy_02", "MapEnermy_03", "MapEnermy_04", "MapEnermy_05", "MapEnermy_06", "MapEnermy_07", "MapEnermy_08", "MapEnermy_09"
            , "MapEnermy_10", "MapEnermy_11", "MapEnermy_12", "MapEnermy_13", "MapEnermy_14", "MapEnermy_15", "MapEnermy_16", "MapEnermy_17", "MapEnermy_18", "MapEnermy_19"
            , "MapEnermy_20", "MapEnermy_21", "MapEnermy_22", "MapEnermy_23", "MapEnermy_24", "MapEnermy_25", "MapEnermy_26", "MapEnermy_27", "MapEnermy_28", "MapEnermy_29"
            , "MapEnermy_30", "MapEnermy_31", "MapEnermy_32", "MapEnermy_33", "MapEnermy_34", "MapEnermy_35", "MapEnermy_36", "MapEnermy_37", "MapEnermy_38", "MapEnermy_39"
            , "MapEnermy_40", "MapEnermy_41", "MapEnermy_42", "MapEnermy_43", "MapEnermy_44", "MapEnermy_45", "MapEnermy_46", "MapEnermy_47", "MapEnermy_48", "MapEnermy_49"
            , "MapEnermy_50", "MapEnermy_51", "MapEnermy_52", "MapEnermy_53", "MapEnermy_54", "MapEnermy_55", "MapEnermy_56", "MapEnermy_57", "MapEnermy_58", "MapEnermy_59"
            , "MapEnermy_60", "MapEnermy_61", "MapEnermy_62", "MapEnermy_63", "MapEnermy_64", "MapEnermy_65", "MapEnermy_66", "MapEnermy_67", "MapEnermy_68", "MapEnermy_69"
            , "MapEnermy_70", "MapEnermy_71", "MapEnermy_72", "MapEnermy_73", "MapEnermy_74", "MapEnermy_75", "MapEnermy_76", "MapEnermy_77", "MapEnermy_78", "MapEnermy_79"
            
        };
        //--
        public List<map_204Row> Rows = new List<map_204Row>();

        //--
        private class Nestedmap_204
        {
            /// <summary>
            /// An explicit static constructor, even an empty one, stops the runtime from marking
            /// the nested type beforefieldinit. As a result the field initializer below runs when
            /// instance is first touched, which is the first read of Instance, and not at an
            /// earlier time the runtime picks. The runtime runs type initialization only once, so
            /// concurrent first reads still get a single object.
            /// </summary>
            static Nestedmap_204() { }
            /// <summary>
            /// Creating the instance runs the private constructor, which adds all 80 rows. In each
            /// row the second argument is "204" and the fourth is "-1". The third is "1" for rows
            /// 00 to 38 and then rises from "10" to "950". The sixth and seventh arguments form
            /// inclusive ranges that join end to end from 1 to 15300; row 01 starts at 251 right
            /// after row 00 ends at 250. The eighth argument equals the range width, so 1751 to
            /// 3000 gives 1250, and the eighth values add up to 15300.
            /// </summary>
            internal static readonly map_204 instance = new map_204();
        }
        //--
        private map_204() {
            //--
            Rows.Add(new map_204Row("MapEnermy_00"
                , "204"
                , "1"
                , "-1"
                , "1001"
                , "1"
                , "250"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_01"
                , "204"
                , "1"
                , "-1"
                , "1002"
                , "251"
                , "500"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_02"
                , "204"
                , "1"
                , "-1"
                , "1003"
                , "501"
                , "750"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_03"
                , "204"
                , "1"
                , "-1"
                , "1004"
                , "751"
                , "1000"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_04"
                , "204"
                , "1"
                , "-1"
                , "1005"
                , "1001"
                , "1750"
                , "750" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_05"
                , "204"
                , "1"
                , "-1"
                , "1006"
                , "1751"
                , "3000"
                , "1250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_06"
                , "204"
                , "1"
                , "-1"
                , "1007"
                , "3001"
                , "3150"
                , "150" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_07"
                , "204"
                , "1"
                , "-1"
                , "1008"
                , "3151"
                , "3300"
                , "150" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_08"
                , "204"
                , "1"
                , "-1"
                , "1009"
                , "3301"
                , "3450"
                , "150" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_09"
                , "204"
                , "1"
                , "-1"
                , "1010"
                , "3451"
                , "3850"
                , "400" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_10"
                , "204"
                , "1"
                , "-1"
                , "1011"
                , "3851"
                , "4000"
                , "150" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_11"
                , "204"
                , "1"
                , "-1"
                , "1012"
                , "4001"
                , "4250"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_12"
                , "204"
                , "1"
                , "-1"
                , "1013"
                , "4251"
                , "4500"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_13"
                , "204"
                , "1"
                , "-1"
                , "1016"
                , "4501"
                , "4750"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_14"
                , "204"
                , "1"
                , "-1"
                , "1017"
                , "4751"
                , "5000"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_15"
                , "204"
                , "1"
                , "-1"
                , "1018"
                , "5001"
                , "5250"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_16"
                , "204"
                , "1"
                , "-1"
                , "1019"
                , "5251"
                , "5500"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_17"
                , "204"
                , "1"
                , "-1"
                , "1020"
                , "5501"
                , "6250"
                , "750" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_18"
                , "204"
                , "1"
                , "-1"
                , "1021"
                , "6251"
                , "7500"
                , "1250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_19"
                , "204"
                , "1"
                , "-1"
                , "1022"
                , "7501"
                , "7650"
                , "150" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_20"
                , "204"
                , "1"
                , "-1"
                , "1023"
                , "7651"
                , "7800"
                , "150" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_21"
                , "204"
                , "1"
                , "-1"
                , "1024"
                , "7801"
                , "7950"
                , "150" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_22"
                , "204"
                , "1"
                , "-1"
                , "1025"
                , "7951"
                , "8350"
                , "400" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_23"
                , "204"
                , "1"
                , "-1"
                , "1026"
                , "8351"
                , "8500"
                , "150" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_24"
                , "204"
                , "1"
                , "-1"
                , "1027"
                , "8501"
                , "8750"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_25"
                , "204"
                , "1"
                , "-1"
                , "1028"
                , "8751"
                , "9000"
                , "250" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_26"
                , "204"
                , "1"
                , "-1"
                , "1051"
                , "9001"
                , "9120"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_27"
                , "204"
                , "1"
                , "-1"
                , "1032"
                , "9121"
                , "9240"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_28"
                , "204"
                , "1"
                , "-1"
                , "1063"
                , "9241"
                , "9360"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_29"
                , "204"
                , "1"
                , "-1"
                , "1091"
                , "9361"
                , "9480"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_30"
                , "204"
                , "1"
                , "-1"
                , "1073"
                , "9481"
                , "9600"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_31"
                , "204"
                , "1"
                , "-1"
                , "1043"
                , "9601"
                , "9650"
                , "50" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_32"
                , "204"
                , "1"
                , "-1"
                , "1081"
                , "9651"
                , "9770"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_33"
                , "204"
                , "1"
                , "-1"
                , "1103"
                , "9771"
                , "9890"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_34"
                , "204"
                , "1"
                , "-1"
                , "1111"
                , "9891"
                , "10010"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_35"
                , "204"
                , "1"
                , "-1"
                , "1046"
                , "10011"
                , "10060"
                , "50" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_36"
                , "204"
                , "1"
                , "-1"
                , "6003"
                , "10061"
                , "10260"
                , "200" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_37"
                , "204"
                , "1"
                , "-1"
                , "2001"
                , "10261"
                , "10380"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_38"
                , "204"
                , "1"
                , "-1"
                , "4003"
                , "10381"
                , "10500"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_39"
                , "204"
                , "10"
                , "-1"
                , "1131"
                , "10501"
                , "10620"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_40"
                , "204"
                , "20"
                , "-1"
                , "5001"
                , "10621"
                , "10740"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_41"
                , "204"
                , "30"
                , "-1"
                , "1121"
                , "10741"
                , "10860"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_42"
                , "204"
                , "40"
                , "-1"
                , "3002"
                , "10861"
                , "10980"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_43"
                , "204"
                , "50"
                , "-1"
                , "4013"
                , "10981"
                , "11100"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_44"
                , "204"
                , "70"
                , "-1"
                , "1053"
                , "11101"
                , "11220"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_45"
                , "204"
                , "90"
                , "-1"
                , "1031"
                , "11221"
                , "11340"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_46"
                , "204"
                , "110"
                , "-1"
                , "1061"
                , "11341"
                , "11460"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_47"
                , "204"
                , "130"
                , "-1"
                , "1092"
                , "11461"
                , "11580"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_48"
                , "204"
                , "150"
                , "-1"
                , "1071"
                , "11581"
                , "11700"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_49"
                , "204"
                , "170"
                , "-1"
                , "1042"
                , "11701"
                , "11750"
                , "50" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_50"
                , "204"
                , "190"
                , "-1"
                , "1083"
                , "11751"
                , "11870"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_51"
                , "204"
                , "210"
                , "-1"
                , "1101"
                , "11871"
                , "11990"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_52"
                , "204"
                , "230"
                , "-1"
                , "1112"
                , "11991"
                , "12110"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_53"
                , "204"
                , "250"
                , "-1"
                , "1045"
                , "12111"
                , "12160"
                , "50" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_54"
                , "204"
                , "270"
                , "-1"
                , "6002"
                , "12161"
                , "12360"
                , "200" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_55"
                , "204"
                , "290"
                , "-1"
                , "2002"
                , "12361"
                , "12480"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_56"
                , "204"
                , "310"
                , "-1"
                , "4002"
                , "12481"
                , "12600"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_57"
                , "204"
                , "330"
                , "-1"
                , "1132"
                , "12601"
                , "12720"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_58"
                , "204"
                , "360"
                , "-1"
                , "5002"
                , "12721"
                , "12840"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_59"
                , "204"
                , "390"
                , "-1"
                , "1122"
                , "12841"
                , "12960"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_60"
                , "204"
                , "420"
                , "-1"
                , "3003"
                , "12961"
                , "13080"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_61"
                , "204"
                , "450"
                , "-1"
                , "4012"
                , "13081"
                , "13200"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_62"
                , "204"
                , "480"
                , "-1"
                , "1052"
                , "13201"
                , "13320"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_63"
                , "204"
                , "510"
                , "-1"
                , "1033"
                , "13321"
                , "13440"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_64"
                , "204"
                , "540"
                , "-1"
                , "1062"
                , "13441"
                , "13560"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_65"
                , "204"
                , "570"
                , "-1"
                , "1093"
                , "13561"
                , "13680"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_66"
                , "204"
                , "600"
                , "-1"
                , "1072"
                , "13681"
                , "13800"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_67"
                , "204"
                , "630"
                , "-1"
                , "1041"
                , "13801"
                , "13850"
                , "50" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_68"
                , "204"
                , "660"
                , "-1"
                , "1082"
                , "13851"
                , "13970"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_69"
                , "204"
                , "690"
                , "-1"
                , "1102"
                , "13971"
                , "14090"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_70"
                , "204"
                , "720"
                , "-1"
                , "1113"
                , "14091"
                , "14210"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_71"
                , "204"
                , "750"
                , "-1"
                , "1044"
                , "14211"
                , "14260"
                , "50" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_72"
                , "204"
                , "780"
                , "-1"
                , "6001"
                , "14261"
                , "14460"
                , "200" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_73"
                , "204"
                , "810"
                , "-1"
                , "2003"
                , "14461"
                , "14580"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_74"
                , "204"
                , "840"
                , "-1"
                , "4001"
                , "14581"
                , "14700"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_75"
                , "204"
                , "870"
                , "-1"
                , "1133"
                , "14701"
                , "14820"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_76"
                , "204"
                , "900"
                , "-1"
                , "5003"
                , "14821"
                , "14940"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_77"
                , "204"
                , "930"
                , "-1"
                , "1123"
                , "14941"
                , "15060"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_78"
                , "204"
                , "940"
                , "-1"
                , "3001"
                , "15061"
                , "15180"
                , "120" ));
            //--
            Rows.Add(new map_204Row("MapEnermy_79"
                , "204"
                , "950"
                , "-1"
                , "4011"
                , "15181"
                , "15300"
                , "120" ));
        
    }
    //--
        /// <summary>
        /// I want a Singleton for static access
        /// </summary>
        public static map_204 Instance
        {
            // Every call returns the same object, so Rows and rowNames are shared by all callers.
            // The 80 rows are built once, on the first call, and later calls only return the
            // reference. Rows is a public list, so a caller that adds, removes or reorders entries
            // changes what every index-based lookup below returns for everyone.
            get { return map_204.Nestedmap_204.instance; }
        }
        //--
        /// <summary>
        /// Return an IGoogle2uRow from a rowString
        /// </summary>
        /// <param name="in_RowString">
        /// A <see cref="System.String"/>
        /// </param>
        /// <returns>
        /// A <see cref="IGoogle2uRow"/>
        /// </returns>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            // Starts as null so that a name which does not parse reaches the return through the
            // catch with no row.
            IGoogle2uRow retRow = null;
            // Enum.Parse maps the name to its rowIds value, and the cast yields the list position:
            // "MapEnermy_05" gives 5 and returns the sixth row added. Enum.Parse also accepts a
            // numeric string, so "5" reaches the same row. "80" parses but lies past the last
            // index, and the list throws ArgumentOutOfRangeException, which derives from
            // ArgumentException and is caught here. A null argument throws ArgumentNullException,
            // which is also caught.
            try { retRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)] as IGoogle2uRow; }
            catch (ArgumentException)
            {
                // Logs to Unity's console and does not rethrow, so the caller sees only the null
                // result. Concatenating a null name just yields the fixed text.
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            // Null here means the lookup failed, so callers have to check for it before using the
            // row.
            return retRow;
        }
        //--
        /// <summary>
        /// Return an IGoogle2uRow from a rowId
        /// </summary>
        /// <param name="in_RowID">
        /// A <see cref="rowIds"/>
        /// </param>
        /// <returns>
        /// A <see cref="IGoogle2uRow"/>
        /// </returns>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            // Same null default as the string overload, returned if the catch below is taken.
            IGoogle2uRow retRow = null;
            // No parsing is needed here: the enum value's integer is used directly as the list
            // position, so rowIds.MapEnermy_79 reads Rows[79], the last row added. The as cast
            // gives the row its interface type and yields null rather than an exception if that
            // conversion does not hold.
            try { retRow = Rows[(int)in_RowID] as IGoogle2uRow; }
            catch (KeyNotFoundException e)
            {
                // Logs the id together with the exception text instead of rethrowing, and leaves
                // retRow null.
                UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            // Returns the row as the interface type, or null after a logged failure.
            return retRow;
        }
        //--
        public map_204Row GetRow(rowIds in_RowID)
        {
            // Typed variant of the rowIds overload: it returns the concrete row class, so callers
            // can read its members without casting.
            map_204Row retRow = null;
            // Rows already holds this type, so the as cast returns the same reference. The
            // position is the enum's integer, so MapEnermy_40 reads Rows[40], the row added
            // forty-first.
            try { retRow = Rows[(int)in_RowID] as map_204Row; }
            catch (KeyNotFoundException e)
            {
                // Same logging as the interface overload, and retRow stays null.
                UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            // Returns the concrete row, or null after a logged failure.
            return retRow;
        }
        //--
        public map_204Row GetRow(string in_RowString)
        {
            // Concrete-typed counterpart of the string overload of GetGenRow, with the same
            // parsing rules and the same null result on failure.
            map_204Row retRow = null;
            // No cast is needed because the list element is already the return type.
            // "MapEnermy_12" yields Rows[12], and a numeric string such as "3" is also accepted. A
            // number past the end such as "200" makes the list indexer throw
            // ArgumentOutOfRangeException, and a null name throws ArgumentNullException; both
            // derive from ArgumentException and are handled below.
            try { retRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)]; }
            catch (ArgumentException)
            {
                // Reports the name and swallows the exception, so retRow is still null when
                // returned.
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            // Returns the parsed row, or null when the name did not resolve to a position in Rows.
            return retRow;
        }
    }
   
}
