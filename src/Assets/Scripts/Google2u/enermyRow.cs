/*
 * Holds one parsed enemy row. The constructor turns sixteen text cells, given after the row name,
 * into int, float and trimmed string fields, and the accessor methods hand those fields back as
 * text by column position, by column name or as one formatted line. A failed numeric parse is
 * logged and leaves the field at its default instead of stopping construction.
 */
using UnityEngine;
using System;
using System.Globalization;

namespace Google2u
{
	#region row
	/// <summary>
	/// Serializable with public fields; ints and floats stay 0 when a cell fails to parse, and the
	/// string fields hold trimmed text.
	/// </summary>
	[System.Serializable]
	public class enermyRow: IGoogle2uRow {
		public int _id;
		public string _name;
		public string _prefab_name;
		public string _skin_name;
		public int _type;
		public string _attack_type_01;
		public string _attack_type_02;
		public string _attack_type_03;
		public string _defence_type;
		public int _move_type;
		public int _death_type;
		public float _hp;
		public float _hp_add;
		public float _move_speed;
		public float _move_speed_add;
		public float _move_speed_max;
		/// <summary>
		/// Parses cells in column order after the row name. Numeric cells use NumberStyles.Any with
		/// the invariant culture, so float cells such as "1.5" or "1e2" are accepted and the
		/// decimal separator is always a dot; a failed cell is logged and left at 0. String cells
		/// are only trimmed, and a null one throws a NullReferenceException at its Trim call.
		/// </summary>
		public enermyRow(string __G2U_ID,string __id,string __name,string __prefab_name,string __skin_name,string __type,string __attack_type_01,string __attack_type_02,string __attack_type_03,string __defence_type,string __move_type,string __death_type,string __hp,string __hp_add,string __move_speed,string __move_speed_add,string __move_speed_max) {
			// Two scratch out variables, one per numeric type, each reused across the cells of
			// that type.
			int outInt;
			Single outSingle;
			if(int.TryParse(__id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_id = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _id string: "+__id+" to int");
			}
			_name = __name.Trim();
			_prefab_name = __prefab_name.Trim();
			_skin_name = __skin_name.Trim();
			if(int.TryParse(__type, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_type = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _type string: "+__type+" to int");
			}
			_attack_type_01 = __attack_type_01.Trim();
			_attack_type_02 = __attack_type_02.Trim();
			_attack_type_03 = __attack_type_03.Trim();
			_defence_type = __defence_type.Trim();
			if(int.TryParse(__move_type, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_move_type = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _move_type string: "+__move_type+" to int");
			}
			if(int.TryParse(__death_type, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt))
			{
				_death_type = outInt;
			}
			else
			{
				Debug.LogError("Failed To Convert _death_type string: "+__death_type+" to int");
			}
			// The last five columns are parsed as Single, so an integer-looking cell such as "100"
			// becomes 100f.
			if(Single.TryParse(__hp, NumberStyles.Any, CultureInfo.InvariantCulture, out outSingle))
			{
				_hp = outSingle;
			}
			else
			{
				Debug.LogError("Failed To Convert _hp string: "+__hp+" to float");
			}
			if(Single.TryParse(__hp_add, NumberStyles.Any, CultureInfo.InvariantCulture, out outSingle))
			{
				_hp_add = outSingle;
			}
			else
			{
				Debug.LogError("Failed To Convert _hp_add string: "+__hp_add+" to float");
			}
			if(Single.TryParse(__move_speed, NumberStyles.Any, CultureInfo.InvariantCulture, out outSingle))
			{
				_move_speed = outSingle;
			}
			else
			{
				Debug.LogError("Failed To Convert _move_speed string: "+__move_speed+" to float");
			}
			if(Single.TryParse(__move_speed_add, NumberStyles.Any, CultureInfo.InvariantCulture, out outSingle))
			{
				_move_speed_add = outSingle;
			}
			else
			{
				Debug.LogError("Failed To Convert _move_speed_add string: "+__move_speed_add+" to float");
			}
			if(Single.TryParse(__move_speed_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outSingle))
			{
				_move_speed_max = outSingle;
			}
			else
			{
				Debug.LogError("Failed To Convert _move_speed_max string: "+__move_speed_max+" to float");
			}

		}
		/// <summary>
		/// Sixteen parsed columns, matching indexes 0 to 15 below; the row name is not counted.
		/// </summary>
		public int Length
		{
			get
			{
				return 16;
			}
		}
		/// <summary>
		/// Indexer shortcut, so row[11] returns _hp as text.
		/// </summary>
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		/// <summary>
		/// Column position to text in declaration order; an index outside 0 to 15 falls through the
		/// switch and returns an empty string instead of throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string ret = string.Empty;
			switch(index)
			{
			
			case 0:
				ret = _id.ToString();
				break;
			
			case 1:
				ret = _name.ToString();
				break;
			
			case 2:
				ret = _prefab_name.ToString();
				break;
			
			case 3:
				ret = _skin_name.ToString();
				break;
			
			case 4:
				ret = _type.ToString();
				break;
			
			case 5:
				ret = _attack_type_01.ToString();
				break;
			
			case 6:
				ret = _attack_type_02.ToString();
				break;
			
			case 7:
				ret = _attack_type_03.ToString();
				break;
			
			case 8:
				ret = _defence_type.ToString();
				break;
			
			case 9:
				ret = _move_type.ToString();
				break;
			
			case 10:
				ret = _death_type.ToString();
				break;
			
			case 11:
				ret = _hp.ToString();
				break;
			
			case 12:
				ret = _hp_add.ToString();
				break;
			
			case 13:
				ret = _move_speed.ToString();
				break;
			
			case 14:
				ret = _move_speed_add.ToString();
				break;
			
			case 15:
				ret = _move_speed_max.ToString();
				break;
			
			}
			return ret;
		}
		/// <summary>
		/// Lookup by column name without the underscore; exact, case-sensitive matching, with an
		/// empty string for an unknown or null name.
		/// </summary>
		public string GetStringData(string colID)
		{
			string ret = string.Empty;
			switch(colID)
			{
			
			case "id":
				ret = _id.ToString();
				break;
			
			case "name":
				ret = _name.ToString();
				break;
			
			case "prefab_name":
				ret = _prefab_name.ToString();
				break;
			
			case "skin_name":
				ret = _skin_name.ToString();
				break;
			
			case "type":
				ret = _type.ToString();
				break;
			
			case "attack_type_01":
				ret = _attack_type_01.ToString();
				break;
			
			case "attack_type_02":
				ret = _attack_type_02.ToString();
				break;
			
			case "attack_type_03":
				ret = _attack_type_03.ToString();
				break;
			
			case "defence_type":
				ret = _defence_type.ToString();
				break;
			
			case "move_type":
				ret = _move_type.ToString();
				break;
			
			case "death_type":
				ret = _death_type.ToString();
				break;
			
			case "hp":
				ret = _hp.ToString();
				break;
			
			case "hp_add":
				ret = _hp_add.ToString();
				break;
			
			case "move_speed":
				ret = _move_speed.ToString();
				break;
			
			case "move_speed_add":
				ret = _move_speed_add.ToString();
				break;
			
			case "move_speed_max":
				ret = _move_speed_max.ToString();
				break;
			
			}
			return ret;
		}
		/// <summary>
		/// Builds one line of "{column : value} " pairs for all sixteen columns in column order,
		/// each pair followed by a space.
		/// </summary>
		public override string ToString()
        {
			string str = string.Empty;
			str += "{id : "+_id.ToString()+"} ";
			str += "{name : "+_name.ToString()+"} ";
			str += "{prefab_name : "+_prefab_name.ToString()+"} ";
			str += "{skin_name : "+_skin_name.ToString()+"} ";
			str += "{type : "+_type.ToString()+"} ";
			str += "{attack_type_01 : "+_attack_type_01.ToString()+"} ";
			str += "{attack_type_02 : "+_attack_type_02.ToString()+"} ";
			str += "{attack_type_03 : "+_attack_type_03.ToString()+"} ";
			str += "{defence_type : "+_defence_type.ToString()+"} ";
			str += "{move_type : "+_move_type.ToString()+"} ";
			str += "{death_type : "+_death_type.ToString()+"} ";
			str += "{hp : "+_hp.ToString()+"} ";
			str += "{hp_add : "+_hp_add.ToString()+"} ";
			str += "{move_speed : "+_move_speed.ToString()+"} ";
			str += "{move_speed_add : "+_move_speed_add.ToString()+"} ";
			str += "{move_speed_max : "+_move_speed_max.ToString()+"} ";
			return str;
		}

	}//row
	#endregion

}//Google2u
