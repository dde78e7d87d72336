/*
 * Holds a fixed table of 80 rows keyed by name, exposed through a lazily created singleton, plus a
 * serializable row type that turns string cells into integers. The map_301 constructor fills Rows
 * once, in rowIds order, so the numeric value of each enum member is the list index of its row.
 * Both GetRow and GetGenRow overloads rely on that match, either casting the enum directly or
 * first parsing a name string into the enum. rowNames repeats the same names as strings in the
 * same order. map_301_hellRow parses seven integer columns with the invariant culture, logs any
 * cell that fails, and reads its values back as strings by position or by column name.
 */
namespace Google2u
{
	using System.Collections.Generic;
	using System; // ArgumentException
	using System.Globalization; // NumberStyles
	using UnityEngine; // Debug;

	/// <summary>
	/// Sealed singleton table: its only constructor is private and runs once through Nestedmap_301.
	/// Callers reach the data through Instance and the four lookup methods, never by creating their
	/// own copy.
	/// </summary>
	public sealed class map_301 : IGoogle2uDB
	{
		/// <summary>
		/// Members carry the default values 0 to 79, and those values are used as indexes into
		/// Rows. Adding, removing or reordering a member without making the same change to the
		/// Rows.Add calls and to rowNames makes every later lookup return the wrong row.
		/// </summary>
		public enum rowIds
		{
			MapEnermy_00/*Rows[0]*/,
			MapEnermy_01/*Rows[1]*/,
			MapEnermy_02/*Rows[2]*/,
			MapEnermy_03/*Rows[3]*/,
			MapEnermy_04/*Rows[4]*/,
			MapEnermy_05/*Rows[5]*/,
			MapEnermy_06/*Rows[6]*/,
			MapEnermy_07/*Rows[7]*/,
			MapEnermy_08/*Rows[8]*/,
			MapEnermy_09/*Rows[9]*/,
			MapEnermy_10/*Rows[10]*/,
			MapEnermy_11/*Rows[11]*/,
			MapEnermy_12/*Rows[12]*/,
			MapEnermy_13/*Rows[13]*/,
			MapEnermy_14/*Rows[14]*/,
			MapEnermy_15/*Rows[15]*/,
			MapEnermy_16/*Rows[16]*/,
			MapEnermy_17/*Rows[17]*/,
			MapEnermy_18/*Rows[18]*/,
			MapEnermy_19/*Rows[19]*/,
			MapEnermy_20/*Rows[20]*/,
			MapEnermy_21/*Rows[21]*/,
			MapEnermy_22/*Rows[22]*/,
			MapEnermy_23/*Rows[23]*/,
			MapEnermy_24/*Rows[24]*/,
			MapEnermy_25/*Rows[25]*/,
			MapEnermy_26/*Rows[26]*/,
			MapEnermy_27/*Rows[27]*/,
			MapEnermy_28/*Rows[28]*/,
			MapEnermy_29/*Rows[29]*/,
			MapEnermy_30/*Rows[30]*/,
			MapEnermy_31/*Rows[31]*/,
			MapEnermy_32/*Rows[32]*/,
			MapEnermy_33/*Rows[33]*/,
			MapEnermy_34/*Rows[34]*/,
			MapEnermy_35/*Rows[35]*/,
			MapEnermy_36/*Rows[36]*/,
			MapEnermy_37/*Rows[37]*/,
			MapEnermy_38/*Rows[38]*/,
			MapEnermy_39/*Rows[39]*/,
			MapEnermy_40/*Rows[40]*/,
			MapEnermy_41/*Rows[41]*/,
			MapEnermy_42/*Rows[42]*/,
			MapEnermy_43/*Rows[43]*/,
			MapEnermy_44/*Rows[44]*/,
			MapEnermy_45/*Rows[45]*/,
			MapEnermy_46/*Rows[46]*/,
			MapEnermy_47/*Rows[47]*/,
			MapEnermy_48/*Rows[48]*/,
			MapEnermy_49/*Rows[49]*/,
			MapEnermy_50/*Rows[50]*/,
			MapEnermy_51/*Rows[51]*/,
			MapEnermy_52/*Rows[52]*/,
			MapEnermy_53/*Rows[53]*/,
			MapEnermy_54/*Rows[54]*/,
			MapEnermy_55/*Rows[55]*/,
			MapEnermy_56/*Rows[56]*/,
			MapEnermy_57/*Rows[57]*/,
			MapEnermy_58/*Rows[58]*/,
			MapEnermy_59/*Rows[59]*/,
			MapEnermy_60/*Rows[60]*/,
			MapEnermy_61/*Rows[61]*/,
			MapEnermy_62/*Rows[62]*/,
			MapEnermy_63/*Rows[63]*/,
			MapEnermy_64/*Rows[64]*/,
			MapEnermy_65/*Rows[65]*/,
			MapEnermy_66/*Rows[66]*/,
			MapEnermy_67/*Rows[67]*/,
			MapEnermy_68/*Rows[68]*/,
			MapEnermy_69/*Rows[69]*/,
			MapEnermy_70/*Rows[70]*/,
			MapEnermy_71/*Rows[71]*/,
			MapEnermy_72/*Rows[72]*/,
			MapEnermy_73/*Rows[73]*/,
			MapEnermy_74/*Rows[74]*/,
			MapEnermy_75/*Rows[75]*/,
			MapEnermy_76/*Rows[76]*/,
			MapEnermy_77/*Rows[77]*/,
			MapEnermy_78/*Rows[78]*/,
			MapEnermy_79/*Rows[79]*/,
		}
		/// <summary>
		/// Filled only by the constructor, 80 entries at indexes 0 to 79. The field is public and
		/// mutable, so any caller that inserts or removes entries breaks the enum-to-index match
		/// the lookups depend on.
		/// </summary>
		public List<map_301Row> Rows = new List<map_301Row>();
		/// <summary>
		/// Name strings kept in the same order as rowIds, so rowNames[(int)id] gives the text of an
		/// id, for example rowNames[26] is "MapEnermy_26".
		/// </summary>
		public string[] rowNames = new string[]{
			"MapEnermy_00" /*rowIds.MapEnermy_00*/,
			"MapEnermy_01" /*rowIds.MapEnermy_01*/,
			"MapEnermy_02" /*rowIds.MapEnermy_02*/,
			"MapEnermy_03" /*rowIds.MapEnermy_03*/,
			"MapEnermy_04" /*rowIds.MapEnermy_04*/,
			"MapEnermy_05" /*rowIds.MapEnermy_05*/,
			"MapEnermy_06" /*rowIds.MapEnermy_06*/,
			"MapEnermy_07" /*rowIds.MapEnermy_07*/,
			"MapEnermy_08" /*rowIds.MapEnermy_08*/,
			"MapEnermy_09" /*rowIds.MapEnermy_09*/,
			"MapEnermy_10" /*rowIds.MapEnermy_10*/,
			"MapEnermy_11" /*rowIds.MapEnermy_11*/,
			"MapEnermy_12" /*rowIds.MapEnermy_12*/,
			"MapEnermy_13" /*rowIds.MapEnermy_13*/,
			"MapEnermy_14" /*rowIds.MapEnermy_14*/,
			"MapEnermy_15" /*rowIds.MapEnermy_15*/,
			"MapEnermy_16" /*rowIds.MapEnermy_16*/,
			"MapEnermy_17" /*rowIds.MapEnermy_17*/,
			"MapEnermy_18" /*rowIds.MapEnermy_18*/,
			"MapEnermy_19" /*rowIds.MapEnermy_19*/,
			"MapEnermy_20" /*rowIds.MapEnermy_20*/,
			"MapEnermy_21" /*rowIds.MapEnermy_21*/,
			"MapEnermy_22" /*rowIds.MapEnermy_22*/,
			"MapEnermy_23" /*rowIds.MapEnermy_23*/,
			"MapEnermy_24" /*rowIds.MapEnermy_24*/,
			"MapEnermy_25" /*rowIds.MapEnermy_25*/,
			"MapEnermy_26" /*rowIds.MapEnermy_26*/,
			"MapEnermy_27" /*rowIds.MapEnermy_27*/,
			"MapEnermy_28" /*rowIds.MapEnermy_28*/,
			"MapEnermy_29" /*rowIds.MapEnermy_29*/,
			"MapEnermy_30" /*rowIds.MapEnermy_30*/,
			"MapEnermy_31" /*rowIds.MapEnermy_31*/,
			"MapEnermy_32" /*rowIds.MapEnermy_32*/,
			"MapEnermy_33" /*rowIds.MapEnermy_33*/,
			"MapEnermy_34" /*rowIds.MapEnermy_34*/,
			"MapEnermy_35" /*rowIds.MapEnermy_35*/,
			"MapEnermy_36" /*rowIds.MapEnermy_36*/,
			"MapEnermy_37" /*rowIds.MapEnermy_37*/,
			"MapEnermy_38" /*rowIds.MapEnermy_38*/,
			"MapEnermy_39" /*rowIds.MapEnermy_39*/,
			"MapEnermy_40" /*rowIds.MapEnermy_40*/,
			"MapEnermy_41" /*rowIds.MapEnermy_41*/,
			"MapEnermy_42" /*rowIds.MapEnermy_42*/,
			"MapEnermy_43" /*rowIds.MapEnermy_43*/,
			"MapEnermy_44" /*rowIds.MapEnermy_44*/,
			"MapEnermy_45" /*rowIds.MapEnermy_45*/,
			"MapEnermy_46" /*rowIds.MapEnermy_46*/,
			"MapEnermy_47" /*rowIds.MapEnermy_47*/,
			"MapEnermy_48" /*rowIds.MapEnermy_48*/,
			"MapEnermy_49" /*rowIds.MapEnermy_49*/,
			"MapEnermy_50" /*rowIds.MapEnermy_50*/,
			"MapEnermy_51" /*rowIds.MapEnermy_51*/,
			"MapEnermy_52" /*rowIds.MapEnermy_52*/,
			"MapEnermy_53" /*rowIds.MapEnermy_53*/,
			"MapEnermy_54" /*rowIds.MapEnermy_54*/,
			"MapEnermy_55" /*rowIds.MapEnermy_55*/,
			"MapEnermy_56" /*rowIds.MapEnermy_56*/,
			"MapEnermy_57" /*rowIds.MapEnermy_57*/,
			"MapEnermy_58" /*rowIds.MapEnermy_58*/,
			"MapEnermy_59" /*rowIds.MapEnermy_59*/,
			"MapEnermy_60" /*rowIds.MapEnermy_60*/,
			"MapEnermy_61" /*rowIds.MapEnermy_61*/,
			"MapEnermy_62" /*rowIds.MapEnermy_62*/,
			"MapEnermy_63" /*rowIds.MapEnermy_63*/,
			"MapEnermy_64" /*rowIds.MapEnermy_64*/,
			"MapEnermy_65" /*rowIds.MapEnermy_65*/,
			"MapEnermy_66" /*rowIds.MapEnermy_66*/,
			"MapEnermy_67" /*rowIds.MapEnermy_67*/,
			"MapEnermy_68" /*rowIds.MapEnermy_68*/,
			"MapEnermy_69" /*rowIds.MapEnermy_69*/,
			"MapEnermy_70" /*rowIds.MapEnermy_70*/,
			"MapEnermy_71" /*rowIds.MapEnermy_71*/,
			"MapEnermy_72" /*rowIds.MapEnermy_72*/,
			"MapEnermy_73" /*rowIds.MapEnermy_73*/,
			"MapEnermy_74" /*rowIds.MapEnermy_74*/,
			"MapEnermy_75" /*rowIds.MapEnermy_75*/,
			"MapEnermy_76" /*rowIds.MapEnermy_76*/,
			"MapEnermy_77" /*rowIds.MapEnermy_77*/,
			"MapEnermy_78" /*rowIds.MapEnermy_78*/,
			"MapEnermy_79" /*rowIds.MapEnermy_79*/
		};
		/// <summary>
		/// Holder class for lazy singleton creation: the instance is built the first time
		/// Nestedmap_301.instance is read, which happens through the Instance getter, and the CLR
		/// runs that type initializer only once even when several threads read it together.
		/// </summary>
		private class Nestedmap_301
		{
			/// <summary>
			/// An explicit static constructor, even an empty one, stops the type from being marked
			/// beforefieldinit, so the CLR cannot build the instance early, before the first
			/// access.
			/// </summary>
			static Nestedmap_301() {}
			internal static readonly map_301 instance = new map_301();
		}

