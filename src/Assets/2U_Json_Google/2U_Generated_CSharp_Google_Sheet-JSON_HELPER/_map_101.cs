/*
 * Holds a fixed table of 80 rows, each built from eight strings, and exposes it through one lazily
 * created instance. Callers reach a row by enum value or by the enum member's name. Both lookups
 * turn the name into the enum's underlying number and use it as a list index, so list order, enum
 * order and the name array must stay aligned. A second row type parses seven strings into
 * integers, logging and leaving zero for any that fail. It returns its values as strings by
 * position, by column name, or as one combined text.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Google2u;
using System.Globalization;
using System.Linq;
namespace Google2u {
	/// <summary>
	/// Sealed with a private constructor, so the instance held by the nested class is the only one
	/// that can exist; the GetGenRow overloads hand rows out through the IGoogle2uRow interface,
	/// and the GetRow overloads return the concrete row type.
	/// </summary>
	public sealed class map_101 : IGoogle2uDB {
		//This class implements a Singleton Pattern to ensure only one instance of the database is created and used.
		private class Nestedmap_101
		{
			/// <summary>
			/// The empty static constructor stops the compiler from marking the nested type
			/// beforefieldinit. The instance field is therefore initialized only when Instance is
			/// first read, and the runtime's type-initialization lock makes that happen exactly
			/// once even when several threads read it together.
			/// </summary>
			static Nestedmap_101(){}
			
			internal static readonly map_101 instance = new map_101();
		}
		
		public static map_101 Instance
		{
			get
			{
				// Reading this property is what triggers the nested type's initializer, which runs
				// the constructor that fills Rows.
				return Nestedmap_101.instance;
			}
		}
		
		//enum to help access rows via GetRow(rowIds rowID)
		public enum rowIds
		{
		/// <summary>
		/// Members take the values 0 to 79 in declaration order, and each value is used directly as
		/// the index into Rows. A new member must sit at the same position as its Rows.Add call, or
		/// lookups return a different row.
		/// </summary>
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
		}
		
		
		/// <summary>
		/// Parallel to rowIds, so rowNames[i] is the name of enum value i; it is public and
		/// mutable, and nothing here checks that it stays in step with the enum.
		/// </summary>
		public string[] rowNames = new string[] {"MapEnermy_00","MapEnermy_01","MapEnermy_02","MapEnermy_03","MapEnermy_04","MapEnermy_05","MapEnermy_06","MapEnermy_07","MapEnermy_08","MapEnermy_09","MapEnermy_10","MapEnermy_11","MapEnermy_12","MapEnermy_13","MapEnermy_14","MapEnermy_15","MapEnermy_16","MapEnermy_17","MapEnermy_18","MapEnermy_19","MapEnermy_20","MapEnermy_21","MapEnermy_22","MapEnermy_23","MapEnermy_24","MapEnermy_25","MapEnermy_26","MapEnermy_27","MapEnermy_28","MapEnermy_29","MapEnermy_30","MapEnermy_31","MapEnermy_32","MapEnermy_33","MapEnermy_34","MapEnermy_35","MapEnermy_36","MapEnermy_37","MapEnermy_38","MapEnermy_39","MapEnermy_40","MapEnermy_41","MapEnermy_42","MapEnermy_43","MapEnermy_44","MapEnermy_45","MapEnermy_46","MapEnermy_47","MapEnermy_48","MapEnermy_49","MapEnermy_50","MapEnermy_51","MapEnermy_52","MapEnermy_53","MapEnermy_54","MapEnermy_55","MapEnermy_56","MapEnermy_57","MapEnermy_58","MapEnermy_59","MapEnermy_60","MapEnermy_61","MapEnermy_62","MapEnermy_63","MapEnermy_64","MapEnermy_65","MapEnermy_66","MapEnermy_67","MapEnermy_68","MapEnermy_69","MapEnermy_70","MapEnermy_71","MapEnermy_72","MapEnermy_73","MapEnermy_74","MapEnermy_75","MapEnermy_76","MapEnermy_77","MapEnermy_78","MapEnermy_79"};
		/// <summary>
		/// Filled only by the constructor. Because the list is public, any insert, removal or
		/// reorder shifts the positions that every enum-based lookup relies on.
		/// </summary>
		public List<map_101Row> Rows = new List<map_101Row>();
		/// <summary>
		/// Each call passes the row name, then seven values in the same order as map_101_hellRow's
		/// constructor parameters. In every row the second string is "101" and the fourth is "-1".
		/// The last value equals the size of the inclusive range formed by the sixth and seventh:
		/// MapEnermy_03 gives 1190 - 841 + 1 = 350. Taken together, the ranges cover 1 to 11800
		/// with no gap or overlap.
		/// </summary>
		private map_101(){ 
			Rows.Add (new map_101Row("MapEnermy_00","101","1","-1","1001","1","280","280"));
			Rows.Add (new map_101Row("MapEnermy_01","101","1","-1","1002","281","560","280"));
			Rows.Add (new map_101Row("MapEnermy_02","101","1","-1","1003","561","840","280"));
			Rows.Add (new map_101Row("MapEnermy_03","101","1","-1","1004","841","1190","350"));
			Rows.Add (new map_101Row("MapEnermy_04","101","1","-1","1005","1191","1440","250"));
			Rows.Add (new map_101Row("MapEnermy_05","101","1","-1","1006","1441","1540","100"));
			Rows.Add (new map_101Row("MapEnermy_06","101","1","-1","1007","1541","1690","150"));
			Rows.Add (new map_101Row("MapEnermy_07","101","1","-1","1008","1691","1840","150"));
			Rows.Add (new map_101Row("MapEnermy_08","101","1","-1","1009","1841","2090","250"));
			Rows.Add (new map_101Row("MapEnermy_09","101","1","-1","1010","2091","2240","150"));
			Rows.Add (new map_101Row("MapEnermy_10","101","1","-1","1011","2241","2590","350"));
			Rows.Add (new map_101Row("MapEnermy_11","101","1","-1","1012","2591","2890","300"));
			Rows.Add (new map_101Row("MapEnermy_12","101","1","-1","1013","2891","3190","300"));
			Rows.Add (new map_101Row("MapEnermy_13","101","1","-1","1016","3191","3470","280"));
			Rows.Add (new map_101Row("MapEnermy_14","101","1","-1","1017","3471","3750","280"));
			Rows.Add (new map_101Row("MapEnermy_15","101","1","-1","1018","3751","4030","280"));
			Rows.Add (new map_101Row("MapEnermy_16","101","1","-1","1019","4031","4300","270"));
			Rows.Add (new map_101Row("MapEnermy_17","101","1","-1","1020","4301","4550","250"));
			Rows.Add (new map_101Row("MapEnermy_18","101","1","-1","1021","4551","4650","100"));
			Rows.Add (new map_101Row("MapEnermy_19","101","1","-1","1022","4651","4800","150"));
			Rows.Add (new map_101Row("MapEnermy_20","101","1","-1","1023","4801","4950","150"));
			Rows.Add (new map_101Row("MapEnermy_21","101","1","-1","1024","4951","5200","250"));
			Rows.Add (new map_101Row("MapEnermy_22","101","1","-1","1025","5201","5350","150"));
			Rows.Add (new map_101Row("MapEnermy_23","101","1","-1","1026","5351","5700","350"));
			Rows.Add (new map_101Row("MapEnermy_24","101","1","-1","1027","5701","6000","300"));
			Rows.Add (new map_101Row("MapEnermy_25","101","1","-1","1028","6001","6300","300"));
			Rows.Add (new map_101Row("MapEnermy_26","101","5","-1","1051","6301","6500","200"));
			Rows.Add (new map_101Row("MapEnermy_27","101","5","-1","1032","6501","6600","100"));
			// From here the ranges are not in ascending order by list position. MapEnermy_28
			// covers 6701-6800 and MapEnermy_29 covers 6601-6700, and MapEnermy_30 and _31 are
			// swapped the same way, so code that assumes sorted ranges would misread them.
			Rows.Add (new map_101Row("MapEnermy_28","101","5","-1","1091","6701","6800","100"));
			Rows.Add (new map_101Row("MapEnermy_29","101","10","-1","1063","6601","6700","100"));
			Rows.Add (new map_101Row("MapEnermy_30","101","10","-1","1043","6901","7000","100"));
			Rows.Add (new map_101Row("MapEnermy_31","101","20","-1","1073","6801","6900","100"));
			Rows.Add (new map_101Row("MapEnermy_32","101","20","-1","1081","7001","7100","100"));
			Rows.Add (new map_101Row("MapEnermy_33","101","20","-1","1103","7101","7200","100"));
			Rows.Add (new map_101Row("MapEnermy_34","101","30","-1","1111","7201","7300","100"));
			Rows.Add (new map_101Row("MapEnermy_35","101","30","-1","1046","7301","7400","100"));
			Rows.Add (new map_101Row("MapEnermy_36","101","30","-1","6003","7401","7500","100"));
			Rows.Add (new map_101Row("MapEnermy_37","101","40","-1","2001","7501","7600","100"));
			Rows.Add (new map_101Row("MapEnermy_38","101","50","-1","4003","7601","7700","100"));
			Rows.Add (new map_101Row("MapEnermy_39","101","60","-1","1131","7701","7800","100"));
			Rows.Add (new map_101Row("MapEnermy_40","101","70","-1","5001","7801","7900","100"));
			Rows.Add (new map_101Row("MapEnermy_41","101","80","-1","1121","7901","8000","100"));
			Rows.Add (new map_101Row("MapEnermy_42","101","90","-1","3002","8001","8100","100"));
			Rows.Add (new map_101Row("MapEnermy_43","101","100","-1","4013","8101","8200","100"));
			Rows.Add (new map_101Row("MapEnermy_44","101","120","-1","1053","8201","8300","100"));
			Rows.Add (new map_101Row("MapEnermy_45","101","140","-1","1031","8301","8400","100"));
			Rows.Add (new map_101Row("MapEnermy_46","101","160","-1","1061","8401","8500","100"));
			Rows.Add (new map_101Row("MapEnermy_47","101","180","-1","1092","8501","8600","100"));
			Rows.Add (new map_101Row("MapEnermy_48","101","200","-1","1071","8601","8700","100"));
			Rows.Add (new map_101Row("MapEnermy_49","101","220","-1","1042","8701","8800","100"));
			Rows.Add (new map_101Row("MapEnermy_50","101","240","-1","1083","8801","8900","100"));
			Rows.Add (new map_101Row("MapEnermy_51","101","260","-1","1101","8901","9000","100"));
			Rows.Add (new map_101Row("MapEnermy_52","101","280","-1","1112","9001","9100","100"));
			Rows.Add (new map_101Row("MapEnermy_53","101","300","-1","1045","9101","9200","100"));
			Rows.Add (new map_101Row("MapEnermy_54","101","320","-1","6002","9201","9300","100"));
			Rows.Add (new map_101Row("MapEnermy_55","101","340","-1","2002","9301","9400","100"));
			Rows.Add (new map_101Row("MapEnermy_56","101","360","-1","4002","9401","9500","100"));
			Rows.Add (new map_101Row("MapEnermy_57","101","380","-1","1132","9501","9600","100"));
			Rows.Add (new map_101Row("MapEnermy_58","101","410","-1","5002","9601","9700","100"));
			Rows.Add (new map_101Row("MapEnermy_59","101","440","-1","1122","9701","9800","100"));
			Rows.Add (new map_101Row("MapEnermy_60","101","470","-1","3003","9801","9900","100"));
			Rows.Add (new map_101Row("MapEnermy_61","101","500","-1","4012","9901","10000","100"));
			Rows.Add (new map_101Row("MapEnermy_62","101","530","-1","1052","10001","10100","100"));
			Rows.Add (new map_101Row("MapEnermy_63","101","560","-1","1033","10101","10200","100"));
			Rows.Add (new map_101Row("MapEnermy_64","101","590","-1","1062","10201","10300","100"));
			Rows.Add (new map_101Row("MapEnermy_65","101","620","-1","1093","10301","10400","100"));
			Rows.Add (new map_101Row("MapEnermy_66","101","650","-1","1072","10401","10500","100"));
			Rows.Add (new map_101Row("MapEnermy_67","101","680","-1","1041","10501","10600","100"));
			Rows.Add (new map_101Row("MapEnermy_68","101","710","-1","1082","10601","10700","100"));
			Rows.Add (new map_101Row("MapEnermy_69","101","740","-1","1102","10701","10800","100"));
			Rows.Add (new map_101Row("MapEnermy_70","101","770","-1","1113","10801","10900","100"));
			Rows.Add (new map_101Row("MapEnermy_71","101","800","-1","1044","10901","11000","100"));
			Rows.Add (new map_101Row("MapEnermy_72","101","830","-1","6001","11001","11100","100"));
			Rows.Add (new map_101Row("MapEnermy_73","101","860","-1","2003","11101","11200","100"));
			Rows.Add (new map_101Row("MapEnermy_74","101","890","-1","4001","11201","11300","100"));
			Rows.Add (new map_101Row("MapEnermy_75","101","920","-1","1133","11301","11400","100"));
			Rows.Add (new map_101Row("MapEnermy_76","101","950","-1","5003","11401","11500","100"));
			Rows.Add (new map_101Row("MapEnermy_77","101","980","-1","1123","11501","11600","100"));
			Rows.Add (new map_101Row("MapEnermy_78","101","990","-1","3001","11601","11700","100"));
			Rows.Add (new map_101Row("MapEnermy_79","101","1000","-1","4011","11701","11800","100"));
		}
		
		/// <summary>
		/// Enum.Parse is case-sensitive and also accepts numeric text, so "3" returns MapEnermy_03.
		/// Numeric text past 79, such as "80", parses to an undefined enum value, and the list
		/// indexer then throws ArgumentOutOfRangeException. That exception derives from
		/// ArgumentException and is handled below, as is the ArgumentNullException raised for null
		/// input.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow tempRow = null;
			try 
			{
				tempRow = Rows[(int)((map_101.rowIds)System.Enum.Parse(typeof(map_101.rowIds), in_RowString))];
			}
			catch (System.ArgumentException)
			{
				// Every failure path ends here, so the method logs and returns null instead of
				// throwing; callers must test the result for null.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return tempRow;
		}
		
		/// <summary>
		/// Takes the enum value as the list index with no parsing step, which makes it cheaper than
		/// the string overload for callers that already hold a rowIds value.
		/// </summary>
		public IGoogle2uRow GetGenRow(map_101.rowIds in_RowID)
		{
			IGoogle2uRow tempRow = null;
			try
			{
				tempRow = Rows[(int)in_RowID];
			}
			catch(System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return tempRow;
		}
		
		/// <summary>
		/// Same lookup as the enum GetGenRow, but it returns the concrete row type, so callers can
		/// read its fields without a cast.
		/// </summary>
		public map_101Row GetRow(map_101.rowIds in_RowID)
		{
			map_101Row tempRow = null;
			try
			{
				tempRow = Rows[(int)in_RowID];
			}
			catch(System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return tempRow;
		}
		
		//Easy access to data via string description of rowIDs enumeration
		//Recommend use of this method to not have to explicitly cast when using rowIDs enumeration for access
		public map_101Row GetRow(string in_RowString) 
		{
			// Same parse-and-index path as the string GetGenRow, including acceptance of numeric
			// text and null on any failure, but it returns the concrete row type.
			map_101Row tempRow = null;
			try 
			{
				tempRow = Rows[(int)((map_101.rowIds)System.Enum.Parse(typeof(map_101.rowIds), in_RowString))];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return tempRow;
		} 
	}
    /// <summary>
    /// Row data, default schema - IGoogle2uRow
    /// </summary>
	[System.Serializable]
	public class map_101_hellRow : IGoogle2uRow {
		/// <summary>
		/// The public fields let Unity serialize the row through [System.Serializable]. Their order
		/// matches the constructor parameters and indices 0 to 6 of GetStringDataByIndex.
		/// </summary>
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;
		private static Dictionary<string, int> up = null;
		/// <summary>
		/// Each string is parsed on its own. A failure logs an error and leaves that field at its
		/// default of 0, so construction always completes and one bad cell does not block the
		/// others.
		/// </summary>
		public map_101_hellRow (string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
		{
			int tempInt;
			// NumberStyles.Any with the invariant culture accepts surrounding spaces, group
			// separators and parentheses, so " 1,000 " yields 1000 and "(5)" yields -5. Text
			// beyond the int range fails, is logged, and leaves the field at 0.
			if( int.TryParse( __map_id, NumberStyles.Any , CultureInfo.InvariantCulture, out tempInt) ){
				_map_id = tempInt;
			}else{
				Debug.LogError("Failed To Convert _map_id string: " + __map_id +" to int");	
			}
			if( int.TryParse( __level_min, NumberStyles.Any , CultureInfo.InvariantCulture, out tempInt) ){
				_level_min = tempInt;
			}else{
				Debug.LogError("Failed To Convert _level_min string: " + __level_min +" to int");	
			}
			if( int.TryParse( __level_max, NumberStyles.Any , CultureInfo.InvariantCulture, out tempInt) ){
				_level_max = tempInt;
			}else{
				Debug.LogError("Failed To Convert _level_max string: " + __level_max +" to int");	
			}
			if( int.TryParse( __enermy_id, NumberStyles.Any , CultureInfo.InvariantCulture, out tempInt) ){
				_enermy_id = tempInt;
			}else{
				Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id +" to int");	
			}
			if( int.TryParse( __rate_min, NumberStyles.Any , CultureInfo.InvariantCulture, out tempInt) ){
				_rate_min = tempInt;
			}else{
				Debug.LogError("Failed To Convert _rate_min string: " + __rate_min +" to int");	
			}
			if( int.TryParse( __rate_max, NumberStyles.Any , CultureInfo.InvariantCulture, out tempInt) ){
				_rate_max = tempInt;
			}else{
				Debug.LogError("Failed To Convert _rate_max string: " + __rate_max +" to int");	
			}
			if( int.TryParse( __rate, NumberStyles.Any , CultureInfo.InvariantCulture, out tempInt) ){
				_rate = tempInt;
			}else{
				Debug.LogError("Failed To Convert _rate string: " + __rate +" to int");	
			}
		}
		/// <summary>
		/// Fixed at 7, the number of integer fields, which equals the count of valid indices in
		/// GetStringDataByIndex.
		/// </summary>
		public int Length{
			get {
				return 7;
			}
		}
		
		/// <summary>
		/// A read-only indexer that forwards to GetStringDataByIndex, so row[3] returns the enemy
		/// id as text.
		/// </summary>
		public string this [int i]{
			get {
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Any index outside 0 to 6, including negative ones, matches no case and returns an empty
		/// string instead of throwing. Values are formatted with int.ToString(), which follows the
		/// current culture even though parsing used the invariant culture.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string retString = string.Empty;
			switch(index) 
			{
			case 0:
				retString = _map_id.ToString();
				break;
			case 1:
				retString = _level_min.ToString();
				break;
			case 2:
				retString = _level_max.ToString();
				break;
			case 3:
				retString = _enermy_id.ToString();
				break;
			case 4:
				retString = _rate_min.ToString();
				break;
			case 5:
				retString = _rate_max.ToString();
				break;
			case 6:
				retString = _rate.ToString();
				break;
			}
			return retString;
		}
		
		/// <summary>
		/// Column names must match exactly, with no leading underscore and with the case shown.
		/// "rate" returns the rate, but "Rate" or "_rate" falls through every case and returns an
		/// empty string.
		/// </summary>
		public string GetStringData(string colID){
			string retString = string.Empty;
			switch(colID)
			{
			case "map_id":
				retString = _map_id.ToString();
				break;
			case "level_min":
				retString = _level_min.ToString();
				break;
			case "level_max":
				retString = _level_max.ToString();
				break;
			case "enermy_id":
				retString = _enermy_id.ToString();
				break;
			case "rate_min":
				retString = _rate_min.ToString();
				break;
			case "rate_max":
				retString = _rate_max.ToString();
				break;
			case "rate":
				retString = _rate.ToString();
				break;
			}
			return retString;
		}
		
		//conversion Methods
		public override string ToString ()
		{
			// Appends one "{name : value} " segment per field in declaration order. A row starting
			// with map id 101 and level 1 begins "{map_id : 101} {level_min : 1} ", and the whole
			// string ends with a trailing space.
			string retString = string.Empty; 
			retString += "{map_id : " +  _map_id.ToString() + "} ";
			retString += "{level_min : " +  _level_min.ToString() + "} ";
			retString += "{level_max : " +  _level_max.ToString() + "} ";
			retString += "{enermy_id : " +  _enermy_id.ToString() + "} ";
			retString += "{rate_min : " +  _rate_min.ToString() + "} ";
			retString += "{rate_max : " +  _rate_max.ToString() + "} ";
			retString += "{rate : " +  _rate.ToString() + "} ";
			return retString;
		}
    }
}
