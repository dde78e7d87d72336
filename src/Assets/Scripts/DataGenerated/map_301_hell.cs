/*
 * Holds a fixed, in-memory table of 80 rows, each built from eight string arguments, and hands the
 * rows out by id. The single instance is created on first access to Instance, and its private
 * constructor fills Rows in enum order. The lookup methods then turn a rowIds value, or a string
 * parsed into one, into a list index. Because of this, rowIds, rowNames and the order of the Add
 * calls must stay aligned. When a lookup fails in one of the ways it catches, it logs through
 * Unity and returns null instead of throwing.
 */
using System;
using System.Collections.Generic;
using Google2u;
using UnityEngine;

namespace Google2u
{
/// <summary>
/// The class is sealed and its constructor is private, so the only instance is the one the nested
/// holder class builds.
/// </summary>
public sealed class map_301_hell : IGoogle2uDB
{
    /// <summary>
    /// Each member's implicit value, from 0 to 79, is the index of its row in Rows. Adding or
    /// reordering members without changing the Add calls the same way makes lookups return the
    /// wrong row.
    /// </summary>
    public enum rowIds {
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
MapEnermy_79,
    };
    /// <summary>
    /// Holds the same 80 names as rowIds, in the same order. So rowNames[i] is the text of the
    /// rowIds member with value i, and it is also the first argument of the i-th Add call.
    /// </summary>
    public string[] rowNames = { "MapEnermy_00", "MapEnermy_01", "MapEnermy_02", "MapEnermy_03", "MapEnermy_04", "MapEnermy_05", "MapEnermy_06", "MapEnermy_07", "MapEnermy_08", "MapEnermy_09", "MapEnermy_10", "MapEnermy_11", "MapEnermy_12", "MapEnermy_13", "MapEnermy_14", "MapEnermy_15", "MapEnermy_16", "MapEnermy_17", "MapEnermy_18", "MapEnermy_19", "MapEnermy_20", "MapEnermy_21", "MapEnermy_22", "MapEnermy_23", "MapEnermy_24", "MapEnermy_25", "MapEnermy_26", "MapEnermy_27", "MapEnermy_28", "MapEnermy_29", "MapEnermy_30", "MapEnermy_31", "MapEnermy_32", "MapEnermy_33", "MapEnermy_34", "MapEnermy_35", "MapEnermy_36", "MapEnermy_37", "MapEnermy_38", "MapEnermy_39", "MapEnermy_40", "MapEnermy_41", "MapEnermy_42", "MapEnermy_43", "MapEnermy_44", "MapEnermy_45", "MapEnermy_46", "MapEnermy_47", "MapEnermy_48", "MapEnermy_49", "MapEnermy_50", "MapEnermy_51", "MapEnermy_52", "MapEnermy_53", "MapEnermy_54", "MapEnermy_55", "MapEnermy_56", "MapEnermy_57", "MapEnermy_58", "MapEnermy_59", "MapEnermy_60", "MapEnermy_61", "MapEnermy_62", "MapEnermy_63", "MapEnermy_64", "MapEnermy_65", "MapEnermy_66", "MapEnermy_67", "MapEnermy_68", "MapEnermy_69", "MapEnermy_70", "MapEnermy_71", "MapEnermy_72", "MapEnermy_73", "MapEnermy_74", "MapEnermy_75", "MapEnermy_76", "MapEnermy_77", "MapEnermy_78", "MapEnermy_79" };
    /// <summary>
    /// Filled once by the constructor. The list is public and mutable, so inserting or removing
    /// entries elsewhere shifts every later index away from its rowIds value.
    /// </summary>
    public List<map_301_hellRow> Rows = new List<map_301_hellRow>();
    
    /// <summary>
    /// Holder for the lazily created singleton. Its static field is initialized when this class is
    /// first touched, which happens in the Instance getter.
    /// </summary>
    private class Nestedmap_301_hell
    {
        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit. As a
        /// result, the instance is built on first access to Instance, not at an earlier point the
        /// runtime might choose.
        /// </summary>
        static Nestedmap_301_hell() { }
        internal static readonly map_301_hell instance = new map_301_hell();
    }

