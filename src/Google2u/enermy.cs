/*
 * Holds a fixed table of 83 enemy rows built in code and hands it out through one shared object.
 * The private constructor fills Rows with one enermyRow per entry, each built from seventeen
 * string values. The Instance property creates that object on first use through a nested holder
 * class. Callers look rows up either by a rowIds value, which is used directly as the list index,
 * or by a row name string, which is first parsed into rowIds. Every lookup therefore depends on
 * rowNames, rowIds and the constructor's Add calls staying in the same order.
 */
using UnityEngine;
using System.Collections.Generic;
 
namespace Google2u {
/// <summary>
/// Sealed and with only a private constructor, so the object reached through Instance is the only
/// one. The GetGenRow overloads return rows typed as IGoogle2uRow, while the GetRow overloads
/// return the concrete enermyRow.
/// </summary>
public sealed class enermy : IGoogle2uDB
{
	/// <summary>
	/// Row names in table order: entry i names the row at Rows[i] and matches the rowIds member
	/// with value i. The order is not numeric. For example, Enermy_1043, Enermy_1042 and
	/// Enermy_1041 sit at positions 29, 30 and 31, so sorting this array would pair names with the
	/// wrong rows. No method in this class reads this array.
	/// </summary>
	public string [] rowNames = { "Enermy_1001","Enermy_1002","Enermy_1003","Enermy_1004","Enermy_1005","Enermy_1006","Enermy_1007","Enermy_1008","Enermy_1009","Enermy_1010","Enermy_1011","Enermy_1012","Enermy_1013","Enermy_1016","Enermy_1017","Enermy_1018","Enermy_1019","Enermy_1020","Enermy_1021","Enermy_1022","Enermy_1023","Enermy_1024","Enermy_1025","Enermy_1026","Enermy_1027","Enermy_1028","Enermy_1031","Enermy_1032","Enermy_1033","Enermy_1043","Enermy_1042","Enermy_1041","Enermy_1046","Enermy_1045","Enermy_1044","Enermy_1051","Enermy_1053","Enermy_1052","Enermy_1063","Enermy_1061","Enermy_1062","Enermy_1073","Enermy_1071","Enermy_1072","Enermy_1081","Enermy_1083","Enermy_1082","Enermy_1091","Enermy_1092","Enermy_1093","Enermy_1101","Enermy_1102","Enermy_1103","Enermy_1111","Enermy_1112","Enermy_1113","Enermy_1121","Enermy_1122","Enermy_1123","Enermy_1131","Enermy_1132","Enermy_1133","Enermy_1991","Enermy_1992","Enermy_1993","Enermy_2001","Enermy_2002","Enermy_2003","Enermy_3002","Enermy_3003","Enermy_3001","Enermy_4003","Enermy_4002","Enermy_4001","Enermy_4013","Enermy_4012","Enermy_4011","Enermy_5001","Enermy_5002","Enermy_5003","Enermy_6001","Enermy_6002","Enermy_6003" };
	/// <summary>
	/// The private constructor fills this list once with 83 rows. It is public and mutable, and
	/// every lookup below indexes it by position. Inserting or removing entries at runtime
	/// therefore shifts which row each rowIds value reaches.
	/// </summary>
	public List<enermyRow> Rows = new List<enermyRow>();
	
