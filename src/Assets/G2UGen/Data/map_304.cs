/*
 * Holds one fixed table of 80 rows for map 304 and hands them out by row name or by enum id, next
 * to a row class that turns the same text columns into integers. The private constructor of
 * map_304 fills Rows in a set order, and the rowIds enum, the rowNames array and the list index
 * all line up, so a row is found by casting its rowIds value to an int index. One shared instance
 * is created through the nested class's static field and is reached only through Instance.
 * map_304_hellRow parses each text column into an int field once, in its constructor, and reads
 * the fields back as strings by position, by column name or as one line of text.
 */
namespace Google2u {
	using System;
	using System.Globalization;
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// The constructor is private, so the only instance is the one exposed by Instance; Rows and
	/// rowNames are public and mutable, so any caller that reorders or removes rows breaks the
	/// index lookup in every GetRow and GetGenRow overload.
	/// </summary>
	public sealed class map_304 : IGoogle2uDB
	{
		// Fields
		public string[] rowNames = new string[] { "MapEnermy_00","MapEnermy_01","MapEnermy_02","MapEnermy_03","MapEnermy_04","MapEnermy_05","MapEnermy_06","MapEnermy_07","MapEnermy_08","MapEnermy_09","MapEnermy_10","MapEnermy_11","MapEnermy_12","MapEnermy_13","MapEnermy_14","MapEnermy_15","MapEnermy_16","MapEnermy_17","MapEnermy_18","MapEnermy_19","MapEnermy_20","MapEnermy_21","MapEnermy_22","MapEnermy_23","MapEnermy_24","MapEnermy_25","MapEnermy_26","MapEnermy_27","MapEnermy_28","MapEnermy_29","MapEnermy_30","MapEnermy_31","MapEnermy_32","MapEnermy_33","MapEnermy_34","MapEnermy_35","MapEnermy_36","MapEnermy_37","MapEnermy_38","MapEnermy_39","MapEnermy_40","MapEnermy_41","MapEnermy_42","MapEnermy_43","MapEnermy_44","MapEnermy_45","MapEnermy_46","MapEnermy_47","MapEnermy_48","MapEnermy_49","MapEnermy_50","MapEnermy_51","MapEnermy_52","MapEnermy_53","MapEnermy_54","MapEnermy_55","MapEnermy_56","MapEnermy_57","MapEnermy_58","MapEnermy_59","MapEnermy_60","MapEnermy_61","MapEnermy_62","MapEnermy_63","MapEnermy_64","MapEnermy_65","MapEnermy_66","MapEnermy_67","MapEnermy_68","MapEnermy_69","MapEnermy_70","MapEnermy_71","MapEnermy_72","MapEnermy_73","MapEnermy_74","MapEnermy_75","MapEnermy_76","MapEnermy_77","MapEnermy_78","MapEnermy_79" };
		/// <summary>
		/// Filled once by the constructor; position N must hold the row whose id is rowIds value N,
		/// since lookups index this list directly and never compare names.
		/// </summary>
		public List<map_304Row> Rows = new List<map_304Row>();

		/// <summary>
		/// Holds the single map_304 so that it is built by this class's static initializer, no
		/// later than the first read of Instance, and then shared by every caller.
		/// </summary>
		private class Nestedmap_304
        {
			/// <summary>
			/// Being static readonly, this field is assigned once per type load and can't be
			/// replaced later.
			/// </summary>
			internal static readonly map_304 instance = new map_304();
			
			public Nestedmap_304()
            {
            }
        }