    /// <summary>
    /// Returns the same object on every call. The CLR runs the holder's type initializer once, so
    /// the table is built only once.
    /// </summary>
    public static map_301_hell Instance
    {
        get
        {
            return Nestedmap_301_hell.instance;
        }
    }

    /// <summary>
    /// Rows are added in rowIds order, and row i must sit at index i for GetRow and GetGenRow to
    /// return the right row.
    /// </summary>
    private map_301_hell()
    { // Generated database
        
        // The sixth and seventh arguments form contiguous, non-overlapping spans, and the eighth
        // argument equals the span's width. Here the span is 1 to 200, so 200 - 1 + 1 = 200, and
        // the next row starts at 201.
        Rows.Add(new map_301_hellRow("MapEnermy_00","301","1","-1","1001","1","200","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_01","301","1","-1","1002","201","400","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_02","301","1","-1","1003","401","600","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_03","301","1","-1","1004","601","800","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_04","301","1","-1","1005","801","1000","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_05","301","1","-1","1006","1001","1200","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_06","301","1","-1","1007","1201","1400","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_07","301","1","-1","1008","1401","1600","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_08","301","1","-1","1009","1601","1800","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_09","301","1","-1","1010","1801","2000","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_10","301","1","-1","1011","2001","2200","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_11","301","1","-1","1012","2201","2400","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_12","301","1","-1","1013","2401","2600","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_13","301","1","-1","1016","2601","2800","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_14","301","1","-1","1017","2801","3000","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_15","301","1","-1","1018","3001","3200","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_16","301","1","-1","1019","3201","3400","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_17","301","1","-1","1020","3401","3600","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_18","301","1","-1","1021","3601","3800","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_19","301","1","-1","1022","3801","4000","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_20","301","1","-1","1023","4001","4200","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_21","301","1","-1","1024","4201","4400","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_22","301","1","-1","1025","4401","4600","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_23","301","1","-1","1026","4601","4800","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_24","301","1","-1","1027","4801","5000","200"));
        Rows.Add(new map_301_hellRow("MapEnermy_25","301","1","-1","1028","5001","5200","200"));
        // From here on the span width varies, but the rule still holds. The span 5201 to 5300
        // holds 100 values, the eighth argument is 100, and the following row starts at 5301.
        Rows.Add(new map_301_hellRow("MapEnermy_26","301","1","-1","1051","5201","5300","100"));
        Rows.Add(new map_301_hellRow("MapEnermy_27","301","1","-1","1032","5301","5600","300"));
        Rows.Add(new map_301_hellRow("MapEnermy_28","301","1","-1","1063","5601","5900","300"));
        Rows.Add(new map_301_hellRow("MapEnermy_29","301","1","-1","1091","5901","6000","100"));
        Rows.Add(new map_301_hellRow("MapEnermy_30","301","1","-1","1073","6001","6300","300"));
        Rows.Add(new map_301_hellRow("MapEnermy_31","301","1","-1","1043","6301","6400","100"));
        Rows.Add(new map_301_hellRow("MapEnermy_32","301","1","-1","1081","6401","6700","300"));
        Rows.Add(new map_301_hellRow("MapEnermy_33","301","1","-1","1103","6701","7000","300"));
        Rows.Add(new map_301_hellRow("MapEnermy_34","301","1","-1","1111","7001","7300","300"));
        Rows.Add(new map_301_hellRow("MapEnermy_35","301","1","-1","1046","7301","7400","100"));
        Rows.Add(new map_301_hellRow("MapEnermy_36","301","1","-1","6003","7401","7500","100"));
        Rows.Add(new map_301_hellRow("MapEnermy_37","301","1","-1","2001","7501","7600","100"));
        Rows.Add(new map_301_hellRow("MapEnermy_38","301","1","-1","4003","7601","7700","100"));
        Rows.Add(new map_301_hellRow("MapEnermy_39","301","1","-1","1131","7701","8000","300"));
        Rows.Add(new map_301_hellRow("MapEnermy_40","301","1","-1","5001","8001","8100","100"));
        Rows.Add(new map_301_hellRow("MapEnermy_41","301","1","-1","1121","8101","8200","100"));
        Rows.Add(new map_301_hellRow("MapEnermy_42","301","1","-1","3002","8201","8500","300"));
        Rows.Add(new map_301_hellRow("MapEnermy_43","301","1","-1","4013","8501","8800","300"));
        Rows.Add(new map_301_hellRow("MapEnermy_44","301","1","-1","1053","8801","8920","120"));
        Rows.Add(new map_301_hellRow("MapEnermy_45","301","1","-1","1031","8921","9240","320"));
        Rows.Add(new map_301_hellRow("MapEnermy_46","301","1","-1","1061","9241","9560","320"));
        Rows.Add(new map_301_hellRow("MapEnermy_47","301","1","-1","1092","9561","9680","120"));
        Rows.Add(new map_301_hellRow("MapEnermy_48","301","1","-1","1071","9681","10000","320"));
        Rows.Add(new map_301_hellRow("MapEnermy_49","301","1","-1","1042","10001","10120","120"));
        Rows.Add(new map_301_hellRow("MapEnermy_50","301","1","-1","1083","10121","10440","320"));
        Rows.Add(new map_301_hellRow("MapEnermy_51","301","1","-1","1101","10441","10760","320"));
        Rows.Add(new map_301_hellRow("MapEnermy_52","301","1","-1","1112","10761","11080","320"));
        Rows.Add(new map_301_hellRow("MapEnermy_53","301","1","-1","1045","11081","11200","120"));
        // In every row above this one the third argument is "1". From here it rises row by row,
        // 20, 40 and so on, up to 640 in the last row.
        Rows.Add(new map_301_hellRow("MapEnermy_54","301","20","-1","6002","11201","11320","120"));
        Rows.Add(new map_301_hellRow("MapEnermy_55","301","40","-1","2002","11321","11440","120"));
        Rows.Add(new map_301_hellRow("MapEnermy_56","301","60","-1","4002","11441","11560","120"));
        Rows.Add(new map_301_hellRow("MapEnermy_57","301","80","-1","1132","11561","11880","320"));
        Rows.Add(new map_301_hellRow("MapEnermy_58","301","100","-1","5002","11881","12000","120"));
        Rows.Add(new map_301_hellRow("MapEnermy_59","301","120","-1","1122","12001","12120","120"));
        Rows.Add(new map_301_hellRow("MapEnermy_60","301","140","-1","3003","12121","12440","320"));
        Rows.Add(new map_301_hellRow("MapEnermy_61","301","160","-1","4012","12441","12760","320"));
        Rows.Add(new map_301_hellRow("MapEnermy_62","301","180","-1","1052","12761","12910","150"));
        Rows.Add(new map_301_hellRow("MapEnermy_63","301","200","-1","1033","12911","13260","350"));
        Rows.Add(new map_301_hellRow("MapEnermy_64","301","220","-1","1062","13261","13610","350"));
        Rows.Add(new map_301_hellRow("MapEnermy_65","301","240","-1","1093","13611","13760","150"));
        Rows.Add(new map_301_hellRow("MapEnermy_66","301","260","-1","1072","13761","14110","350"));
        Rows.Add(new map_301_hellRow("MapEnermy_67","301","280","-1","1041","14111","14260","150"));
        Rows.Add(new map_301_hellRow("MapEnermy_68","301","310","-1","1082","14261","14610","350"));
        Rows.Add(new map_301_hellRow("MapEnermy_69","301","340","-1","1102","14611","14960","350"));
        Rows.Add(new map_301_hellRow("MapEnermy_70","301","370","-1","1113","14961","15310","350"));
        Rows.Add(new map_301_hellRow("MapEnermy_71","301","400","-1","1044","15311","15460","150"));
        Rows.Add(new map_301_hellRow("MapEnermy_72","301","430","-1","6001","15461","15610","150"));
        Rows.Add(new map_301_hellRow("MapEnermy_73","301","460","-1","2003","15611","15760","150"));
        Rows.Add(new map_301_hellRow("MapEnermy_74","301","490","-1","4001","15761","15910","150"));
        Rows.Add(new map_301_hellRow("MapEnermy_75","301","520","-1","1133","15911","16260","350"));
        Rows.Add(new map_301_hellRow("MapEnermy_76","301","550","-1","5003","16261","16410","150"));
        Rows.Add(new map_301_hellRow("MapEnermy_77","301","580","-1","1123","16411","16560","150"));
        Rows.Add(new map_301_hellRow("MapEnermy_78","301","610","-1","3001","16561","16910","350"));
        // The last span ends at 17260, so the sixth and seventh arguments of all 80 rows together
        // cover 1 to 17260 with no gaps.
        Rows.Add(new map_301_hellRow("MapEnermy_79","301","640","-1","4011","16911","17260","350"));
    }

