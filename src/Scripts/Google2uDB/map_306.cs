/*
 * Holds one fixed table of 80 rows, each made of seven integer columns, which the private
 * constructor builds by passing string cells to the row constructor. The row type parses those
 * strings into public int fields and reads them back as strings by column position or by column
 * name. The table type is a lazily created singleton, reached through Instance. It finds a row
 * either by a rowIds value or by that value's name, and the enum's ordinal is used directly as the
 * index into Rows. For that lookup to work, rowNames, rowIds and the order of the Rows.Add calls
 * must list the rows in the same sequence.
 */
namespace Google2u
{
    /// <summary>
    /// One row of seven integer columns, built from strings. Any cell that fails to parse leaves
    /// its field at the int default of 0 and logs an error instead of throwing, so a row always
    /// finishes construction.
    /// </summary>
    [System.Serializable]
    public class map_306_hellRow: IGoogle2uRow
    {
        static System.Collections.Generic.Dictionary<string, int> vv;
        /// <summary>
        /// Takes all cells as strings in column order and parses them one at a time. Each parse is
        /// independent, so a bad cell only affects its own field. The first argument is the row's
        /// name, which this constructor does not write into any field.
        /// </summary>
        public map_306_hellRow(string __G2U_ID , string __map_id , string __level_min , string __level_max , string __enermy_id , string __rate_min , string __rate_max , string __rate )
        {
            int tmp_map_id;
            // NumberStyles.Any with the invariant culture accepts surrounding whitespace, a
            // leading sign, invariant group separators and a decimal point followed only by zeros.
            // For example, "306" gives 306, " 1,000 " gives 1000 and "7.0" gives 7. "7.5", an
            // empty string or null all fail, and the field keeps its default.
            if(int.TryParse(__map_id, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_map_id))
            {
                this._map_id = tmp_map_id;
            }
            else
            {
                // Parse failure is logged rather than thrown, so the caller receives a row with 0
                // in this column. The constructor then continues with the next column.
                UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
            }
            
            int tmp_level_min;
            if(int.TryParse(__level_min, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_level_min))
            {
                this._level_min = tmp_level_min;
            }
            else
            {
                UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
            }
            
            int tmp_level_max;
            // The table below passes "-1" here in every row. The sign is allowed by
            // NumberStyles.Any, so this field holds -1, not 0.
            if(int.TryParse(__level_max, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_level_max))
            {
                this._level_max = tmp_level_max;
            }
            else
            {
                UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
            }
            
            int tmp_enermy_id;
            if(int.TryParse(__enermy_id, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_enermy_id))
            {
                this._enermy_id = tmp_enermy_id;
            }
            else
            {
                UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
            }
            
            int tmp_rate_min;
            // Together with rate_max and rate, this column describes an inclusive integer band. In
            // the table rows, rate equals rate_max - rate_min + 1; for example, 1 to 150 gives
            // 150, and 601 to 1050 gives 450.
            if(int.TryParse(__rate_min, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_rate_min))
            {
                this._rate_min = tmp_rate_min;
            }
            else
            {
                UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
            }
            
            int tmp_rate_max;
            if(int.TryParse(__rate_max, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_rate_max))
            {
                this._rate_max = tmp_rate_max;
            }
            else
            {
                UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
            }
            
            int tmp_rate;
            if(int.TryParse(__rate, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tmp_rate))
            {
                this._rate = tmp_rate;
            }
            else
            {
                UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
            }
        }
        
        /// <summary>
        /// Public fields in declared order; the numeric indexes 0 to 6 used by GetStringDataByIndex
        /// follow this same order.
        /// </summary>
        public int _map_id;
        public int _level_min;
        public int _level_max;
        public int _enermy_id;
        public int _rate_min;
        public int _rate_max;
        public int _rate;
        
        /// <summary>
        /// Always 7, the number of integer columns. This matches the highest index case (6) in
        /// GetStringDataByIndex plus one, so looping from 0 to Length - 1 visits every column.
        /// </summary>
        public int Length
        {
            get
            {
                return 7;
            }
        }
        