		/// <summary>
		/// Each Rows.Add passes the row name first and then the seven columns in the order of the
		/// header comment below, all as strings that the row constructor converts.
		/// </summary>
		private map_304()
		{

			// Row Data
			// "!ROWID" ,  "map_id" ,  "level_min" ,  "level_max" ,  "enermy_id" ,  "rate_min" ,  "rate_max" ,  "rate" ,  __G2U_ID
			// ------------------------------------
			Rows.Add(new map_304Row("MapEnermy_00" , "304" , "1" , "-1" , "1001" , "1" , "100" , "100"));
			Rows.Add(new map_304Row("MapEnermy_01" , "304" , "1" , "-1" , "1002" , "101" , "200" , "100"));
			Rows.Add(new map_304Row("MapEnermy_02" , "304" , "1" , "-1" , "1003" , "201" , "300" , "100"));
			// In these rows each rate equals rate_max minus rate_min plus one, and each rate_min
			// is one past the previous row's rate_max; for MapEnermy_03, 950 - 301 + 1 = 650, and
			// it starts at 301 because MapEnermy_02 ends at 300.
			Rows.Add(new map_304Row("MapEnermy_03" , "304" , "1" , "-1" , "1004" , "301" , "950" , "650"));
			Rows.Add(new map_304Row("MapEnermy_04" , "304" , "1" , "-1" , "1005" , "951" , "1300" , "350"));
			Rows.Add(new map_304Row("MapEnermy_05" , "304" , "1" , "-1" , "1006" , "1301" , "1350" , "50"));
			Rows.Add(new map_304Row("MapEnermy_06" , "304" , "1" , "-1" , "1007" , "1351" , "1500" , "150"));
			Rows.Add(new map_304Row("MapEnermy_07" , "304" , "1" , "-1" , "1008" , "1501" , "1650" , "150"));
			Rows.Add(new map_304Row("MapEnermy_08" , "304" , "1" , "-1" , "1009" , "1651" , "1700" , "50"));
			Rows.Add(new map_304Row("MapEnermy_09" , "304" , "1" , "-1" , "1010" , "1701" , "1900" , "200"));
			Rows.Add(new map_304Row("MapEnermy_10" , "304" , "1" , "-1" , "1011" , "1901" , "2100" , "200"));
			Rows.Add(new map_304Row("MapEnermy_11" , "304" , "1" , "-1" , "1012" , "2101" , "2750" , "650"));
			Rows.Add(new map_304Row("MapEnermy_12" , "304" , "1" , "-1" , "1013" , "2751" , "3400" , "650"));
			Rows.Add(new map_304Row("MapEnermy_13" , "304" , "1" , "-1" , "1016" , "3401" , "3500" , "100"));
			Rows.Add(new map_304Row("MapEnermy_14" , "304" , "1" , "-1" , "1017" , "3501" , "3600" , "100"));
			Rows.Add(new map_304Row("MapEnermy_15" , "304" , "1" , "-1" , "1018" , "3601" , "3700" , "100"));
			Rows.Add(new map_304Row("MapEnermy_16" , "304" , "1" , "-1" , "1019" , "3701" , "4150" , "450"));
			Rows.Add(new map_304Row("MapEnermy_17" , "304" , "1" , "-1" , "1020" , "4151" , "4500" , "350"));
			Rows.Add(new map_304Row("MapEnermy_18" , "304" , "1" , "-1" , "1021" , "4501" , "4550" , "50"));
			Rows.Add(new map_304Row("MapEnermy_19" , "304" , "1" , "-1" , "1022" , "4551" , "4650" , "100"));
			Rows.Add(new map_304Row("MapEnermy_20" , "304" , "1" , "-1" , "1023" , "4651" , "4750" , "100"));
			Rows.Add(new map_304Row("MapEnermy_21" , "304" , "1" , "-1" , "1024" , "4751" , "4800" , "50"));
			Rows.Add(new map_304Row("MapEnermy_22" , "304" , "1" , "-1" , "1025" , "4801" , "5000" , "200"));
			Rows.Add(new map_304Row("MapEnermy_23" , "304" , "1" , "-1" , "1026" , "5001" , "5200" , "200"));
			Rows.Add(new map_304Row("MapEnermy_24" , "304" , "1" , "-1" , "1027" , "5201" , "5850" , "650"));
			Rows.Add(new map_304Row("MapEnermy_25" , "304" , "1" , "-1" , "1028" , "5851" , "6500" , "650"));
			Rows.Add(new map_304Row("MapEnermy_26" , "304" , "1" , "-1" , "1051" , "6501" , "6700" , "200"));
			Rows.Add(new map_304Row("MapEnermy_27" , "304" , "1" , "-1" , "1032" , "6701" , "6840" , "140"));
			Rows.Add(new map_304Row("MapEnermy_28" , "304" , "1" , "-1" , "1063" , "6841" , "6960" , "120"));
			Rows.Add(new map_304Row("MapEnermy_29" , "304" , "1" , "-1" , "1091" , "6961" , "7060" , "100"));
			Rows.Add(new map_304Row("MapEnermy_30" , "304" , "1" , "-1" , "1073" , "7061" , "7160" , "100"));
			Rows.Add(new map_304Row("MapEnermy_31" , "304" , "1" , "-1" , "1043" , "7161" , "7260" , "100"));
			Rows.Add(new map_304Row("MapEnermy_32" , "304" , "1" , "-1" , "1081" , "7261" , "7380" , "120"));
			Rows.Add(new map_304Row("MapEnermy_33" , "304" , "1" , "-1" , "1103" , "7381" , "7430" , "50"));
			Rows.Add(new map_304Row("MapEnermy_34" , "304" , "1" , "-1" , "1111" , "7431" , "7450" , "20"));
			Rows.Add(new map_304Row("MapEnermy_35" , "304" , "1" , "-1" , "1046" , "7451" , "7550" , "100"));
			Rows.Add(new map_304Row("MapEnermy_36" , "304" , "1" , "-1" , "6003" , "7551" , "7670" , "120"));
			Rows.Add(new map_304Row("MapEnermy_37" , "304" , "1" , "-1" , "2001" , "7671" , "7750" , "80"));
			Rows.Add(new map_304Row("MapEnermy_38" , "304" , "1" , "-1" , "4003" , "7751" , "7800" , "50"));
			Rows.Add(new map_304Row("MapEnermy_39" , "304" , "1" , "-1" , "1131" , "7801" , "7930" , "130"));
			Rows.Add(new map_304Row("MapEnermy_40" , "304" , "1" , "-1" , "5001" , "7931" , "8060" , "130"));
			Rows.Add(new map_304Row("MapEnermy_41" , "304" , "1" , "-1" , "1121" , "8061" , "8140" , "80"));
			Rows.Add(new map_304Row("MapEnermy_42" , "304" , "1" , "-1" , "3002" , "8141" , "8220" , "80"));
			Rows.Add(new map_304Row("MapEnermy_43" , "304" , "1" , "-1" , "4013" , "8221" , "8300" , "80"));
			// Rows from MapEnermy_44 on raise level_min in steps of 20, then of 30 from
			// MapEnermy_57 to MapEnermy_58, while level_max stays -1 as in the earlier rows.
			Rows.Add(new map_304Row("MapEnermy_44" , "304" , "20" , "-1" , "1053" , "8301" , "8500" , "200"));
			Rows.Add(new map_304Row("MapEnermy_45" , "304" , "40" , "-1" , "1031" , "8501" , "8640" , "140"));
			Rows.Add(new map_304Row("MapEnermy_46" , "304" , "60" , "-1" , "1061" , "8641" , "8760" , "120"));
			Rows.Add(new map_304Row("MapEnermy_47" , "304" , "80" , "-1" , "1092" , "8761" , "8860" , "100"));
			Rows.Add(new map_304Row("MapEnermy_48" , "304" , "100" , "-1" , "1071" , "8861" , "8960" , "100"));
			Rows.Add(new map_304Row("MapEnermy_49" , "304" , "120" , "-1" , "1042" , "8961" , "9060" , "100"));
			Rows.Add(new map_304Row("MapEnermy_50" , "304" , "140" , "-1" , "1083" , "9061" , "9180" , "120"));
			Rows.Add(new map_304Row("MapEnermy_51" , "304" , "160" , "-1" , "1101" , "9181" , "9230" , "50"));
			Rows.Add(new map_304Row("MapEnermy_52" , "304" , "180" , "-1" , "1112" , "9231" , "9250" , "20"));
			Rows.Add(new map_304Row("MapEnermy_53" , "304" , "200" , "-1" , "1045" , "9251" , "9350" , "100"));
			Rows.Add(new map_304Row("MapEnermy_54" , "304" , "220" , "-1" , "6002" , "9351" , "9470" , "120"));
			Rows.Add(new map_304Row("MapEnermy_55" , "304" , "240" , "-1" , "2002" , "9471" , "9550" , "80"));
			Rows.Add(new map_304Row("MapEnermy_56" , "304" , "260" , "-1" , "4002" , "9551" , "9600" , "50"));
			Rows.Add(new map_304Row("MapEnermy_57" , "304" , "280" , "-1" , "1132" , "9601" , "9730" , "130"));
			Rows.Add(new map_304Row("MapEnermy_58" , "304" , "310" , "-1" , "5002" , "9731" , "9860" , "130"));
			Rows.Add(new map_304Row("MapEnermy_59" , "304" , "340" , "-1" , "1122" , "9861" , "9940" , "80"));
			Rows.Add(new map_304Row("MapEnermy_60" , "304" , "370" , "-1" , "3003" , "9941" , "10020" , "80"));
			Rows.Add(new map_304Row("MapEnermy_61" , "304" , "400" , "-1" , "4012" , "10021" , "10100" , "80"));
			Rows.Add(new map_304Row("MapEnermy_62" , "304" , "430" , "-1" , "1052" , "10101" , "10300" , "200"));
			Rows.Add(new map_304Row("MapEnermy_63" , "304" , "460" , "-1" , "1033" , "10301" , "10440" , "140"));
			Rows.Add(new map_304Row("MapEnermy_64" , "304" , "490" , "-1" , "1062" , "10441" , "10560" , "120"));
			Rows.Add(new map_304Row("MapEnermy_65" , "304" , "520" , "-1" , "1093" , "10561" , "10660" , "100"));
			Rows.Add(new map_304Row("MapEnermy_66" , "304" , "550" , "-1" , "1072" , "10661" , "10760" , "100"));
			Rows.Add(new map_304Row("MapEnermy_67" , "304" , "580" , "-1" , "1041" , "10761" , "10860" , "100"));
			Rows.Add(new map_304Row("MapEnermy_68" , "304" , "610" , "-1" , "1082" , "10861" , "10980" , "120"));
			Rows.Add(new map_304Row("MapEnermy_69" , "304" , "640" , "-1" , "1102" , "10981" , "11030" , "50"));
			Rows.Add(new map_304Row("MapEnermy_70" , "304" , "670" , "-1" , "1113" , "11031" , "11050" , "20"));
			Rows.Add(new map_304Row("MapEnermy_71" , "304" , "700" , "-1" , "1044" , "11051" , "11150" , "100"));
			Rows.Add(new map_304Row("MapEnermy_72" , "304" , "730" , "-1" , "6001" , "11151" , "11270" , "120"));
			Rows.Add(new map_304Row("MapEnermy_73" , "304" , "760" , "-1" , "2003" , "11271" , "11350" , "80"));
			Rows.Add(new map_304Row("MapEnermy_74" , "304" , "790" , "-1" , "4001" , "11351" , "11400" , "50"));
			Rows.Add(new map_304Row("MapEnermy_75" , "304" , "820" , "-1" , "1133" , "11401" , "11530" , "130"));
			Rows.Add(new map_304Row("MapEnermy_76" , "304" , "850" , "-1" , "5003" , "11531" , "11660" , "130"));
			Rows.Add(new map_304Row("MapEnermy_77" , "304" , "880" , "-1" , "1123" , "11661" , "11740" , "80"));
			Rows.Add(new map_304Row("MapEnermy_78" , "304" , "890" , "-1" , "3001" , "11741" , "11820" , "80"));
			Rows.Add(new map_304Row("MapEnermy_79" , "304" , "900" , "-1" , "4011" , "11821" , "11900" , "80"));

		}