	/// <summary>
	/// Each member's value is the index of its row in Rows, numbered consecutively from 0 to 82 in
	/// the same order as rowNames and the constructor's Add calls. The string lookups rely on
	/// Enum.Parse mapping a name to this value. A new row therefore needs a member here, a name in
	/// rowNames and an Add call, all at the same position.
	/// </summary>
	public enum rowIds
	{
		Enermy_1001 = 0,
		Enermy_1002 = 1,
		Enermy_1003 = 2,
		Enermy_1004 = 3,
		Enermy_1005 = 4,
		Enermy_1006 = 5,
		Enermy_1007 = 6,
		Enermy_1008 = 7,
		Enermy_1009 = 8,
		Enermy_1010 = 9,
		Enermy_1011 = 10,
		Enermy_1012 = 11,
		Enermy_1013 = 12,
		/// <summary>
		/// Values count positions, not the number in the name. No rows exist for 1014 or 1015, so
		/// Enermy_1016 gets 13, directly after Enermy_1013 at 12.
		/// </summary>
		Enermy_1016 = 13,
		Enermy_1017 = 14,
		Enermy_1018 = 15,
		Enermy_1019 = 16,
		Enermy_1020 = 17,
		Enermy_1021 = 18,
		Enermy_1022 = 19,
		Enermy_1023 = 20,
		Enermy_1024 = 21,
		Enermy_1025 = 22,
		Enermy_1026 = 23,
		Enermy_1027 = 24,
		Enermy_1028 = 25,
		Enermy_1031 = 26,
		Enermy_1032 = 27,
		Enermy_1033 = 28,
		/// <summary>
		/// In this group the names run downward (1043, 1042, 1041) while the values keep rising,
		/// matching the order of the Add calls in the constructor.
		/// </summary>
		Enermy_1043 = 29,
		Enermy_1042 = 30,
		Enermy_1041 = 31,
		Enermy_1046 = 32,
		Enermy_1045 = 33,
		Enermy_1044 = 34,
		Enermy_1051 = 35,
		Enermy_1053 = 36,
		Enermy_1052 = 37,
		Enermy_1063 = 38,
		Enermy_1061 = 39,
		Enermy_1062 = 40,
		Enermy_1073 = 41,
		Enermy_1071 = 42,
		Enermy_1072 = 43,
		Enermy_1081 = 44,
		Enermy_1083 = 45,
		Enermy_1082 = 46,
		Enermy_1091 = 47,
		Enermy_1092 = 48,
		Enermy_1093 = 49,
		Enermy_1101 = 50,
		Enermy_1102 = 51,
		Enermy_1103 = 52,
		Enermy_1111 = 53,
		Enermy_1112 = 54,
		Enermy_1113 = 55,
		Enermy_1121 = 56,
		Enermy_1122 = 57,
		Enermy_1123 = 58,
		Enermy_1131 = 59,
		Enermy_1132 = 60,
		Enermy_1133 = 61,
		Enermy_1991 = 62,
		Enermy_1992 = 63,
		Enermy_1993 = 64,
		Enermy_2001 = 65,
		Enermy_2002 = 66,
		Enermy_2003 = 67,
		Enermy_3002 = 68,
		Enermy_3003 = 69,
		Enermy_3001 = 70,
		Enermy_4003 = 71,
		Enermy_4002 = 72,
		Enermy_4001 = 73,
		Enermy_4013 = 74,
		Enermy_4012 = 75,
		Enermy_4011 = 76,
		Enermy_5001 = 77,
		Enermy_5002 = 78,
		Enermy_5003 = 79,
		Enermy_6001 = 80,
		Enermy_6002 = 81,
		Enermy_6003 = 82
	};	
	
