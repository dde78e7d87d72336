/*
 * Supplies a two-row table of enemy defence parameters as one shared instance, built the same way
 * as the attack table. The private constructor parses string literals into enermy_defenceRow
 * fields, and lookups map a rowIds member or its name to a position in Rows. Each row exposes its
 * seven values as strings by index or column name.
 */
#pragma warning disable 0219

using System.Collections.Generic;
using Google2u;
using UnityEngine;
using System;
using System.Globalization;

namespace Google2u
{
	[System.Serializable]
	public class enermy_defenceRow : IGoogle2uRow
	{
		public string _id;
		public string _name;
		public int _defence_type;
		public float _hp;
		public float _hp_add;
		public int _count;
		public float _count_add;
		/// <summary>
		/// _defence_type and _count parse as int, while _hp, _hp_add and _count_add parse as float,
		/// all with NumberStyles.Any under the invariant culture. Text that fails logs an error and
		/// leaves that field 0; for example, "2.5" given for _count would fail and leave 0.
		/// </summary>
		public enermy_defenceRow(string __G2U_ID , string __id , string __name , string __defence_type , string __hp , string __hp_add , string __count , string __count_add )
		{
			_id = __id.Trim();
			_name = __name.Trim();
			int defence_typeResult;
			if(int.TryParse(__defence_type , NumberStyles.Any , CultureInfo.InvariantCulture, out defence_typeResult))
			{
				this._defence_type = defence_typeResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _defence_type string: " + __defence_type + " to int");
			}
			float hpResult;
			if(float.TryParse(__hp , NumberStyles.Any , CultureInfo.InvariantCulture, out hpResult))
			{
				this._hp = hpResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _hp string: " + __hp + " to float");
			}
			float hp_addResult;
			if(float.TryParse(__hp_add , NumberStyles.Any , CultureInfo.InvariantCulture, out hp_addResult))
			{
				this._hp_add = hp_addResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _hp_add string: " + __hp_add + " to float");
			}
			int countResult;
			if(int.TryParse(__count , NumberStyles.Any , CultureInfo.InvariantCulture, out countResult))
			{
				this._count = countResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _count string: " + __count + " to int");
			}
			float count_addResult;
			if(float.TryParse(__count_add , NumberStyles.Any , CultureInfo.InvariantCulture, out count_addResult))
			{
				this._count_add = count_addResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _count_add string: " + __count_add + " to float");
			}
		}
		
		
		//IGoogle2uRow Functions
		public int Length
		{
			get {
				// Seven, matching cases 0 to 6 and the constructor's columns after the row name.
				return 7;
			}
		}
		
		public string this[int i]
		{	
			get{
				return GetStringDataByIndex(i);
			}
		}
		
		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty;
			// Index 5 returns _count and index 6 returns _count_add. Anything outside 0 to 6
			// returns an empty string.
			switch(index)
			{
			case 0:
				result = _id.ToString();
				break;
			case 1:
				result = _name.ToString();
				break;
			case 2:
				result = _defence_type.ToString();
				break;
			case 3:
				result = _hp.ToString();
				break;
			case 4:
				result = _hp_add.ToString();
				break;
			case 5:
				result = _count.ToString();
				break;
			case 6:
				result = _count_add.ToString();
				break;
			}
			return result;
		}
		
		public string GetStringData(string colID)
		{
			string result = string.Empty;
			// Names are matched exactly and case-sensitively, with no leading underscore. Unknown
			// names give an empty string.
			switch(colID)
			{
			case "id":
				result = _id.ToString();
				break;
			case "name":
				result = _name.ToString();
				break;
			case "defence_type":
				result = _defence_type.ToString();
				break;
			case "hp":
				result = _hp.ToString();
				break;
			case "hp_add":
				result = _hp_add.ToString();
				break;
			case "count":
				result = _count.ToString();
				break;
			case "count_add":
				result = _count_add.ToString();
				break;
			}
			return result;
		}
		
		
		public override string ToString()
		{
			string result = string.Empty;
			result += "{id : " + _id.ToString() + "} ";
			result += "{name : " + _name.ToString() + "} ";
			result += "{defence_type : " + _defence_type.ToString() + "} ";
			result += "{hp : " + _hp.ToString() + "} ";
			result += "{hp_add : " + _hp_add.ToString() + "} ";
			result += "{count : " + _count.ToString() + "} ";
			result += "{count_add : " + _count_add.ToString() + "} ";
			
			return result;
		}
		

	}
	
	public sealed class enermy_defence : IGoogle2uDB
	{		
		/// <summary>
		/// Listed in the same order as rowIds and the Rows.Add calls, so entry k names Rows[k].
		/// </summary>
		public string [] rowNames = new string [] {"Defence_00_0","Defence_01_0"};
		
		public enum rowIds 
		{
			/// <summary>
			/// Defence_00_0 is 0 and Defence_01_0 is 1, the positions used to index Rows.
			/// </summary>
			Defence_00_0,
			Defence_01_0}
		;
		
		public List<enermy_defenceRow> Rows = new List<enermy_defenceRow>();
		
		private enermy_defence()
		{
			// Columns are id, name, defence_type, hp, hp_add, count, count_add. This row parses to
			// type 0 with _hp 1000, _hp_add 0.1f and both count fields 0. The next row is type 1
			// with _hp 0, _count 3 and _count_add 0.1f.
			Rows.Add( new enermy_defenceRow ("Defence_00_0" , "d_0_0" , "방어_체력" , "0" , "1000" , "0.1" , "0" , "0" ) );
			Rows.Add( new enermy_defenceRow ("Defence_01_0" , "d_1_0" , "방어_횟수" , "1" , "0" , "0" , "3" , "0.1" ) );
		}
		
		/// <summary>
		/// Built during type initialization through the private constructor, so every caller of
		/// Instance shares these two rows.
		/// </summary>
		static readonly enermy_defence instance = new enermy_defence();

		public static enermy_defence Instance
		{
			get 
			{
				return instance;
			}
		}
		
		public enermy_defenceRow GetRow(rowIds in_RowID)
		{
			enermy_defenceRow result = null;
			try
			{
				result = Rows[(int)in_RowID];
			}
			catch(KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return result;
		}
		
		public enermy_defenceRow GetRow(string in_RowString)
		{
			enermy_defenceRow result = null;
			try
			{
				// Numeric text also parses, so "1" returns the Defence_01_0 row. An unknown name,
				// null, or a number past the last row such as "2" raises ArgumentException or a
				// subclass of it, which is logged and yields null.
				result = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		/// <summary>
		/// Returns the same row object as GetRow, typed as IGoogle2uRow.
		/// </summary>
		public IGoogle2uRow GetGenRow(enermy_defence.rowIds in_RowID)
		{
			IGoogle2uRow result = null;
			try
			{
				result = Rows[(int)in_RowID];
			}
			catch(KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return result;
		}
		
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow result = null;
			try
			{
				result = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}
	}
}