        /// <summary>
        /// Read-only positional access that just forwards to GetStringDataByIndex, so it shares its
        /// empty-string result for out-of-range indexes.
        /// </summary>
        public string this[int i]
        {
            get
            {
                return GetStringDataByIndex(i);
            }
        }
        
        /// <summary>
        /// Maps a column position to that field's text: 0 is map_id and 6 is rate. Any other index,
        /// including negative ones, matches no case and returns string.Empty instead of throwing.
        /// For example, index 3 returns the enermy_id value, such as "1001" for the first table
        /// row.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string ret = string.Empty;
            switch(index)
            {
            case 0:
                ret = _map_id.ToString();
             break;
            case 1:
                ret = _level_min.ToString();
             break;
            case 2:
                ret = _level_max.ToString();
             break;
            case 3:
                ret = _enermy_id.ToString();
             break;
            case 4:
                ret = _rate_min.ToString();
             break;
            case 5:
                ret = _rate_max.ToString();
             break;
            case 6:
                ret = _rate.ToString();
             break;
            }
            return ret;
        }
        
        public string GetStringData(string colID)
        {
            // Starts as the empty string, which is what an unmatched column name returns.
            string ret = string.Empty;
            // Matching is exact and case-sensitive, and the names have no leading underscore.
            // "level_min" matches, while "_level_min" or "Level_Min" fall through and return
            // string.Empty.
            switch(colID)
            {
            case "map_id":
                ret = _map_id.ToString();
             break;
            case "level_min":
                ret = _level_min.ToString();
             break;
            case "level_max":
                ret = _level_max.ToString();
             break;
            case "enermy_id":
                ret = _enermy_id.ToString();
             break;
            case "rate_min":
                ret = _rate_min.ToString();
             break;
            case "rate_max":
                ret = _rate_max.ToString();
             break;
            case "rate":
                ret = _rate.ToString();
             break;
            }
            return ret;
        }
        
