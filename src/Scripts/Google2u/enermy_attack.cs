/*
 * Provides a fixed table of enemy attack parameters held as one shared instance. The private
 * constructor builds twenty enermy_attackRow records from string literals, and each row parses its
 * numeric text into int and float fields. Lookups turn a rowIds member, or its name as text, into
 * a position in Rows. Because rows are found only by position, rowNames, rowIds and the Rows.Add
 * calls must list the rows in the same order. Each row also returns its values as strings by
 * column index or column name.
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
	public class enermy_attackRow : IGoogle2uRow
	{
		public string _id;
		public string _name;
		public int _attack_type;
		public float _damage;
		public float _damage_add;
		public float _attack_delay;
		public float _range;
		public float _range_min;
		/// <summary>
		/// _id and _name are stored without surrounding whitespace. Each numeric column is parsed
		/// with NumberStyles.Any under the invariant culture, so "0.5" means one half whatever the
		/// machine's locale. A column that fails to parse is logged and keeps 0, and the remaining
		/// columns are still processed.
		/// </summary>
		public enermy_attackRow(string __G2U_ID , string __id , string __name , string __attack_type , string __damage , string __damage_add , string __attack_delay , string __range , string __range_min )
		{
			_id = __id.Trim();
			_name = __name.Trim();
			int attack_typeResult;
			if(int.TryParse(__attack_type , NumberStyles.Any , CultureInfo.InvariantCulture, out attack_typeResult))
			{
				this._attack_type = attack_typeResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _attack_type string: " + __attack_type + " to int");
			}
			float damageResult;
			if(float.TryParse(__damage , NumberStyles.Any , CultureInfo.InvariantCulture, out damageResult))
			{
				this._damage = damageResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _damage string: " + __damage + " to float");
			}
			float damage_addResult;
			if(float.TryParse(__damage_add , NumberStyles.Any , CultureInfo.InvariantCulture, out damage_addResult))
			{
				this._damage_add = damage_addResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _damage_add string: " + __damage_add + " to float");
			}
			float attack_delayResult;
			if(float.TryParse(__attack_delay , NumberStyles.Any , CultureInfo.InvariantCulture, out attack_delayResult))
			{
				this._attack_delay = attack_delayResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _attack_delay string: " + __attack_delay + " to float");
			}
			float rangeResult;
			if(float.TryParse(__range , NumberStyles.Any , CultureInfo.InvariantCulture, out rangeResult))
			{
				this._range = rangeResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _range string: " + __range + " to float");
			}
			float range_minResult;
			if(float.TryParse(__range_min , NumberStyles.Any , CultureInfo.InvariantCulture, out range_minResult))
			{
				this._range_min = range_minResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _range_min string: " + __range_min + " to float");
			}
		}
		
		
		//IGoogle2uRow Functions
		public int Length
		{
			get {
				// Eight, matching cases 0 to 7 below and the eight constructor columns after the
				// row name.
				return 8;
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
			// Positions follow the constructor's column order. For example, index 3 gives _damage,
			// which for Attack_00_0 reads "10". An index outside 0 to 7 returns an empty string.
			switch(index)
			{
			case 0:
				result = _id.ToString();
				break;
			case 1:
				result = _name.ToString();
				break;
			case 2:
				result = _attack_type.ToString();
				break;
			case 3:
				result = _damage.ToString();
				break;
			case 4:
				result = _damage_add.ToString();
				break;
			case 5:
				result = _attack_delay.ToString();
				break;
			case 6:
				result = _range.ToString();
				break;
			case 7:
				result = _range_min.ToString();
				break;
			}
			return result;
		}
		
		public string GetStringData(string colID)
		{
			string result = string.Empty;
			// Names are matched exactly and case-sensitively, without the fields' leading
			// underscore. An unknown name returns an empty string.
			switch(colID)
			{
			case "id":
				result = _id.ToString();
				break;
			case "name":
				result = _name.ToString();
				break;
			case "attack_type":
				result = _attack_type.ToString();
				break;
			case "damage":
				result = _damage.ToString();
				break;
			case "damage_add":
				result = _damage_add.ToString();
				break;
			case "attack_delay":
				result = _attack_delay.ToString();
				break;
			case "range":
				result = _range.ToString();
				break;
			case "range_min":
				result = _range_min.ToString();
				break;
			}
			return result;
		}
		
		
		public override string ToString()
		{
			string result = string.Empty;
			// This produces text like "{id : a_0_0} {name : ...} {attack_type : 0} ...", with a
			// trailing space after the last pair.
			result += "{id : " + _id.ToString() + "} ";
			result += "{name : " + _name.ToString() + "} ";
			result += "{attack_type : " + _attack_type.ToString() + "} ";
			result += "{damage : " + _damage.ToString() + "} ";
			result += "{damage_add : " + _damage_add.ToString() + "} ";
			result += "{attack_delay : " + _attack_delay.ToString() + "} ";
			result += "{range : " + _range.ToString() + "} ";
			result += "{range_min : " + _range_min.ToString() + "} ";
			
			return result;
		}
		

	}
	
	public sealed class enermy_attack : IGoogle2uDB
	{		
		/// <summary>
		/// Entry k names Rows[k].
		/// </summary>
		public string [] rowNames = new string [] {"Attack_00_0","Attack_00_1","Attack_00_2","Attack_00_3","Attack_00_4","Attack_00_5","Attack_00_6","Attack_00_7","Attack_00_8","Attack_00_9","Attack_00_10","Attack_00_11","Attack_01_0","Attack_02_0","Attack_03_0","Attack_03_1","Attack_04_0","Attack_04_1","Attack_04_2","Attack_05_0"};
		
		/// <summary>
		/// Each member's underlying value is its position, 0 to 19, and is used directly as the
		/// index into Rows. For example, Attack_01_0 is 12 and selects the thirteenth row added,
		/// whose _id is "a_1_0".
		/// </summary>
		public enum rowIds 
		{
			Attack_00_0,
			Attack_00_1,
			Attack_00_2,
			Attack_00_3,
			Attack_00_4,
			Attack_00_5,
			Attack_00_6,
			Attack_00_7,
			Attack_00_8,
			Attack_00_9,
			Attack_00_10,
			Attack_00_11,
			Attack_01_0,
			Attack_02_0,
			Attack_03_0,
			Attack_03_1,
			Attack_04_0,
			Attack_04_1,
			Attack_04_2,
			Attack_05_0}
		;
		
		/// <summary>
		/// Filled once by the constructor. Since lookups index by position, inserting, removing or
		/// reordering entries changes which row every rowIds member returns.
		/// </summary>
		public List<enermy_attackRow> Rows = new List<enermy_attackRow>();
		
		private enermy_attack()
		{
			// Column order after the row name is id, name, attack_type, damage, damage_add,
			// attack_delay, range, range_min. Here "0.1" becomes 0.1f for _damage_add and "1.3"
			// becomes 1.3f for _range.
			Rows.Add( new enermy_attackRow ("Attack_00_0" , "a_0_0" , "근접공격_일반" , "0" , "10" , "0.1" , "0.5" , "1.3" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_1" , "a_0_1" , "근접공격_고릴라" , "0" , "100" , "0.1" , "0.4" , "2.3" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_2" , "a_0_2" , "근접공격_곰" , "0" , "200" , "0.1" , "0.3" , "2.5" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_3" , "a_0_3" , "근접공격_방사선" , "0" , "200" , "0.1" , "0.3" , "2.7" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_4" , "a_0_4" , "근접공격_빅맨" , "0" , "200" , "0.1" , "0.5" , "2.2" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_5" , "a_0_5" , "근접공격_소방관" , "0" , "200" , "0.1" , "0.5" , "1.9" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_6" , "a_0_6" , "근접공격_방패" , "0" , "200" , "0.1" , "0.5" , "1.5" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_7" , "a_0_7" , "근접공격_삐에로" , "0" , "200" , "0.1" , "0.5" , "2.3" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_8" , "a_0_8" , "근접공격_머리둘" , "0" , "200" , "0.1" , "0.5" , "2.1" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_9" , "a_0_9" , "근접공격_기생충" , "0" , "200" , "0.1" , "0.5" , "1.4" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_10" , "a_0_10" , "근접공격_까마귀" , "0" , "200" , "0.1" , "0.5" , "1.4" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_00_11" , "a_0_11" , "근접공격_꼬맹이" , "0" , "200" , "0.1" , "0.5" , "1.35" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_01_0" , "a_1_0" , "원거리공격_박사" , "1" , "20" , "0.1" , "0.7" , "5" , "1.5" ) );
			Rows.Add( new enermy_attackRow ("Attack_02_0" , "a_2_0" , "점프공격_고릴라" , "4" , "200" , "0.1" , "0.7" , "6" , "4" ) );
			Rows.Add( new enermy_attackRow ("Attack_03_0" , "a_3_0" , "돌격공격_럭비" , "3" , "100" , "0.1" , "0.7" , "4" , "1.5" ) );
			// Shares _id "a_3_0" with the previous row, as the three Attack_04 rows share "a_4_0".
			// Such rows are told apart only by row name and position.
			Rows.Add( new enermy_attackRow ("Attack_03_1" , "a_3_0" , "돌격공격_곰" , "3" , "200" , "0.1" , "0.5" , "5" , "4" ) );
			Rows.Add( new enermy_attackRow ("Attack_04_0" , "a_4_0" , "자폭공격_노동자(약)" , "6" , "250" , "0.1" , "0.7" , "3.5" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_04_1" , "a_4_0" , "자폭공격_노동자(중)" , "6" , "250" , "0.1" , "0.8" , "3.5" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_04_2" , "a_4_0" , "자폭공격_노동자(강)" , "6" , "250" , "0.1" , "0.9" , "3.5" , "0" ) );
			Rows.Add( new enermy_attackRow ("Attack_05_0" , "a_5_0" , "지뢰공격_곰파리" , "7" , "0" , "0.1" , "1" , "4" , "2.5" ) );
		}
		
		/// <summary>
		/// Created during type initialization. The private constructor keeps this the only
		/// instance, reached through Instance.
		/// </summary>
		static readonly enermy_attack instance = new enermy_attack();

		public static enermy_attack Instance
		{
			get 
			{
				return instance;
			}
		}
		
		/// <summary>
		/// Casts the enum to its position in Rows. Every rowIds member lies in 0 to 19 and there
		/// are twenty rows, so each member yields a row.
		/// </summary>
		public enermy_attackRow GetRow(rowIds in_RowID)
		{
			enermy_attackRow result = null;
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
		
		public enermy_attackRow GetRow(string in_RowString)
		{
			enermy_attackRow result = null;
			try
			{
				// Enum.Parse is case-sensitive and also accepts numeric text, so "12" selects the
				// same row as "Attack_01_0". An unknown name or null throws an ArgumentException,
				// and a number past the last row, such as "25", throws ArgumentOutOfRangeException
				// from the list, which derives from ArgumentException. Each of these is logged and
				// null is returned.
				result = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		/// <summary>
		/// Performs the same lookup as GetRow but returns the row as IGoogle2uRow, for code that
		/// handles any table generically.
		/// </summary>
		public IGoogle2uRow GetGenRow(enermy_attack.rowIds in_RowID)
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