	/// <summary>
	/// Private, so the only instance comes from Nestedenermy. Rows are built in a fixed sequence,
	/// and the n-th Add call, counting from 0, becomes the row that rowIds value n points to. For
	/// example, the Add for Enermy_1031 is the 27th call and lands at index 26.
	/// </summary>
	private enermy()
	{
		// Each row takes seventeen strings: the row name first, then the number from that name.
		// Every value is passed as text, and "null" here is the four-letter string, not a C# null
		// reference.
		Rows.Add( new enermyRow("Enermy_1001", "1001", "남자좀비1", "Enermy 00_00 Man", "Z_Man_01", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.53", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1002", "1002", "남자좀비2", "Enermy 00_00 Man", "Z_Man_02", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1003", "1003", "남자좀비3", "Enermy 00_00 Man", "Z_Man_03", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.65", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1004", "1004", "남자좀비4", "Enermy 00_00 Man", "Z_Man_04", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.81", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1005", "1005", "남자좀비5교도소", "Enermy 00_00 Man", "Z_Man_05", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.55", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1006", "1006", "남자좀비6교도소", "Enermy 00_00 Man", "Z_Man_06", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.58", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1007", "1007", "남자좀비7병원", "Enermy 00_00 Man", "Z_Man_07", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.56", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1008", "1008", "남자좀비8병원", "Enermy 00_00 Man", "Z_Man_08", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.75", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1009", "1009", "남자좀비9해변", "Enermy 00_00 Man", "Z_Man_09", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.71", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1010", "1010", "남자좀비10군부대", "Enermy 00_00 Man", "Z_Man_10", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.76", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1011", "1011", "남자좀비11농장", "Enermy 00_00 Man", "Z_Man_11", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.68", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1012", "1012", "남자좀비12할렘", "Enermy 00_00 Man", "Z_Man_12", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.75", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1013", "1013", "남자좀비13할렘", "Enermy 00_00 Man", "Z_Man_13", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.55", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1016", "1016", "여자좀비1", "Enermy 00_01 Girl", "Z_Girl_01", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.57", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1017", "1017", "여자좀비2", "Enermy 00_01 Girl", "Z_Girl_02", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.81", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1018", "1018", "여자좀비3", "Enermy 00_01 Girl", "Z_Girl_03", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.83", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1019", "1019", "여자좀비4", "Enermy 00_01 Girl", "Z_Girl_04", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.75", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1020", "1020", "여자좀비5교도소", "Enermy 00_01 Girl", "Z_Girl_05", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.62", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1021", "1021", "여자좀비6교도소", "Enermy 00_01 Girl", "Z_Girl_06", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.87", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1022", "1022", "여자좀비7병원", "Enermy 00_01 Girl", "Z_Girl_07", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.71", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1023", "1023", "여자좀비8병원", "Enermy 00_01 Girl", "Z_Girl_08", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.59", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1024", "1024", "여자좀비9해변", "Enermy 00_01 Girl", "Z_Girl_09", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.88", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1025", "1025", "여자좀비10군부대", "Enermy 00_01 Girl", "Z_Girl_10", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.6", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1026", "1026", "여자좀비11농장", "Enermy 00_01 Girl", "Z_Girl_11", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.62", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1027", "1027", "여자좀비12할렘", "Enermy 00_01 Girl", "Z_Girl_12", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.85", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1028", "1028", "여자좀비13할렘", "Enermy 00_01 Girl", "Z_Girl_13", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "0.87", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1031", "1031", "개좀비1", "Enermy 00_02 Dog", "Z_Dog_01", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "2.9", "2.3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1032", "1032", "개좀비2", "Enermy 00_02 Dog", "Z_Dog_02", "0", "Attack_00_0", "null", "null", "null", "0", "0", "2", "10", "2", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1033", "1033", "개좀비3", "Enermy 00_02 Dog", "Z_Dog_03", "0", "Attack_00_0", "null", "null", "null", "0", "0", "3", "15", "2.7", "0", "0" ));
		// These three rows are added in descending name order, so Enermy_1043 sits at index 29 and
		// Enermy_1041 at 31, in step with rowIds.
		Rows.Add( new enermyRow("Enermy_1043", "1043", "남자꼬마좀비3", "Enermy 00_03 Baby", "Z_Baby_03", "0", "Attack_00_11", "null", "null", "null", "0", "0", "1", "5", "1.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1042", "1042", "남자꼬마좀비2", "Enermy 00_03 Baby", "Z_Baby_02", "0", "Attack_00_11", "null", "null", "null", "0", "0", "1", "15", "1.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1041", "1041", "남자꼬마좀비1", "Enermy 00_03 Baby", "Z_Baby_01", "0", "Attack_00_11", "null", "null", "null", "0", "0", "1", "30", "1.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1046", "1046", "여자꼬마좀비3", "Enermy 00_04 Lady", "Z_Lady_03", "0", "Attack_00_11", "null", "null", "null", "0", "0", "1", "5", "2", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1045", "1045", "여자꼬마좀비2", "Enermy 00_04 Lady", "Z_Lady_02", "0", "Attack_00_11", "null", "null", "null", "0", "0", "1", "5", "3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1044", "1044", "여자꼬마좀비1", "Enermy 00_04 Lady", "Z_Lady_01", "0", "Attack_00_11", "null", "null", "null", "0", "0", "1", "5", "4", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1051", "1051", "기어다니는좀비1", "Enermy 00_05 Half", "Z_Half_01", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "5", "1.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1053", "1053", "기어다니는좀비3", "Enermy 00_05 Half", "Z_Half_03", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "5", "1.8", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1052", "1052", "기어다니는좀비2", "Enermy 00_05 Half", "Z_Half_02", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "5", "2", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1063", "1063", "구더기좀비3", "Enermy 00_06 Leeches", "Z_Leeches_03", "0", "Attack_00_0", "null", "null", "null", "0", "0", "1", "5", "0.3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1061", "1061", "구더기좀비1", "Enermy 00_06 Leeches", "Z_Leeches_01", "0", "Attack_00_0", "null", "null", "null", "0", "0", "2", "10", "0.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1062", "1062", "구더기좀비2", "Enermy 00_06 Leeches", "Z_Leeches_02", "0", "Attack_00_0", "null", "null", "null", "0", "0", "4", "20", "0.7", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1073", "1073", "기생충좀비3", "Enermy 00_07 Parasite", "Z_Parasite_03", "0", "Attack_00_9", "null", "null", "null", "0", "0", "1", "5", "3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1071", "1071", "기생충좀비1", "Enermy 00_07 Parasite", "Z_Parasite_01", "0", "Attack_00_9", "null", "null", "null", "0", "0", "1", "5", "4", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1072", "1072", "기생충좀비2", "Enermy 00_07 Parasite", "Z_Parasite_02", "0", "Attack_00_9", "null", "null", "null", "0", "0", "1", "5", "5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1081", "1081", "까마귀좀비1", "Enermy 00_08 Crow", "Z_Crow_01", "0", "Attack_00_10", "null", "null", "null", "0", "0", "1", "5", "2.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1083", "1083", "까마귀좀비3", "Enermy 00_08 Crow", "Z_Crow_03", "0", "Attack_00_10", "null", "null", "null", "0", "0", "1", "5", "3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1082", "1082", "까마귀좀비2", "Enermy 00_08 Crow", "Z_Crow_02", "0", "Attack_00_10", "null", "null", "null", "0", "0", "1", "5", "3.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1091", "1091", "소방관좀비1", "Enermy 00_09 Fireman", "Z_Fireman_01", "0", "Attack_00_5", "null", "null", "null", "0", "0", "3", "15", "1.3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1092", "1092", "소방관좀비2", "Enermy 00_09 Fireman", "Z_Fireman_02", "0", "Attack_00_5", "null", "null", "null", "0", "0", "4", "20", "1.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1093", "1093", "소방관좀비3", "Enermy 00_09 Fireman", "Z_Fireman_03", "0", "Attack_00_5", "null", "null", "null", "0", "0", "6", "30", "1.7", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1101", "1101", "방사선좀비1", "Enermy 00_10 Radiation", "Z_Radiation_01", "0", "Attack_00_3", "null", "null", "null", "0", "0", "2.5", "5", "0.7", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1102", "1102", "방사선좀비2", "Enermy 00_10 Radiation", "Z_Radiation_02", "0", "Attack_00_3", "null", "null", "null", "0", "0", "2.5", "5", "0.7", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1103", "1103", "방사선좀비3", "Enermy 00_10 Radiation", "Z_Radiation_03", "0", "Attack_00_3", "null", "null", "null", "0", "0", "2.5", "5", "0.7", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1111", "1111", "거대말좀비1", "Enermy 00_11 Horse", "Z_Horse_01", "0", "Attack_00_4", "null", "null", "null", "0", "0", "3", "15", "1.2", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1112", "1112", "거대말좀비2", "Enermy 00_11 Horse", "Z_Horse_02", "0", "Attack_00_4", "null", "null", "null", "0", "0", "4", "20", "1.3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1113", "1113", "거대말좀비3", "Enermy 00_11 Horse", "Z_Horse_03", "0", "Attack_00_4", "null", "null", "null", "0", "0", "5", "25", "1.4", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1121", "1121", "거대광대좀비1", "Enermy 00_12 Clown", "Z_Clown_01", "0", "Attack_00_7", "null", "null", "null", "0", "0", "7", "35", "0.9", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1122", "1122", "거대광대좀비2", "Enermy 00_12 Clown", "Z_Clown_02", "0", "Attack_00_7", "null", "null", "null", "0", "0", "8", "35", "1.1", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1123", "1123", "거대광대좀비3", "Enermy 00_12 Clown", "Z_Clown_03", "0", "Attack_00_7", "null", "null", "null", "0", "0", "9", "35", "1.3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1131", "1131", "거대머리두개좀비1", "Enermy 00_13 TwoHead", "Z_TwoHead_01", "0", "Attack_00_8", "null", "null", "null", "0", "0", "4", "15", "1", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1132", "1132", "거대머리두개좀비2", "Enermy 00_13 TwoHead", "Z_TwoHead_02", "0", "Attack_00_8", "null", "null", "null", "0", "0", "4", "20", "1.1", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1133", "1133", "거대머리두개좀비3", "Enermy 00_13 TwoHead", "Z_TwoHead_03", "0", "Attack_00_8", "null", "null", "null", "0", "0", "4", "25", "1.2", "0", "0" ));
		// The three Enermy_199x rows are the only ones that pass "1" as the sixth value; every
		// other row passes "0".
		Rows.Add( new enermyRow("Enermy_1991", "1991", "서브파리좀비1", "Enermy 00_99 Fly", "Z_Fly_01", "1", "Attack_00_0", "null", "null", "null", "0", "0", "0.6", "3", "1.3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1992", "1992", "서브파리좀비2", "Enermy 00_99 Fly", "Z_Fly_02", "1", "Attack_00_0", "null", "null", "null", "0", "0", "0.6", "3", "1.3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_1993", "1993", "서브파리좀비3", "Enermy 00_99 Fly", "Z_Fly_03", "1", "Attack_00_0", "null", "null", "null", "0", "0", "0.6", "3", "1.3", "0", "0" ));
		// From here on, rows pass a second Attack entry in the eighth position where earlier rows
		// pass "null".
		Rows.Add( new enermyRow("Enermy_2001", "2001", "원거리박사좀비1", "Enermy 01_00 Doctor", "Z_Doc_01", "0", "Attack_01_0", "Attack_00_0", "null", "null", "0", "0", "1", "5", "0.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_2002", "2002", "원거리박사좀비2", "Enermy 01_00 Doctor", "Z_Doc_02", "0", "Attack_01_0", "Attack_00_0", "null", "null", "0", "0", "1", "5", "0.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_2003", "2003", "원거리박사좀비3", "Enermy 01_00 Doctor", "Z_Doc_03", "0", "Attack_01_0", "Attack_00_0", "null", "null", "0", "0", "1", "5", "0.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_3002", "3002", "거대점프고릴라좀비2", "Enermy 02_00 Gorilla", "Z_Gorilla_02", "0", "Attack_02_0", "Attack_00_1", "null", "null", "0", "0", "5", "25", "1.5", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_3003", "3003", "거대점프고릴라좀비3", "Enermy 02_00 Gorilla", "Z_Gorilla_03", "0", "Attack_02_0", "Attack_00_1", "null", "null", "0", "0", "7", "35", "1.8", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_3001", "3001", "거대점프고릴라좀비1", "Enermy 02_00 Gorilla", "Z_Gorilla_01", "0", "Attack_02_0", "Attack_00_1", "null", "null", "0", "0", "9", "45", "2", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_4003", "4003", "돌격럭비좀비3", "Enermy 03_00 Rugby", "Z_Rugby_03", "0", "Attack_03_0", "Attack_00_11", "null", "null", "0", "0", "3.6", "18", "2", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_4002", "4002", "돌격럭비좀비2", "Enermy 03_00 Rugby", "Z_Rugby_02", "0", "Attack_03_0", "Attack_00_11", "null", "null", "0", "0", "4.6", "23", "2.3", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_4001", "4001", "돌격럭비좀비1", "Enermy 03_00 Rugby", "Z_Rugby_01", "0", "Attack_03_0", "Attack_00_11", "null", "null", "0", "0", "5.6", "28", "2.5", "0", "0" ));
		// The three Enermy_401x rows are the only ones that pass "default" as the fifth value and
		// the only ones with a third Attack entry in the ninth position.
		Rows.Add( new enermyRow("Enermy_4013", "4013", "거대돌격곰좀비3", "Enermy 03_01 Bear", "default", "0", "Attack_03_1", "Attack_00_2", "Attack_05_0", "null", "0", "0", "10", "50", "4", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_4012", "4012", "거대돌격곰좀비2", "Enermy 03_01 Bear", "default", "0", "Attack_03_1", "Attack_00_2", "Attack_05_0", "null", "0", "0", "10", "60", "4", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_4011", "4011", "거대돌격곰좀비1", "Enermy 03_01 Bear", "default", "0", "Attack_03_1", "Attack_00_2", "Attack_05_0", "null", "0", "0", "10", "70", "4", "0", "0" ));
		// The three Enermy_500x rows are the only ones that pass "1" as the twelfth value; all
		// other rows pass "0" there.
		Rows.Add( new enermyRow("Enermy_5001", "5001", "폭팔노동자좀비1", "Enermy 04_00 Worker", "Z_Worker_01", "0", "Attack_04_0", "null", "null", "null", "0", "1", "1", "5", "0.7", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_5002", "5002", "폭팔노동자좀비2", "Enermy 04_00 Worker", "Z_Worker_02", "0", "Attack_04_1", "null", "null", "null", "0", "1", "1", "5", "0.7", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_5003", "5003", "폭팔노동자좀비3", "Enermy 04_00 Worker", "Z_Worker_03", "0", "Attack_04_2", "null", "null", "null", "0", "1", "1", "5", "0.7", "0", "0" ));
		// The three Enermy_600x rows are the only ones with a tenth value other than "null".
		Rows.Add( new enermyRow("Enermy_6001", "6001", "방패군인좀비1", "Enermy 05_00 Soldier", "Z_Soldier_01", "0", "Attack_00_0", "null", "null", "Defence_01_0", "0", "0", "3", "30", "1", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_6002", "6002", "방패군인좀비2", "Enermy 05_00 Soldier", "Z_Soldier_02", "0", "Attack_00_6", "null", "null", "Defence_01_0", "0", "0", "2.5", "20", "1", "0", "0" ));
		Rows.Add( new enermyRow("Enermy_6003", "6003", "방패군인좀비3", "Enermy 05_00 Soldier", "Z_Soldier_03", "0", "Attack_00_6", "null", "null", "Defence_01_0", "0", "0", "2", "10", "1", "0", "0" ));

	}
	
	
	/// <summary>
	/// Returns the shared table. Reading it touches Nestedenermy.instance, which runs that class's
	/// static constructor the first time. The rows are therefore built on first access rather than
	/// at program start, and every later call gets the same object.
	/// </summary>
	public static enermy Instance
	{
		get
		{
			return Nestedenermy.instance;
		}
	}
	
	/// <summary>
	/// Holder class with an explicit static constructor, which the runtime runs once before the
	/// first access to instance. Because the class is nested and private, only Instance can trigger
	/// that first access.
	/// </summary>
	private class Nestedenermy
	{
		internal static readonly enermy instance;

		static Nestedenermy()
		{
			// If the enermy constructor throws here, the runtime raises a
			// TypeInitializationException. Later reads of instance fail the same way instead of
			// retrying.
			instance = new enermy();
		}
	}
	
	/// <summary>
	/// Looks a row up by name and returns it as IGoogle2uRow, or logs an error and returns null.
	/// Enum.Parse turns the name into its rowIds value, which then serves as the list index. The
	/// parse is case-sensitive, so "enermy_1001" fails and is logged.
	/// </summary>
	public IGoogle2uRow GetGenRow( string in_RowString )
	{
		IGoogle2uRow theRow = null;
		try
		{
			// Enum.Parse also accepts numeric text. "5" yields value 5 and returns the Enermy_1006
			// row. "90" parses but indexes past the 83 rows; the resulting
			// ArgumentOutOfRangeException derives from ArgumentException, so the handler below
			// catches it too.
			theRow = (IGoogle2uRow) Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
		}
		catch( System.ArgumentException )
		{
			 // A null name also ends here, because ArgumentNullException derives from
			 // ArgumentException; the logged message then begins with an empty name.
			 Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
		}
		return theRow;		
	}
	
	/// <summary>
	/// Looks a row up by enum value, casting it straight to the list index. Enermy_1016 becomes 13
	/// and returns the fourteenth row added in the constructor.
	/// </summary>
	public IGoogle2uRow GetGenRow( rowIds in_RowID )
	{
		IGoogle2uRow theRow = null;
		try
		{
			theRow = (IGoogle2uRow) Rows[(int)in_RowID];
		}
		catch( System.Collections.Generic.KeyNotFoundException e )
		{
			Debug.LogError( in_RowID + " not found: " + e.Message );
		}
		return theRow;
	}

	
	/// <summary>
	/// Same lookup as the rowIds overload of GetGenRow, but it returns the concrete enermyRow so
	/// callers need no cast.
	/// </summary>
	public enermyRow GetRow( rowIds in_RowID )
	{
		enermyRow theRow = null;
		try
		{
			theRow = Rows[(int)in_RowID];
		}
		catch( System.Collections.Generic.KeyNotFoundException e )
		{
			Debug.LogError( in_RowID + " not found: " + e.Message );
		}
		return theRow;
	}
	
	/// <summary>
	/// String form of GetRow: parses the name through rowIds and indexes Rows. It logs and returns
	/// null when the name is null, fails to parse or parses to a value outside the list, for the
	/// same reasons as the string overload of GetGenRow.
	/// </summary>
	public enermyRow GetRow( string in_RowString )
	{
		enermyRow theRow = null;
		try
		{
			// For a valid name this returns the same object that GetRow(rowIds) gives for the
			// matching enum member, since both index the one shared list.
			theRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
		}
		catch( System.ArgumentException )
		{
			 Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
		}
		return theRow;		
	}
	
	
}
}