		/// <summary>
		/// The values run 0 to 79 in the same order as rowNames and Rows, so any row added to the
		/// constructor needs a matching member here at the same position.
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
		};

		/// <summary>
		/// Reading this property is the only way to get the table, because the constructor is
		/// private.
		/// </summary>
		public static map_304 Instance
		{
			get { return Nestedmap_304.instance; }
		}

		/// <summary>
		/// Turns the name into a rowIds value and then into a list index; for "MapEnermy_03" the
		/// parse gives 3 and the call returns Rows[3].
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow returnVal = null;
			try
			{
				// Enum.Parse is case-sensitive here, so "mapenermy_03" fails; it also accepts
				// numeric text, so "3" gives Rows[3] and "200" parses but then fails on the list
				// index.
				returnVal = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				// Null input, an unknown name and an index past the end all throw
				// ArgumentException or a subclass of it, so each lands here, is logged, and the
				// method returns null.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return returnVal;
		}

		/// <summary>
		/// Casts the enum straight to an int index, so the result depends on Rows keeping the
		/// enum's order.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow returnVal = null;
			try
			{
				// For MapEnermy_79 this reads Rows[79], the last of the 80 rows.
				returnVal = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException err)
			{
				Debug.LogError(in_RowID + " not found: " + err.Message);
			}
			return returnVal;
		}

		/// <summary>
		/// Same lookup as the enum overload of GetGenRow, but typed as map_304Row so callers can
		/// read the row's fields without a cast.
		/// </summary>
		public map_304Row GetRow(rowIds in_RowID)
		{
			map_304Row returnVal = null;
			try
			{
				returnVal = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException err)
			{
				Debug.LogError(in_RowID + " not found: " + err.Message);
			}
			return returnVal;
		}

		/// <summary>
		/// Same name-to-index path as the string overload of GetGenRow, returning the concrete row
		/// type.
		/// </summary>
		public map_304Row GetRow(string in_RowString)
		{
			map_304Row returnVal = null;
			try
			{
				// A name that isn't in rowIds throws here before Rows is touched, and the catch
				// below turns that into a log line and a null result.
				returnVal = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return returnVal;
		}
	}

	/// <summary>
	/// Stores the seven numeric columns of one row as ints, parsed from text once in the
	/// constructor.
	/// </summary>
	[Serializable]
	public class map_304_hellRow : IGoogle2uRow
	{
		// Fields
		public int _map_id;
		/// <summary>
		/// This and the fields below keep 0, their default, if the constructor fails to parse the
		/// matching column.
		/// </summary>
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;

		// Constructors
		public map_304_hellRow(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
		{
			// One variable is reused for every parse; each TryParse sets it before the branch that
			// reads it, so no value leaks from one column to the next.
			int result;
			// NumberStyles.Any with the invariant culture lets through surrounding whitespace, a
			// sign, group separators and an exponent, so "-1" gives -1 and "1,000" gives 1000
			// whatever the device locale is.
			if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
  			{
				_map_id = result;
  			}
  			else
  			{
				// A failed column is only logged; the constructor goes on with the remaining
				// columns, so a bad cell gives a row with 0 there rather than an exception.
				Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
  			}
  			if (int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
  			{
				_level_min = result;
  			}
  			else
  			{
				Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
  			}
  			// The data passes "-1" for this column, and TryParse turns it into the int -1.
  			if (int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
  			{
				_level_max = result;
  			}
  			else
  			{
				Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
  			}
  			if (int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
  			{
				_enermy_id = result;
  			}
  			else
  			{
				Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
  			}
  			if (int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
  			{
				_rate_min = result;
  			}
  			else
  			{
				Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
  			}
  			if (int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
  			{
				_rate_max = result;
  			}
  			else
  			{
				Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
  			}
  			if (int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
  			{
				_rate = result;
  			}
  			else
  			{
				Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
  			}
		}

		// Array Accessor
		public string this[int i]
		{
			// Read-only; it delegates to GetStringDataByIndex, so index 0 is map_id and index 6 is
			// rate.
			get { return GetStringDataByIndex(i); }
		}

		// Properties
		public int Length { get { return 7; } }

		// Methods
		public string GetStringDataByIndex(int index)
		{
			// Stays empty for any index outside 0 to 6, so a bad index gives an empty string
			// rather than an exception.
			var returnVal = string.Empty;
			// The case order here matches the field order and the constructor's parameter order,
			// and Length reports 7 for these seven cases.
			switch (index)
			{
				case 0: returnVal = _map_id.ToString(); break;
				case 1: returnVal = _level_min.ToString(); break;
				case 2: returnVal = _level_max.ToString(); break;
				case 3: returnVal = _enermy_id.ToString(); break;
				case 4: returnVal = _rate_min.ToString(); break;
				case 5: returnVal = _rate_max.ToString(); break;
				case 6: returnVal = _rate.ToString(); break;
			}
			return returnVal;
		}

		/// <summary>
		/// Looks up a column by its header name without the leading underscore, such as "rate_max";
		/// the match is exact and case-sensitive, and an unknown name gives an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			var returnVal = string.Empty;

			switch (colID)
			{
				case "map_id": returnVal = _map_id.ToString(); break;
				case "level_min": returnVal = _level_min.ToString(); break;
				case "level_max": returnVal = _level_max.ToString(); break;
				case "enermy_id": returnVal = _enermy_id.ToString(); break;
				case "rate_min": returnVal = _rate_min.ToString(); break;
				case "rate_max": returnVal = _rate_max.ToString(); break;
				case "rate": returnVal = _rate.ToString(); break;
			}

			return returnVal;
		}

		/// <summary>
		/// Builds one line with every column as a braced name and value pair, in field order, with
		/// a trailing space after each pair.
		/// </summary>
		public override string ToString()
		{
			var returnText = string.Empty;

			// For MapEnermy_00 the first pair would read "{map_id : 304} ", and the remaining six
			// columns follow it in the same form.
			returnText += "{map_id : " + _map_id.ToString() + "} ";
  			returnText += "{level_min : " + _level_min.ToString() + "} ";
  			returnText += "{level_max : " + _level_max.ToString() + "} ";
  			returnText += "{enermy_id : " + _enermy_id.ToString() + "} ";
  			returnText += "{rate_min : " + _rate_min.ToString() + "} ";
  			returnText += "{rate_max : " + _rate_max.ToString() + "} ";
  			returnText += "{rate : " + _rate.ToString() + "} ";
  			return returnText;
		}
	}
}
