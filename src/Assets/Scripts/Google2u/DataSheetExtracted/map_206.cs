/*
 * Holds a fixed table of 80 rows built in code, plus a row type that parses and exposes seven
 * integer columns. map_206 is a lazily created singleton. Its private constructor fills Rows in
 * rowIds order, so an enum value, or a name parsed into one, serves directly as a list index.
 * GetRow and GetGenRow resolve a row that way and log through Unity on a name that is not in the
 * enum. map_206_hellRow turns seven numeric strings into int fields and reads them back as strings
 * by position, by column name, or as one formatted line.
 */
namespace Google2u
{

	/// <summary>
	/// The constructor is private, so Instance is the only way to get a table, and every caller
	/// shares the same Rows list.
	/// </summary>
	public sealed class map_206 : IGoogle2uDB
	{
		/// <summary>
		/// Each entry is spelled exactly like the rowIds member at the same position; the string
		/// lookups below go through the enum, not through this array.
		/// </summary>
		public string[] rowNames = {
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
		/// The first member is pinned to 0 and the rest count up, so MapEnermy_NN has the value NN
		/// (for example MapEnermy_39 is 39). That value is used directly as an index into Rows, so
		/// inserting or reordering members shifts every lookup.
		/// </summary>
		public enum rowIds
		{
			MapEnermy_00 = 0,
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
		/// Public and mutable: the index-by-enum lookups only stay correct while the list keeps
		/// exactly the constructor's order.
		/// </summary>
		public System.Collections.Generic.List<map_206Row> Rows = new System.Collections.Generic.List<map_206Row>();
		/// <summary>
		/// Reading this property first triggers Nestedmap_206's type initializer, which builds the
		/// single table; later reads return the same object.
		/// </summary>
		public static map_206 Instance { get { return Nestedmap_206.instance; } }

		/// <summary>
		/// The holder class delays building the table until Instance is first read, and the
		/// runtime's type-initialization lock makes that creation happen once even with concurrent
		/// callers.
		/// </summary>
		private class Nestedmap_206
		{
			/// <summary>
			/// An explicit static constructor keeps the runtime from running the field initializer
			/// early (no beforefieldinit), so creation waits for the first access.
			/// </summary>
			static Nestedmap_206() { }
			internal static readonly map_206 instance = new map_206();
		}

		/// <summary>
		/// The Nth Add must be the row named by rowIds member N, because lookups index Rows by the
		/// enum value. Each row receives its name followed by seven numeric strings.
		/// </summary>
		private map_206()
		{
			// In every row the sixth and seventh numbers bound a span and the eighth is its width.
			// Here the span is 1..500, and 500 - 1 + 1 = 500.
			Rows.Add (new map_206Row("MapEnermy_00","206","1","-1","1001","1","500","500"));
			Rows.Add (new map_206Row("MapEnermy_01","206","1","-1","1002","501","1000","500"));
			Rows.Add (new map_206Row("MapEnermy_02","206","1","-1","1003","1001","1500","500"));
			Rows.Add (new map_206Row("MapEnermy_03","206","1","-1","1004","1501","2000","500"));
			Rows.Add (new map_206Row("MapEnermy_04","206","1","-1","1005","2001","2500","500"));
			Rows.Add (new map_206Row("MapEnermy_05","206","1","-1","1006","2501","3000","500"));
			Rows.Add (new map_206Row("MapEnermy_06","206","1","-1","1007","3001","3500","500"));
			Rows.Add (new map_206Row("MapEnermy_07","206","1","-1","1008","3501","4000","500"));
			Rows.Add (new map_206Row("MapEnermy_08","206","1","-1","1009","4001","4500","500"));
			Rows.Add (new map_206Row("MapEnermy_09","206","1","-1","1010","4501","5000","500"));
			Rows.Add (new map_206Row("MapEnermy_10","206","1","-1","1011","5001","5500","500"));
			Rows.Add (new map_206Row("MapEnermy_11","206","1","-1","1012","5501","6000","500"));
			Rows.Add (new map_206Row("MapEnermy_12","206","1","-1","1013","6001","6500","500"));
			Rows.Add (new map_206Row("MapEnermy_13","206","1","-1","1016","6501","7000","500"));
			Rows.Add (new map_206Row("MapEnermy_14","206","1","-1","1017","7001","7500","500"));
			Rows.Add (new map_206Row("MapEnermy_15","206","1","-1","1018","7501","8000","500"));
			Rows.Add (new map_206Row("MapEnermy_16","206","1","-1","1019","8001","8500","500"));
			Rows.Add (new map_206Row("MapEnermy_17","206","1","-1","1020","8501","9000","500"));
			Rows.Add (new map_206Row("MapEnermy_18","206","1","-1","1021","9001","9500","500"));
			Rows.Add (new map_206Row("MapEnermy_19","206","1","-1","1022","9501","10000","500"));
			Rows.Add (new map_206Row("MapEnermy_20","206","1","-1","1023","10001","10500","500"));
			Rows.Add (new map_206Row("MapEnermy_21","206","1","-1","1024","10501","11000","500"));
			Rows.Add (new map_206Row("MapEnermy_22","206","1","-1","1025","11001","11500","500"));
			Rows.Add (new map_206Row("MapEnermy_23","206","1","-1","1026","11501","12000","500"));
			Rows.Add (new map_206Row("MapEnermy_24","206","1","-1","1027","12001","12500","500"));
			Rows.Add (new map_206Row("MapEnermy_25","206","1","-1","1028","12501","13000","500"));
			// From here the widths vary. This row covers 13001..13100, so its width is 100. Each
			// span starts one past the previous end (13000 + 1), and the spans run without gaps up
			// to 18600.
			Rows.Add (new map_206Row("MapEnermy_26","206","1","-1","1051","13001","13100","100"));
			Rows.Add (new map_206Row("MapEnermy_27","206","1","-1","1032","13101","13150","50"));
			Rows.Add (new map_206Row("MapEnermy_28","206","1","-1","1063","13151","13200","50"));
			Rows.Add (new map_206Row("MapEnermy_29","206","1","-1","1091","13201","13400","200"));
			Rows.Add (new map_206Row("MapEnermy_30","206","1","-1","1073","13401","13450","50"));
			Rows.Add (new map_206Row("MapEnermy_31","206","1","-1","1043","13451","13600","150"));
			Rows.Add (new map_206Row("MapEnermy_32","206","1","-1","1081","13601","13650","50"));
			Rows.Add (new map_206Row("MapEnermy_33","206","1","-1","1103","13651","13750","100"));
			Rows.Add (new map_206Row("MapEnermy_34","206","1","-1","1111","13751","13800","50"));
			Rows.Add (new map_206Row("MapEnermy_35","206","1","-1","1046","13801","13950","150"));
			Rows.Add (new map_206Row("MapEnermy_36","206","1","-1","6003","13951","14150","200"));
			Rows.Add (new map_206Row("MapEnermy_37","206","1","-1","2001","14151","14250","100"));
			Rows.Add (new map_206Row("MapEnermy_38","206","1","-1","4003","14251","14350","100"));
			// The third value, 1 in all earlier rows, starts rising here (10, 20, 30, …) and
			// reaches 950 on the last row; the fourth value stays -1 throughout.
			Rows.Add (new map_206Row("MapEnermy_39","206","10","-1","1131","14351","14450","100"));
			Rows.Add (new map_206Row("MapEnermy_40","206","20","-1","5001","14451","14650","200"));
			Rows.Add (new map_206Row("MapEnermy_41","206","30","-1","1121","14651","14750","100"));
			Rows.Add (new map_206Row("MapEnermy_42","206","40","-1","3002","14751","14800","50"));
			Rows.Add (new map_206Row("MapEnermy_43","206","50","-1","4013","14801","14850","50"));
			Rows.Add (new map_206Row("MapEnermy_44","206","70","-1","1053","14851","14950","100"));
			Rows.Add (new map_206Row("MapEnermy_45","206","90","-1","1031","14951","15000","50"));
			Rows.Add (new map_206Row("MapEnermy_46","206","110","-1","1061","15001","15050","50"));
			Rows.Add (new map_206Row("MapEnermy_47","206","130","-1","1092","15051","15250","200"));
			Rows.Add (new map_206Row("MapEnermy_48","206","150","-1","1071","15251","15350","100"));
			Rows.Add (new map_206Row("MapEnermy_49","206","170","-1","1042","15351","15500","150"));
			Rows.Add (new map_206Row("MapEnermy_50","206","190","-1","1083","15501","15550","50"));
			Rows.Add (new map_206Row("MapEnermy_51","206","210","-1","1101","15551","15650","100"));
			Rows.Add (new map_206Row("MapEnermy_52","206","230","-1","1112","15651","15700","50"));
			Rows.Add (new map_206Row("MapEnermy_53","206","250","-1","1045","15701","15850","150"));
			Rows.Add (new map_206Row("MapEnermy_54","206","270","-1","6002","15851","16050","200"));
			Rows.Add (new map_206Row("MapEnermy_55","206","290","-1","2002","16051","16150","100"));
			Rows.Add (new map_206Row("MapEnermy_56","206","310","-1","4002","16151","16250","100"));
			Rows.Add (new map_206Row("MapEnermy_57","206","330","-1","1132","16251","16350","100"));
			Rows.Add (new map_206Row("MapEnermy_58","206","360","-1","5002","16351","16550","200"));
			Rows.Add (new map_206Row("MapEnermy_59","206","390","-1","1122","16551","16650","100"));
			Rows.Add (new map_206Row("MapEnermy_60","206","420","-1","3003","16651","16700","50"));
			Rows.Add (new map_206Row("MapEnermy_61","206","450","-1","4012","16701","16750","50"));
			Rows.Add (new map_206Row("MapEnermy_62","206","480","-1","1052","16751","16850","100"));
			Rows.Add (new map_206Row("MapEnermy_63","206","510","-1","1033","16851","16900","50"));
			Rows.Add (new map_206Row("MapEnermy_64","206","540","-1","1062","16901","16950","50"));
			Rows.Add (new map_206Row("MapEnermy_65","206","570","-1","1093","16951","17150","200"));
			Rows.Add (new map_206Row("MapEnermy_66","206","600","-1","1072","17151","17200","50"));
			Rows.Add (new map_206Row("MapEnermy_67","206","630","-1","1041","17201","17350","150"));
			Rows.Add (new map_206Row("MapEnermy_68","206","660","-1","1082","17351","17400","50"));
			Rows.Add (new map_206Row("MapEnermy_69","206","690","-1","1102","17401","17500","100"));
			Rows.Add (new map_206Row("MapEnermy_70","206","720","-1","1113","17501","17550","50"));
			Rows.Add (new map_206Row("MapEnermy_71","206","750","-1","1044","17551","17700","150"));
			Rows.Add (new map_206Row("MapEnermy_72","206","780","-1","6001","17701","17900","200"));
			Rows.Add (new map_206Row("MapEnermy_73","206","810","-1","2003","17901","18000","100"));
			Rows.Add (new map_206Row("MapEnermy_74","206","840","-1","4001","18001","18100","100"));
			Rows.Add (new map_206Row("MapEnermy_75","206","870","-1","1133","18101","18200","100"));
			Rows.Add (new map_206Row("MapEnermy_76","206","900","-1","5003","18201","18400","200"));
			Rows.Add (new map_206Row("MapEnermy_77","206","930","-1","1123","18401","18500","100"));
			Rows.Add (new map_206Row("MapEnermy_78","206","940","-1","3001","18501","18550","50"));
			// Last row: its span 18551..18600 (width 50) closes the table at 18600, and rowIds'
			// last value 79 matches this index.
			Rows.Add (new map_206Row("MapEnermy_79","206","950","-1","4011","18551","18600","50"));
		}

		/// <summary>
		/// Looks up a row by its enum member name, returning it through the interface type, or null
		/// after logging when parsing fails.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow row = null;
			try
			{
				// Enum.Parse is case-sensitive and throws ArgumentException for an unknown name. A
				// null string raises ArgumentNullException, which derives from ArgumentException
				// and is therefore caught. Enum.Parse also accepts a numeric string such as "5",
				// which gives rowIds value 5 and so Rows[5].
				row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				UnityEngine.Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;

		}

		/// <summary>
		/// Same lookup as the string overload, but the caller already holds a typed enum value, so
		/// no parsing happens.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow row = null;
			try
			{
				// The enum's integer value is the list position; for example, MapEnermy_26 reads
				// Rows[26].
				row = Rows[(int)in_RowID];

			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError (in_RowID + " not found: " + e.Message);

			}
			return row;

		}


		/// <summary>
		/// Typed counterpart of GetGenRow(rowIds): it returns the concrete row class, so callers
		/// need no cast.
		/// </summary>
		public map_206Row GetRow(rowIds in_RowID)
		{
			map_206Row row = null;
			try
			{
				row = Rows[(int)in_RowID];

			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError (in_RowID + " not found: " + e.Message);

			}
			return row;
		}
			
		/// <summary>
		/// Typed counterpart of GetGenRow(string), using the same Enum.Parse rules and logging the
		/// same error.
		/// </summary>
		public map_206Row GetRow(string in_RowString)
		{
			map_206Row row = null;
			try
			{
				row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				UnityEngine.Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}
		
		
		
	}

	/// <summary>
	/// One row with seven integer columns. The Serializable attribute lets its public fields be
	/// serialized; each column is set from a string in the constructor and read back as text
	/// through the accessors below.
	/// </summary>
	[System.Serializable]
	public class map_206_hellRow : IGoogle2uRow {
		
		/// <summary>
		/// All seven fields keep their default of 0 when their string fails to parse, because the
		/// constructor only assigns on success.
		/// </summary>
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;

		
		/// <summary>
		/// The first parameter takes no part in any assignment here. The seven remaining strings
		/// map, in order, to the seven fields.
		/// </summary>
		public map_206_hellRow(string __G2U_ID,  string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate){
			
			int i_map_id;
			// NumberStyles.Any with the invariant culture accepts surrounding whitespace, a
			// leading sign (so "-1" gives -1), thousands separators and a decimal point, but only
			// when the fractional digits are zero. The invariant culture keeps parsing independent
			// of the device's locale.
			if( int.TryParse(__map_id, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i_map_id ) ){
				_map_id = i_map_id;
			}else{
				// A failed parse logs through Unity and leaves the field at 0. Construction
				// continues, so one bad column does not stop the others from being set.
				UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			
			
			int i_level_min;
			if( int.TryParse(__level_min, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i_level_min ) ){
				_level_min = i_level_min;
			}else{
				UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
			}
			
			
			int i_level_max;
			if( int.TryParse(__level_max, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i_level_max ) ){
				_level_max = i_level_max;
			}else{
				UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
			}
			
			
			int i_enermy_id;
			if( int.TryParse(__enermy_id, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i_enermy_id ) ){
				_enermy_id = i_enermy_id;
			}else{
				UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
			}
			
			
			int i_rate_min;
			if( int.TryParse(__rate_min, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i_rate_min ) ){
				_rate_min = i_rate_min;
			}else{
				UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			
			
			int i_rate_max;
			if( int.TryParse(__rate_max, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i_rate_max ) ){
				_rate_max = i_rate_max;
			}else{
				UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			
			
			int i_rate;
			if( int.TryParse(__rate, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out i_rate ) ){
				_rate = i_rate;
			}else{
				UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
			}
			
		}

		//Array accessor methods
		public int Length {get {return 7;}}
		/// <summary>
		/// Positional access that forwards to GetStringDataByIndex, so it returns an empty string
		/// instead of throwing for an index outside 0..6.
		/// </summary>
		public string this[int i] { get { return GetStringDataByIndex(i); } }
		
		/// <summary>
		/// Order matches the constructor parameters and ToString: 0 is map_id and 6 is rate. The
		/// hard-coded Length of 7 must stay in step with the number of cases here.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string data = string.Empty;
			// No default case, so any index outside 0..6 falls through and the method returns the
			// empty string set above.
			switch (index)
			{
			   
				case 0:
					data = _map_id.ToString();
					break;
			   
				case 1:
					data = _level_min.ToString();
					break;
			   
				case 2:
					data = _level_max.ToString();
					break;
			   
				case 3:
					data = _enermy_id.ToString();
					break;
			   
				case 4:
					data = _rate_min.ToString();
					break;
			   
				case 5:
					data = _rate_max.ToString();
					break;
			   
				case 6:
					data = _rate.ToString();
					break;

			}
			
			return data;
		}
		/// <summary>
		/// Column names are matched exactly and case-sensitively, without the field's leading
		/// underscore (for example "rate_max"). An unknown name returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string data = string.Empty;
			switch (colID)
			{
			   
				case "map_id":
					data = _map_id.ToString();
					break;
			   
				case "level_min":
					data = _level_min.ToString();
					break;
			   
				case "level_max":
					data = _level_max.ToString();
					break;
			   
				case "enermy_id":
					data = _enermy_id.ToString();
					break;
			   
				case "rate_min":
					data = _rate_min.ToString();
					break;
			   
				case "rate_max":
					data = _rate_max.ToString();
					break;
			   
				case "rate":
					data = _rate.ToString();
					break;

			}
			
			return data;
		}
		
		/// <summary>
		/// Builds one line of "{name : value} " groups in column order, each followed by a space. A
		/// row built from "206","1","-1",… starts "{map_id : 206} {level_min : 1} {level_max : -1}
		/// ".
		/// </summary>
		public override string ToString(){
			
			string outString = string.Empty;
			
			// The values are formatted with int.ToString() and so use the current culture, while
			// the constructor parsed them with the invariant culture.
			outString += "{map_id : " + _map_id.ToString() + "} ";
			outString += "{level_min : " + _level_min.ToString() + "} ";
			outString += "{level_max : " + _level_max.ToString() + "} ";
			outString += "{enermy_id : " + _enermy_id.ToString() + "} ";
			outString += "{rate_min : " + _rate_min.ToString() + "} ";
			outString += "{rate_max : " + _rate_max.ToString() + "} ";
			outString += "{rate : " + _rate.ToString() + "} ";

			return outString;
		}
		
	}
	
}