		/// <summary>
		/// Builds every row from string cells in one pass. Each Rows.Add must stay in step with
		/// rowIds, because row N here is what rowIds member N resolves to.
		/// </summary>
		private map_301()
		{
			// Eight string cells per row: the row name, then seven numeric cells. The sixth and
			// seventh cells form an inclusive range and the eighth equals its size, here 250 - 1 +
			// 1 = 250.
			Rows.Add( new map_301Row( "MapEnermy_00", "301", "1", "-1", "1001", "1", "250", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_01", "301", "1", "-1", "1002", "251", "500", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_02", "301", "1", "-1", "1003", "501", "750", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_03", "301", "1", "-1", "1004", "751", "1000", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_04", "301", "1", "-1", "1005", "1001", "1250", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_05", "301", "1", "-1", "1006", "1251", "1500", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_06", "301", "1", "-1", "1007", "1501", "1750", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_07", "301", "1", "-1", "1008", "1751", "2000", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_08", "301", "1", "-1", "1009", "2001", "2250", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_09", "301", "1", "-1", "1010", "2251", "2500", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_10", "301", "1", "-1", "1011", "2501", "2750", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_11", "301", "1", "-1", "1012", "2751", "3000", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_12", "301", "1", "-1", "1013", "3001", "3250", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_13", "301", "1", "-1", "1016", "3251", "3500", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_14", "301", "1", "-1", "1017", "3501", "3750", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_15", "301", "1", "-1", "1018", "3751", "4000", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_16", "301", "1", "-1", "1019", "4001", "4250", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_17", "301", "1", "-1", "1020", "4251", "4500", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_18", "301", "1", "-1", "1021", "4501", "4750", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_19", "301", "1", "-1", "1022", "4751", "5000", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_20", "301", "1", "-1", "1023", "5001", "5250", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_21", "301", "1", "-1", "1024", "5251", "5500", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_22", "301", "1", "-1", "1025", "5501", "5750", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_23", "301", "1", "-1", "1026", "5751", "6000", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_24", "301", "1", "-1", "1027", "6001", "6250", "250" ) );
			Rows.Add( new map_301Row( "MapEnermy_25", "301", "1", "-1", "1028", "6251", "6500", "250" ) );
			// From this row on, range sizes switch between 100 and 300, but the ranges still join
			// up: 6501 follows the previous row's 6500, and 6600 - 6501 + 1 = 100 matches the last
			// cell.
			Rows.Add( new map_301Row( "MapEnermy_26", "301", "1", "-1", "1051", "6501", "6600", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_27", "301", "1", "-1", "1032", "6601", "6900", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_28", "301", "1", "-1", "1063", "6901", "7200", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_29", "301", "1", "-1", "1091", "7201", "7300", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_30", "301", "1", "-1", "1073", "7301", "7600", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_31", "301", "1", "-1", "1043", "7601", "7700", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_32", "301", "1", "-1", "1081", "7701", "8000", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_33", "301", "1", "-1", "1103", "8001", "8300", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_34", "301", "1", "-1", "1111", "8301", "8600", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_35", "301", "1", "-1", "1046", "8601", "8700", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_36", "301", "1", "-1", "6003", "8701", "8800", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_37", "301", "1", "-1", "2001", "8801", "8900", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_38", "301", "1", "-1", "4003", "8901", "9000", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_39", "301", "1", "-1", "1131", "9001", "9300", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_40", "301", "1", "-1", "5001", "9301", "9400", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_41", "301", "1", "-1", "1121", "9401", "9500", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_42", "301", "1", "-1", "3002", "9501", "9800", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_43", "301", "1", "-1", "4013", "9801", "10100", "300" ) );
			// The third cell stays "1" for rows 0 to 43. From here it rises by 20 per row up to
			// 280 at row 57, then by 30 per row up to 880 at row 77, and ends with 890 and 900.
			Rows.Add( new map_301Row( "MapEnermy_44", "301", "20", "-1", "1053", "10101", "10200", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_45", "301", "40", "-1", "1031", "10201", "10500", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_46", "301", "60", "-1", "1061", "10501", "10800", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_47", "301", "80", "-1", "1092", "10801", "10900", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_48", "301", "100", "-1", "1071", "10901", "11200", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_49", "301", "120", "-1", "1042", "11201", "11300", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_50", "301", "140", "-1", "1083", "11301", "11600", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_51", "301", "160", "-1", "1101", "11601", "11900", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_52", "301", "180", "-1", "1112", "11901", "12200", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_53", "301", "200", "-1", "1045", "12201", "12300", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_54", "301", "220", "-1", "6002", "12301", "12400", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_55", "301", "240", "-1", "2002", "12401", "12500", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_56", "301", "260", "-1", "4002", "12501", "12600", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_57", "301", "280", "-1", "1132", "12601", "12900", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_58", "301", "310", "-1", "5002", "12901", "13000", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_59", "301", "340", "-1", "1122", "13001", "13100", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_60", "301", "370", "-1", "3003", "13101", "13400", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_61", "301", "400", "-1", "4012", "13401", "13700", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_62", "301", "430", "-1", "1052", "13701", "13800", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_63", "301", "460", "-1", "1033", "13801", "14100", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_64", "301", "490", "-1", "1062", "14101", "14400", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_65", "301", "520", "-1", "1093", "14401", "14500", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_66", "301", "550", "-1", "1072", "14501", "14800", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_67", "301", "580", "-1", "1041", "14801", "14900", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_68", "301", "610", "-1", "1082", "14901", "15200", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_69", "301", "640", "-1", "1102", "15201", "15500", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_70", "301", "670", "-1", "1113", "15501", "15800", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_71", "301", "700", "-1", "1044", "15801", "15900", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_72", "301", "730", "-1", "6001", "15901", "16000", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_73", "301", "760", "-1", "2003", "16001", "16100", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_74", "301", "790", "-1", "4001", "16101", "16200", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_75", "301", "820", "-1", "1133", "16201", "16500", "300" ) );
			Rows.Add( new map_301Row( "MapEnermy_76", "301", "850", "-1", "5003", "16501", "16600", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_77", "301", "880", "-1", "1123", "16601", "16700", "100" ) );
			Rows.Add( new map_301Row( "MapEnermy_78", "301", "890", "-1", "3001", "16701", "17000", "300" ) );
			// Last range. Across all 80 rows the ranges follow each other with no gap or overlap
			// from 1 to 17300, and the eighth cells add up to 17300.
			Rows.Add( new map_301Row( "MapEnermy_79", "301", "900", "-1", "4011", "17001", "17300", "300" ) );
		}
		/// <summary>
		/// Only public way to get the table. The first read triggers the private constructor
		/// through Nestedmap_301, and every later read returns the same object.
		/// </summary>
		public static map_301 Instance
		{
			get { return Nestedmap_301.instance; }
		}
		/// <summary>
		/// Looks up a row by its name and returns it through the interface type. If the name cannot
		/// be resolved, the error is logged and null is returned.
		/// </summary>
		public IGoogle2uRow GetGenRow (string in_RowString)
		{
			IGoogle2uRow rowData = null;
			try
			{
				// Enum.Parse is case-sensitive here, so "mapenermy_05" fails. A numeric string is
				// also accepted: "5" resolves to MapEnermy_05. A number with no matching member,
				// such as "200", passes the parse but makes the list index throw
				// ArgumentOutOfRangeException, and a null string throws ArgumentNullException.
				// Both derive from ArgumentException, so the catch below handles them too.
				rowData = Rows[ (int)System.Enum.Parse( typeof( map_301.rowIds ), in_RowString ) ];
			}
			catch ( ArgumentException /*e*/)
			{
				// Logged through Unity's console rather than rethrown, so a caller only sees the
				// returned null.
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
			}
		return rowData;
		}
		/// <summary>
		/// Interface-typed lookup by enum value, for callers that work with IGoogle2uRow rows from
		/// several tables.
		/// </summary>
		public IGoogle2uRow GetGenRow( map_301.rowIds in_RowID )
		{
			IGoogle2uRow rowData = null;
			try
			{
				// The enum value is cast directly to a list index, so MapEnermy_44 gives Rows[44].
				// The result is only right while the constructor's Add order matches rowIds.
				rowData = Rows[ (int)in_RowID ];
			}
			catch ( KeyNotFoundException e )
			{
				Debug.LogError( in_RowID + " not found: " + e.Message);
			}
		return rowData;
		}
		/// <summary>
		/// Same lookup as the enum GetGenRow overload, but it returns the concrete map_301Row, so
		/// callers can reach its fields without a cast.
		/// </summary>
		public map_301Row GetRow( map_301.rowIds in_RowID )
		{
			map_301Row rowData = null;
			try
			{
				// Indexes Rows with the enum's numeric value, in the same way as the interface
				// overload above.
				rowData = Rows[ (int)in_RowID ];
			}
			catch ( KeyNotFoundException e )
			{
				Debug.LogError( in_RowID + " not found: " + e.Message);
			}
		return rowData;
		}
		/// <summary>
		/// Typed version of the string lookup: it parses the name into rowIds and then indexes
		/// Rows. An unknown name, a null string or an out-of-range numeric string is logged and
		/// gives null.
		/// </summary>
		public map_301Row GetRow (string in_RowString)
		{
			map_301Row rowData = null;
			try
			{
				rowData = Rows[ (int)System.Enum.Parse( typeof( map_301.rowIds ), in_RowString ) ];
			}
			catch ( ArgumentException /*e*/)
			{
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
			}
		return rowData;
		}
	}
	/// <summary>
	/// System.Serializable lets Unity serialize the public int fields below, for example when the
	/// row is stored in an asset or shown in the inspector.
	/// </summary>
	[System.Serializable]
	public class map_301_hellRow : IGoogle2uRow
	{
		/// <summary>
		/// Each of the seven fields keeps its default of 0 when its string cell fails to parse, so
		/// a 0 read here can also mean a bad cell.
		/// </summary>
		public int _map_id;
		public int _level_min;
		public int _level_max;
		public int _enermy_id;
		public int _rate_min;
		public int _rate_max;
		public int _rate;
		#region IGoogle2u implementation
		/// <summary>
		/// Takes one string per cell and parses each numeric one independently, so one bad cell is
		/// logged without stopping the others from being set.
		/// </summary>
		public map_301_hellRow (
			string __G2U_ID,
			string __map_id,
			string __level_min,
			string __level_max,
			string __enermy_id,
			string __rate_min,
			string __rate_max,
			string __rate
		)
		{
			int __map_id_tryParseResult;
			// NumberStyles.Any with the invariant culture gives the same result on every device
			// locale. It accepts surrounding whitespace, a leading sign and comma group
			// separators, so " -1 " gives -1 and "1,000" gives 1000.
			if(int.TryParse( __map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __map_id_tryParseResult ))
			{
				_map_id = __map_id_tryParseResult;
			}
			else 
			{
				// The failure is only logged. The field stays 0 and construction goes on, so
				// callers get a row object even from bad data.
				Debug.LogError( "Failed To Convert _map_id string: " + __map_id + " to int" );
			}
			int __level_min_tryParseResult;
			if(int.TryParse( __level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __level_min_tryParseResult ))
			{
				_level_min = __level_min_tryParseResult;
			}
			else 
			{
				Debug.LogError( "Failed To Convert _level_min string: " + __level_min + " to int" );
			}
			int __level_max_tryParseResult;
			if(int.TryParse( __level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __level_max_tryParseResult ))
			{
				_level_max = __level_max_tryParseResult;
			}
			else 
			{
				Debug.LogError( "Failed To Convert _level_max string: " + __level_max + " to int" );
			}
			int __enermy_id_tryParseResult;
			if(int.TryParse( __enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __enermy_id_tryParseResult ))
			{
				_enermy_id = __enermy_id_tryParseResult;
			}
			else 
			{
				Debug.LogError( "Failed To Convert _enermy_id string: " + __enermy_id + " to int" );
			}
			int __rate_min_tryParseResult;
			if(int.TryParse( __rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_min_tryParseResult ))
			{
				_rate_min = __rate_min_tryParseResult;
			}
			else 
			{
				Debug.LogError( "Failed To Convert _rate_min string: " + __rate_min + " to int" );
			}
			int __rate_max_tryParseResult;
			if(int.TryParse( __rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_max_tryParseResult ))
			{
				_rate_max = __rate_max_tryParseResult;
			}
			else 
			{
				Debug.LogError( "Failed To Convert _rate_max string: " + __rate_max + " to int" );
			}
			int __rate_tryParseResult;
			if(int.TryParse( __rate, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_tryParseResult ))
			{
				_rate = __rate_tryParseResult;
			}
			else 
			{
				Debug.LogError( "Failed To Convert _rate string: " + __rate + " to int" );
			}
		}
		/// <summary>
		/// Number of columns that GetStringDataByIndex can serve, indexes 0 to 6. It must change
		/// together with the switch cases.
		/// </summary>
		public int Length
		{
			get{ return 7; }
		}
		/// <summary>
		/// Read-only indexer that delegates to GetStringDataByIndex, so row[3] gives the enermy_id
		/// text.
		/// </summary>
		public string this[int i] 
		{
			get {return GetStringDataByIndex(i);}
		}
		/// <summary>
		/// Maps a column position to its field, in the same order as the constructor parameters
		/// after the row id.
		/// </summary>
		public string GetStringDataByIndex( int index )
		{
			string returnString = string.Empty;
			// An index outside 0 to 6 matches no case and returns an empty string instead of
			// throwing.
			switch (index)
			{
				case 0:{ returnString = _map_id.ToString(); break;}
				case 1:{ returnString = _level_min.ToString(); break;}
				case 2:{ returnString = _level_max.ToString(); break;}
				case 3:{ returnString = _enermy_id.ToString(); break;}
				case 4:{ returnString = _rate_min.ToString(); break;}
				case 5:{ returnString = _rate_max.ToString(); break;}
				case 6:{ returnString = _rate.ToString(); break;}
			}
		return returnString;
		}
		/// <summary>
		/// Looks up a column by its exact, case-sensitive name without the leading underscore. Any
		/// other name, such as "Rate" or "_rate", returns an empty string.
		/// </summary>
		public string GetStringData( string colID )
		{
			string returnString = string.Empty;
			switch (colID)
			{
				case "map_id":{ returnString = _map_id.ToString(); break;}
				case "level_min":{ returnString = _level_min.ToString(); break;}
				case "level_max":{ returnString = _level_max.ToString(); break;}
				case "enermy_id":{ returnString = _enermy_id.ToString(); break;}
				case "rate_min":{ returnString = _rate_min.ToString(); break;}
				case "rate_max":{ returnString = _rate_max.ToString(); break;}
				case "rate":{ returnString = _rate.ToString(); break;}
			}
		return returnString;
		}
		/// <summary>
		/// Builds a one-line text form for logging, for example "{map_id : 301} {level_min : 1}
		/// ...", with one brace group per field in column order and a trailing space.
		/// </summary>
		public override string ToString ()
		{
			string returnString = string.Empty;
			returnString += "{map_id : " + _map_id.ToString() + "} ";
			returnString += "{level_min : " + _level_min.ToString() + "} ";
			returnString += "{level_max : " + _level_max.ToString() + "} ";
			returnString += "{enermy_id : " + _enermy_id.ToString() + "} ";
			returnString += "{rate_min : " + _rate_min.ToString() + "} ";
			returnString += "{rate_max : " + _rate_max.ToString() + "} ";
			returnString += "{rate : " + _rate.ToString() + "} ";
			return returnString;
		}
		#endregion
	}
}