    /// <summary>
    /// Enum.Parse here is case-sensitive. It accepts either a member name such as "MapEnermy_05",
    /// which gives Rows[5], or a numeric string such as "5". Several bad inputs raise exceptions
    /// derived from ArgumentException: a null string, an unknown name, or a number outside 0 to 79
    /// (the last via the list indexer). The catch logs each of these with the same message and the
    /// method returns null.
    /// </summary>
    public IGoogle2uRow GetGenRow(String in_RowString)
    {
        IGoogle2uRow rowToReturn = null;

        try
        {
            // Parsing and indexing happen in one expression, so both kinds of failure reach the
            // single catch below.
            rowToReturn = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
        }
        catch (ArgumentException)
        {
            Debug.LogError(string.Concat(in_RowString, " is not a member of the rowIds enumeration."));
        }
        return rowToReturn;
    }

    /// <summary>
    /// Does the same lookup as the string overload, without parsing, and returns the row as the
    /// IGoogle2uRow interface type.
    /// </summary>
    public IGoogle2uRow GetGenRow(rowIds in_RowID)
    {
        IGoogle2uRow rowToReturn = null;

        try
        {
            // The enum value is cast straight to an index, so MapEnermy_79 maps to Rows[79], which
            // is the last Add call.
            rowToReturn = Rows[(int)in_RowID];
        }
        catch (System.Collections.Generic.KeyNotFoundException i_e)
        {
            Debug.LogError(string.Concat(in_RowID, " not found: ", i_e.Message));
        }
        return rowToReturn;
    }

    /// <summary>
    /// Typed counterpart of GetGenRow(rowIds). It uses the same index but returns map_301_hellRow,
    /// so callers need no cast.
    /// </summary>
    public map_301_hellRow GetRow(rowIds in_RowID)
    {
        map_301_hellRow rowToReturn = null;

        try
        {
            rowToReturn = Rows[(int)in_RowID];
        }
        catch (System.Collections.Generic.KeyNotFoundException i_e)
        {
            Debug.LogError(string.Concat(in_RowID, " not found: ", i_e.Message));
        }
        return rowToReturn;
    }

    /// <summary>
    /// Typed counterpart of GetGenRow(string). It parses the same way and returns null on the same
    /// failures.
    /// </summary>
    public map_301_hellRow GetRow(String in_RowString)
    {
        map_301_hellRow rowToReturn = null;

        try
        {
            rowToReturn = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
        }
        catch (ArgumentException)
        {
            Debug.LogError(string.Concat(in_RowString, " is not a member of the rowIds enumeration."));
        }
        return rowToReturn;
    }
}   // class
}   // namespace