        /// <summary>
        /// Builds one line with each column as "{name : value} " in field order. The result ends
        /// with a trailing space, for example "{map_id : 306} {level_min : 1} ... {rate : 150} ".
        /// </summary>
        public override string ToString()
        {
            string ret = string.Empty;
                ret += "{map_id : " + _map_id.ToString() + "} ";
            ret += "{level_min : " + _level_min.ToString() + "} ";
            ret += "{level_max : " + _level_max.ToString() + "} ";
            ret += "{enermy_id : " + _enermy_id.ToString() + "} ";
            ret += "{rate_min : " + _rate_min.ToString() + "} ";
            ret += "{rate_max : " + _rate_max.ToString() + "} ";
            ret += "{rate : " + _rate.ToString() + "} ";
            return ret;
        }
        
    }

    /// <summary>
    /// Sealed singleton table. The only constructor is private, so Instance is the only way to get
    /// the data, and every caller shares the same Rows list.
    /// </summary>
    public sealed class map_306: IGoogle2uDB
    {
        /// <summary>
        /// Row names in table order. Position n here holds the same name as the rowIds member with
        /// ordinal n and the row added n-th in the constructor. Adding or reordering a row means
        /// changing all three together.
        /// </summary>
        public string[] rowNames = new string[]{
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
                "MapEnermy_79"
        };
        /// <summary>
        /// Filled once by the private constructor. Index i holds the row whose rowIds ordinal is i,
        /// and the lookup methods depend on that.
        /// </summary>
        public System.Collections.Generic.List<map_306Row> Rows = new System.Collections.Generic.List<map_306Row>();
        
        /// <summary>
        /// Members have implicit ordinals from 0 (MapEnermy_00) to 79 (MapEnermy_79). The lookups
        /// cast these ordinals straight to list indexes, so the member order must match the Add
        /// order.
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
                MapEnermy_79
        }
        
        /// <summary>
        /// Adds the 80 rows in rowIds order, so row k lands at Rows[k]. In the data, the rate_min
        /// to rate_max bands run in sequence: each starts one above the previous row's rate_max.
        /// Together they cover 1 to 11900 with no gaps or overlaps.
        /// </summary>
        private map_306()
        {
            // Cell order is name, map_id, level_min, level_max, enermy_id, rate_min, rate_max and
            // rate. Here the band is 1 to 150, so rate is 150.
            Rows.Add(new map_306Row("MapEnermy_00","306","1","-1","1001","1","150","150"));
            Rows.Add(new map_306Row("MapEnermy_01","306","1","-1","1002","151","300","150"));
            Rows.Add(new map_306Row("MapEnermy_02","306","1","-1","1003","301","450","150"));
            Rows.Add(new map_306Row("MapEnermy_03","306","1","-1","1004","451","600","150"));
            Rows.Add(new map_306Row("MapEnermy_04","306","1","-1","1005","601","1050","450"));
            Rows.Add(new map_306Row("MapEnermy_05","306","1","-1","1006","1051","1200","150"));
            Rows.Add(new map_306Row("MapEnermy_06","306","1","-1","1007","1201","1350","150"));
            Rows.Add(new map_306Row("MapEnermy_07","306","1","-1","1008","1351","1500","150"));
            Rows.Add(new map_306Row("MapEnermy_08","306","1","-1","1009","1501","1650","150"));
            // A wide band: 2800 - 1651 + 1 = 1150, which matches the rate cell.
            Rows.Add(new map_306Row("MapEnermy_09","306","1","-1","1010","1651","2800","1150"));
            Rows.Add(new map_306Row("MapEnermy_10","306","1","-1","1011","2801","2950","150"));
            Rows.Add(new map_306Row("MapEnermy_11","306","1","-1","1012","2951","3100","150"));
            Rows.Add(new map_306Row("MapEnermy_12","306","1","-1","1013","3101","3250","150"));
            Rows.Add(new map_306Row("MapEnermy_13","306","1","-1","1016","3251","3400","150"));
            Rows.Add(new map_306Row("MapEnermy_14","306","1","-1","1017","3401","3550","150"));
            Rows.Add(new map_306Row("MapEnermy_15","306","1","-1","1018","3551","3700","150"));
            Rows.Add(new map_306Row("MapEnermy_16","306","1","-1","1019","3701","3850","150"));
            Rows.Add(new map_306Row("MapEnermy_17","306","1","-1","1020","3851","4300","450"));
            Rows.Add(new map_306Row("MapEnermy_18","306","1","-1","1021","4301","4450","150"));
            Rows.Add(new map_306Row("MapEnermy_19","306","1","-1","1022","4451","4600","150"));
            Rows.Add(new map_306Row("MapEnermy_20","306","1","-1","1023","4601","4750","150"));
            Rows.Add(new map_306Row("MapEnermy_21","306","1","-1","1024","4751","4900","150"));
            Rows.Add(new map_306Row("MapEnermy_22","306","1","-1","1025","4901","6050","1150"));
            Rows.Add(new map_306Row("MapEnermy_23","306","1","-1","1026","6051","6200","150"));
            Rows.Add(new map_306Row("MapEnermy_24","306","1","-1","1027","6201","6350","150"));
            Rows.Add(new map_306Row("MapEnermy_25","306","1","-1","1028","6351","6500","150"));
            // From this row on, the bands become narrower and vary in size; here 6600 - 6501 + 1 =
            // 100.
            Rows.Add(new map_306Row("MapEnermy_26","306","1","-1","1051","6501","6600","100"));
            Rows.Add(new map_306Row("MapEnermy_27","306","1","-1","1032","6601","6700","100"));
            Rows.Add(new map_306Row("MapEnermy_28","306","1","-1","1063","6701","6780","80"));
            Rows.Add(new map_306Row("MapEnermy_29","306","1","-1","1091","6781","6850","70"));
            Rows.Add(new map_306Row("MapEnermy_30","306","1","-1","1073","6851","7050","200"));
            Rows.Add(new map_306Row("MapEnermy_31","306","1","-1","1043","7051","7070","20"));
            Rows.Add(new map_306Row("MapEnermy_32","306","1","-1","1081","7071","7150","80"));
            Rows.Add(new map_306Row("MapEnermy_33","306","1","-1","1103","7151","7350","200"));
            Rows.Add(new map_306Row("MapEnermy_34","306","1","-1","1111","7351","7370","20"));
            Rows.Add(new map_306Row("MapEnermy_35","306","1","-1","1046","7371","7390","20"));
            Rows.Add(new map_306Row("MapEnermy_36","306","1","-1","6003","7391","7590","200"));
            Rows.Add(new map_306Row("MapEnermy_37","306","1","-1","2001","7591","7790","200"));
            Rows.Add(new map_306Row("MapEnermy_38","306","1","-1","4003","7791","7810","20"));
            Rows.Add(new map_306Row("MapEnermy_39","306","1","-1","1131","7811","7940","130"));
            Rows.Add(new map_306Row("MapEnermy_40","306","1","-1","5001","7941","8070","130"));
            Rows.Add(new map_306Row("MapEnermy_41","306","1","-1","1121","8071","8160","90"));
            Rows.Add(new map_306Row("MapEnermy_42","306","1","-1","3002","8161","8230","70"));
            Rows.Add(new map_306Row("MapEnermy_43","306","1","-1","4013","8231","8300","70"));
            // From this row on, level_min is no longer 1. It rises through the remaining rows,
            // from 20 up to 900 in the last row.
            Rows.Add(new map_306Row("MapEnermy_44","306","20","-1","1053","8301","8400","100"));
            Rows.Add(new map_306Row("MapEnermy_45","306","40","-1","1031","8401","8500","100"));
            Rows.Add(new map_306Row("MapEnermy_46","306","60","-1","1061","8501","8580","80"));
            Rows.Add(new map_306Row("MapEnermy_47","306","80","-1","1092","8581","8650","70"));
            Rows.Add(new map_306Row("MapEnermy_48","306","100","-1","1071","8651","8850","200"));
            Rows.Add(new map_306Row("MapEnermy_49","306","120","-1","1042","8851","8870","20"));
            Rows.Add(new map_306Row("MapEnermy_50","306","140","-1","1083","8871","8950","80"));
            Rows.Add(new map_306Row("MapEnermy_51","306","160","-1","1101","8951","9150","200"));
            Rows.Add(new map_306Row("MapEnermy_52","306","180","-1","1112","9151","9170","20"));
            Rows.Add(new map_306Row("MapEnermy_53","306","200","-1","1045","9171","9190","20"));
            Rows.Add(new map_306Row("MapEnermy_54","306","220","-1","6002","9191","9390","200"));
            Rows.Add(new map_306Row("MapEnermy_55","306","240","-1","2002","9391","9590","200"));
            Rows.Add(new map_306Row("MapEnermy_56","306","260","-1","4002","9591","9610","20"));
            Rows.Add(new map_306Row("MapEnermy_57","306","280","-1","1132","9611","9740","130"));
            Rows.Add(new map_306Row("MapEnermy_58","306","310","-1","5002","9741","9870","130"));
            Rows.Add(new map_306Row("MapEnermy_59","306","340","-1","1122","9871","9960","90"));
            Rows.Add(new map_306Row("MapEnermy_60","306","370","-1","3003","9961","10030","70"));
            Rows.Add(new map_306Row("MapEnermy_61","306","400","-1","4012","10031","10100","70"));
            Rows.Add(new map_306Row("MapEnermy_62","306","430","-1","1052","10101","10200","100"));
            Rows.Add(new map_306Row("MapEnermy_63","306","460","-1","1033","10201","10300","100"));
            Rows.Add(new map_306Row("MapEnermy_64","306","490","-1","1062","10301","10380","80"));
            Rows.Add(new map_306Row("MapEnermy_65","306","520","-1","1093","10381","10450","70"));
            Rows.Add(new map_306Row("MapEnermy_66","306","550","-1","1072","10451","10650","200"));
            Rows.Add(new map_306Row("MapEnermy_67","306","580","-1","1041","10651","10670","20"));
            Rows.Add(new map_306Row("MapEnermy_68","306","610","-1","1082","10671","10750","80"));
            Rows.Add(new map_306Row("MapEnermy_69","306","640","-1","1102","10751","10950","200"));
            Rows.Add(new map_306Row("MapEnermy_70","306","670","-1","1113","10951","10970","20"));
            Rows.Add(new map_306Row("MapEnermy_71","306","700","-1","1044","10971","10990","20"));
            Rows.Add(new map_306Row("MapEnermy_72","306","730","-1","6001","10991","11190","200"));
            Rows.Add(new map_306Row("MapEnermy_73","306","760","-1","2003","11191","11390","200"));
            Rows.Add(new map_306Row("MapEnermy_74","306","790","-1","4001","11391","11410","20"));
            Rows.Add(new map_306Row("MapEnermy_75","306","820","-1","1133","11411","11540","130"));
            Rows.Add(new map_306Row("MapEnermy_76","306","850","-1","5003","11541","11670","130"));
            Rows.Add(new map_306Row("MapEnermy_77","306","880","-1","1123","11671","11760","90"));
            Rows.Add(new map_306Row("MapEnermy_78","306","890","-1","3001","11761","11830","70"));
            Rows.Add(new map_306Row("MapEnermy_79","306","900","-1","4011","11831","11900","70"));
        }

        /// <summary>
        /// Holder for the lazily created instance. The empty static constructor means the runtime
        /// does not initialize the type early. As a result, the map_306 constructor runs only on
        /// the first read of Instance, and the runtime's type-initialization locking makes it run
        /// once.
        /// </summary>
        class Nestedmap_306
        {
            static Nestedmap_306() {}
            /// <summary>
            /// Created once when Nestedmap_306 is first touched. Because the field is readonly, it
            /// cannot be replaced afterwards.
            /// </summary>
            internal static readonly map_306 instance = new map_306();
        }
        
        /// <summary>
        /// Every call returns the same object. The first call pays the cost of building all 80
        /// rows.
        /// </summary>
        public static map_306 Instance
        {
            get{ return Nestedmap_306.instance;}
        }
        
        /// <summary>
        /// Lookup by row name that returns the interface type; it works the same way as
        /// GetRow(string).
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow row = null;
            try
            {
                // Enum.Parse is case-sensitive here, so "mapenermy_05" fails. It also accepts a
                // numeric string such as "5", which is read as ordinal 5. The parsed ordinal is
                // then used directly as the list index, so "MapEnermy_05" returns Rows[5].
                row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch(System.ArgumentException)
            {
                // Reached for a null, empty or unknown name. It is also reached for a numeric
                // string past 79, because the list's out-of-range exception derives from
                // ArgumentException. In every case, the method logs the error and returns null.
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            
            return row;
        }
        
        /// <summary>
        /// Lookup by enum value, where the ordinal is the list index; for example, MapEnermy_79
        /// reads Rows[79].
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow row = null;
            try
            {
                row = Rows[(int)in_RowID];
            }
            catch(System.Collections.Generic.KeyNotFoundException knf)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + knf.Message);
            }
            return row;
        }
        
        /// <summary>
        /// Typed version of GetGenRow(rowIds). It indexes Rows by the enum's ordinal in the same
        /// way, and returns null only if the handler runs.
        /// </summary>
        public map_306Row GetRow(rowIds in_RowID)
        {
            map_306Row row = null;
            try
            {
                row = (map_306Row)Rows[(int)in_RowID];
            }
            catch(System.Collections.Generic.KeyNotFoundException knf)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + knf.Message);
            }
            return row;
        }
        
        /// <summary>
        /// Typed version of GetGenRow(string) with the same parsing rules. A failed lookup is
        /// logged, and the method returns null instead of throwing.
        /// </summary>
        public map_306Row GetRow (string in_RowString)
        {
            map_306Row row = null;
            try
            {
                // Same steps as the interface overload: parse the name to an ordinal, then index
                // Rows with it. Null, unknown or out-of-range names all end in the
                // ArgumentException handler below.
                row = (map_306Row)Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch(System.ArgumentException)
            {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            
            return row;
        }
        
    }
    
}
