/*
 * Turns one row of text cells into a weapon record of 39 typed values, then returns each value as
 * text by column position, by column name or all together. The constructor parses every numeric
 * cell with the invariant culture. A cell that fails to parse is reported through Debug.LogError
 * and its field keeps its default of 0, so construction goes on past a bad cell. The indexer,
 * GetStringDataByIndex, GetStringData and ToString all read the same public fields in one fixed
 * column order, which matches the constructor's parameter order after its first argument. Once
 * built, a row changes only if a caller writes its public fields.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;
using Google2u;

namespace Google2u
{
 	/// <summary>
 	/// Marked serializable so Unity can store the public instance fields with an asset or scene.
 	/// The row serves the IGoogle2uRow contract through Length, the indexer and the two lookup
 	/// methods.
 	/// </summary>
 	[System.Serializable]
	public class weaponRow: IGoogle2uRow
	{	
		/// <summary>
		/// Column 0. Fields are declared in column order, from position 0 (_id) to position 38
		/// (_burst_attack_delay), and the two switch statements and ToString below follow that same
		/// order.
		/// </summary>
		public int _id;
		public string _name;
		public int _type;
		/// <summary>
		/// Eleven stats come as a triple of value, minimum and maximum, such as _damage,
		/// _min_damage and _max_damage, which makes 33 of the 39 columns. The constructor stores
		/// each one as given and does not check that minimum ≤ value ≤ maximum or clamp one to the
		/// others.
		/// </summary>
		public float _damage;
		public float _min_damage;
		public float _max_damage;
		public int _bullet_per_shot;
		public int _penetration_rate;
		public int _min_penetration_rate;
		public int _max_penetration_rate;
		public float _headshot_dmg;
		public float _min_headshot_dmg;
		public float _max_headshot_dmg;
		public float _range;
		public float _min_range;
		public float _max_range;
		public float _attack_delay;
		public float _min_attack_delay;
		public float _max_attack_delay;
		public float _reload;
		public float _min_reload;
		public float _max_reload;
		public float _move_speed;
		public float _min_move_speed;
		public float _max_move_speed;
		public int _magazine;
		public int _min_magazine;
		public int _max_magazine;
		public float _moa_click;
		public float _min_moa_click;
		public float _max_moa_click;
		public float _moa_press;
		public float _min_moa_press;
		public float _max_moa_press;
		/// <summary>
		/// _burst_mode is a plain int, and this class never interprets its values.
		/// </summary>
		public int _burst_mode;
		public int _burst_num;
		public int _min_burst_num;
		public int _max_burst_num;
		public float _burst_attack_delay;
		
		
		private static Dictionary<string, int> wb;
		
		/// <summary>
		/// Takes every cell as a string in column order. Each numeric cell is parsed on its own, so
		/// one bad cell leaves only its own field at 0 while the rest still load. One error is
		/// logged per failed cell, so a row with three bad cells logs three lines.
		/// </summary>
		public weaponRow(string __G2U_ID, string __id, string __name, string __type, string __damage, string __min_damage, string __max_damage, string __bullet_per_shot, string __penetration_rate, string __min_penetration_rate, string __max_penetration_rate, string __headshot_dmg, string __min_headshot_dmg, string __max_headshot_dmg, string __range, string __min_range, string __max_range, string __attack_delay, string __min_attack_delay, string __max_attack_delay, string __reload, string __min_reload, string __max_reload, string __move_speed, string __min_move_speed, string __max_move_speed, string __magazine, string __min_magazine, string __max_magazine, string __moa_click, string __min_moa_click, string __max_moa_click, string __moa_press, string __min_moa_press, string __max_moa_press, string __burst_mode, string __burst_num, string __min_burst_num, string __max_burst_num, string __burst_attack_delay)
 		{
			int id;
			// NumberStyles.Any with the invariant culture accepts surrounding spaces, a sign,
			// thousands separators, parentheses and a decimal point. For an int target, "1,000"
			// gives 1000, "(5)" gives -5 and "7.0" gives 7. "7.5" fails because the fractional
			// part is not zero, and "3000000000" fails because it overflows int; in both cases _id
			// stays 0.
			if( int.TryParse(__id, NumberStyles.Any, CultureInfo.InvariantCulture, out id) ) {
				_id = id;
			} else { 
				// Nothing is thrown on failure, and the field is left at its default. A null cell
				// also takes this path, since TryParse returns false for null.
				Debug.LogError("Failed To Convert _id string: " + __id + " to int");
			}
			
			// The name is the only text column and is stored trimmed, so " AK " becomes "AK". It
			// has no parse guard, so a null name throws a NullReferenceException from Trim and
			// stops construction.
			_name = __name.Trim();
			
			int type;
			if( int.TryParse(__type, NumberStyles.Any, CultureInfo.InvariantCulture, out type) ) {
				_type = type;
			} else { 
				Debug.LogError("Failed To Convert _type string: " + __type + " to int");
			}
			
			float damage;
			// Float cells use the same style and invariant culture, so the decimal mark is '.'
			// whatever the device locale. "12.5" gives 12.5, and "1.2e1" gives 12 because
			// exponents are allowed. A comma is read as a group separator, so "12,5" yields 125,
			// not 12.5.
			if( float.TryParse(__damage, NumberStyles.Any, CultureInfo.InvariantCulture, out damage) ) {
				_damage = damage;
			} else { 
				Debug.LogError("Failed To Convert _damage string: " + __damage + " to float");
			}
			
			float min_damage;
			if( float.TryParse(__min_damage, NumberStyles.Any, CultureInfo.InvariantCulture, out min_damage) ) {
				_min_damage = min_damage;
			} else { 
				Debug.LogError("Failed To Convert _min_damage string: " + __min_damage + " to float");
			}
			
			float max_damage;
			if( float.TryParse(__max_damage, NumberStyles.Any, CultureInfo.InvariantCulture, out max_damage) ) {
				_max_damage = max_damage;
			} else { 
				Debug.LogError("Failed To Convert _max_damage string: " + __max_damage + " to float");
			}
			
			int bullet_per_shot;
			// Any int is accepted here, including 0 or a negative count. No range check follows.
			if( int.TryParse(__bullet_per_shot, NumberStyles.Any, CultureInfo.InvariantCulture, out bullet_per_shot) ) {
				_bullet_per_shot = bullet_per_shot;
			} else { 
				Debug.LogError("Failed To Convert _bullet_per_shot string: " + __bullet_per_shot + " to int");
			}
			
			// Penetration rate and its bounds are ints, so a cell such as "0.5" is rejected and
			// leaves the field at 0 instead of being rounded.
			int penetration_rate;
			if( int.TryParse(__penetration_rate, NumberStyles.Any, CultureInfo.InvariantCulture, out penetration_rate) ) {
				_penetration_rate = penetration_rate;
			} else { 
				Debug.LogError("Failed To Convert _penetration_rate string: " + __penetration_rate + " to int");
			}
			
			int min_penetration_rate;
			if( int.TryParse(__min_penetration_rate, NumberStyles.Any, CultureInfo.InvariantCulture, out min_penetration_rate) ) {
				_min_penetration_rate = min_penetration_rate;
			} else { 
				Debug.LogError("Failed To Convert _min_penetration_rate string: " + __min_penetration_rate + " to int");
			}
			
			int max_penetration_rate;
			if( int.TryParse(__max_penetration_rate, NumberStyles.Any, CultureInfo.InvariantCulture, out max_penetration_rate) ) {
				_max_penetration_rate = max_penetration_rate;
			} else { 
				Debug.LogError("Failed To Convert _max_penetration_rate string: " + __max_penetration_rate + " to int");
			}
			
			float headshot_dmg;
			if( float.TryParse(__headshot_dmg, NumberStyles.Any, CultureInfo.InvariantCulture, out headshot_dmg) ) {
				_headshot_dmg = headshot_dmg;
			} else { 
				Debug.LogError("Failed To Convert _headshot_dmg string: " + __headshot_dmg + " to float");
			}
			
			float min_headshot_dmg;
			if( float.TryParse(__min_headshot_dmg, NumberStyles.Any, CultureInfo.InvariantCulture, out min_headshot_dmg) ) {
				_min_headshot_dmg = min_headshot_dmg;
			} else { 
				Debug.LogError("Failed To Convert _min_headshot_dmg string: " + __min_headshot_dmg + " to float");
			}
			
			float max_headshot_dmg;
			if( float.TryParse(__max_headshot_dmg, NumberStyles.Any, CultureInfo.InvariantCulture, out max_headshot_dmg) ) {
				_max_headshot_dmg = max_headshot_dmg;
			} else { 
				Debug.LogError("Failed To Convert _max_headshot_dmg string: " + __max_headshot_dmg + " to float");
			}
			
			float range;
			if( float.TryParse(__range, NumberStyles.Any, CultureInfo.InvariantCulture, out range) ) {
				_range = range;
			} else { 
				Debug.LogError("Failed To Convert _range string: " + __range + " to float");
			}
			
			float min_range;
			if( float.TryParse(__min_range, NumberStyles.Any, CultureInfo.InvariantCulture, out min_range) ) {
				_min_range = min_range;
			} else { 
				Debug.LogError("Failed To Convert _min_range string: " + __min_range + " to float");
			}
			
			float max_range;
			if( float.TryParse(__max_range, NumberStyles.Any, CultureInfo.InvariantCulture, out max_range) ) {
				_max_range = max_range;
			} else { 
				Debug.LogError("Failed To Convert _max_range string: " + __max_range + " to float");
			}
			
			float attack_delay;
			if( float.TryParse(__attack_delay, NumberStyles.Any, CultureInfo.InvariantCulture, out attack_delay) ) {
				_attack_delay = attack_delay;
			} else { 
				Debug.LogError("Failed To Convert _attack_delay string: " + __attack_delay + " to float");
			}
			
			float min_attack_delay;
			if( float.TryParse(__min_attack_delay, NumberStyles.Any, CultureInfo.InvariantCulture, out min_attack_delay) ) {
				_min_attack_delay = min_attack_delay;
			} else { 
				Debug.LogError("Failed To Convert _min_attack_delay string: " + __min_attack_delay + " to float");
			}
			
			float max_attack_delay;
			if( float.TryParse(__max_attack_delay, NumberStyles.Any, CultureInfo.InvariantCulture, out max_attack_delay) ) {
				_max_attack_delay = max_attack_delay;
			} else { 
				Debug.LogError("Failed To Convert _max_attack_delay string: " + __max_attack_delay + " to float");
			}
			
			float reload;
			if( float.TryParse(__reload, NumberStyles.Any, CultureInfo.InvariantCulture, out reload) ) {
				_reload = reload;
			} else { 
				Debug.LogError("Failed To Convert _reload string: " + __reload + " to float");
			}
			
			float min_reload;
			if( float.TryParse(__min_reload, NumberStyles.Any, CultureInfo.InvariantCulture, out min_reload) ) {
				_min_reload = min_reload;
			} else { 
				Debug.LogError("Failed To Convert _min_reload string: " + __min_reload + " to float");
			}
			
			float max_reload;
			if( float.TryParse(__max_reload, NumberStyles.Any, CultureInfo.InvariantCulture, out max_reload) ) {
				_max_reload = max_reload;
			} else { 
				Debug.LogError("Failed To Convert _max_reload string: " + __max_reload + " to float");
			}
			
			float move_speed;
			if( float.TryParse(__move_speed, NumberStyles.Any, CultureInfo.InvariantCulture, out move_speed) ) {
				_move_speed = move_speed;
			} else { 
				Debug.LogError("Failed To Convert _move_speed string: " + __move_speed + " to float");
			}
			
			float min_move_speed;
			if( float.TryParse(__min_move_speed, NumberStyles.Any, CultureInfo.InvariantCulture, out min_move_speed) ) {
				_min_move_speed = min_move_speed;
			} else { 
				Debug.LogError("Failed To Convert _min_move_speed string: " + __min_move_speed + " to float");
			}
			
			float max_move_speed;
			if( float.TryParse(__max_move_speed, NumberStyles.Any, CultureInfo.InvariantCulture, out max_move_speed) ) {
				_max_move_speed = max_move_speed;
			} else { 
				Debug.LogError("Failed To Convert _max_move_speed string: " + __max_move_speed + " to float");
			}
			
			int magazine;
			// Magazine sizes parse as ints. "30" gives 30, while a blank cell fails, logs and
			// leaves 0.
			if( int.TryParse(__magazine, NumberStyles.Any, CultureInfo.InvariantCulture, out magazine) ) {
				_magazine = magazine;
			} else { 
				Debug.LogError("Failed To Convert _magazine string: " + __magazine + " to int");
			}
			
			int min_magazine;
			if( int.TryParse(__min_magazine, NumberStyles.Any, CultureInfo.InvariantCulture, out min_magazine) ) {
				_min_magazine = min_magazine;
			} else { 
				Debug.LogError("Failed To Convert _min_magazine string: " + __min_magazine + " to int");
			}
			
			int max_magazine;
			if( int.TryParse(__max_magazine, NumberStyles.Any, CultureInfo.InvariantCulture, out max_magazine) ) {
				_max_magazine = max_magazine;
			} else { 
				Debug.LogError("Failed To Convert _max_magazine string: " + __max_magazine + " to int");
			}
			
			float moa_click;
			if( float.TryParse(__moa_click, NumberStyles.Any, CultureInfo.InvariantCulture, out moa_click) ) {
				_moa_click = moa_click;
			} else { 
				Debug.LogError("Failed To Convert _moa_click string: " + __moa_click + " to float");
			}
			
			float min_moa_click;
			if( float.TryParse(__min_moa_click, NumberStyles.Any, CultureInfo.InvariantCulture, out min_moa_click) ) {
				_min_moa_click = min_moa_click;
			} else { 
				Debug.LogError("Failed To Convert _min_moa_click string: " + __min_moa_click + " to float");
			}
			
			float max_moa_click;
			if( float.TryParse(__max_moa_click, NumberStyles.Any, CultureInfo.InvariantCulture, out max_moa_click) ) {
				_max_moa_click = max_moa_click;
			} else { 
				Debug.LogError("Failed To Convert _max_moa_click string: " + __max_moa_click + " to float");
			}
			
			float moa_press;
			if( float.TryParse(__moa_press, NumberStyles.Any, CultureInfo.InvariantCulture, out moa_press) ) {
				_moa_press = moa_press;
			} else { 
				Debug.LogError("Failed To Convert _moa_press string: " + __moa_press + " to float");
			}
			
			float min_moa_press;
			if( float.TryParse(__min_moa_press, NumberStyles.Any, CultureInfo.InvariantCulture, out min_moa_press) ) {
				_min_moa_press = min_moa_press;
			} else { 
				Debug.LogError("Failed To Convert _min_moa_press string: " + __min_moa_press + " to float");
			}
			
			float max_moa_press;
			if( float.TryParse(__max_moa_press, NumberStyles.Any, CultureInfo.InvariantCulture, out max_moa_press) ) {
				_max_moa_press = max_moa_press;
			} else { 
				Debug.LogError("Failed To Convert _max_moa_press string: " + __max_moa_press + " to float");
			}
			
			int burst_mode;
			// The burst columns use the same int parsing: "2.0" is accepted as 2, while "2.5" is
			// rejected and leaves the field at 0.
			if( int.TryParse(__burst_mode, NumberStyles.Any, CultureInfo.InvariantCulture, out burst_mode) ) {
				_burst_mode = burst_mode;
			} else { 
				Debug.LogError("Failed To Convert _burst_mode string: " + __burst_mode + " to int");
			}
			
			int burst_num;
			if( int.TryParse(__burst_num, NumberStyles.Any, CultureInfo.InvariantCulture, out burst_num) ) {
				_burst_num = burst_num;
			} else { 
				Debug.LogError("Failed To Convert _burst_num string: " + __burst_num + " to int");
			}
			
			int min_burst_num;
			if( int.TryParse(__min_burst_num, NumberStyles.Any, CultureInfo.InvariantCulture, out min_burst_num) ) {
				_min_burst_num = min_burst_num;
			} else { 
				Debug.LogError("Failed To Convert _min_burst_num string: " + __min_burst_num + " to int");
			}
			
			int max_burst_num;
			if( int.TryParse(__max_burst_num, NumberStyles.Any, CultureInfo.InvariantCulture, out max_burst_num) ) {
				_max_burst_num = max_burst_num;
			} else { 
				Debug.LogError("Failed To Convert _max_burst_num string: " + __max_burst_num + " to int");
			}
			
			// This is the last cell. After it, every field holds either its parsed cell or its
			// default of 0.
			float burst_attack_delay;
			if( float.TryParse(__burst_attack_delay, NumberStyles.Any, CultureInfo.InvariantCulture, out burst_attack_delay) ) {
				_burst_attack_delay = burst_attack_delay;
			} else { 
				Debug.LogError("Failed To Convert _burst_attack_delay string: " + __burst_attack_delay + " to float");
			}
			
		}
		
 		/// <summary>
 		/// Fixed at 39 to match positions 0 to 38 in GetStringDataByIndex. Adding a column means
 		/// changing this number, the constructor, both switches and ToString together.
 		/// </summary>
 		public int Length { get{ return 39;} }
 		/// <summary>
 		/// Read-only positional access that delegates to GetStringDataByIndex. So row[3] returns
 		/// the damage text, and row[39] returns an empty string instead of throwing.
 		/// </summary>
 		public string this[int i] { 
 			get {
				return GetStringDataByIndex(i);
			}
		}
 	
 		/// <summary>
 		/// Maps a position to one field's text. Any index outside 0 to 38, including a negative
 		/// one, falls to default and returns string.Empty.
 		/// </summary>
 		public string GetStringDataByIndex(int index){
			string dataTxt = string.Empty;
			switch (index) {
				case 0:
				dataTxt = _id.ToString();
					break;
				case 1:
				// _name is already a string, so this returns it unchanged. It is not null here,
				// because a null name would have thrown during construction.
				dataTxt = _name.ToString();
					break;
				case 2:
				dataTxt = _type.ToString();
					break;
				case 3:
				// ToString without a culture argument uses the current culture, unlike the
				// invariant parsing in the constructor. Under a culture with a comma decimal mark,
				// a damage of 12.5 comes back as "12,5".
				dataTxt = _damage.ToString();
					break;
				case 4:
				dataTxt = _min_damage.ToString();
					break;
				case 5:
				dataTxt = _max_damage.ToString();
					break;
				case 6:
				dataTxt = _bullet_per_shot.ToString();
					break;
				case 7:
				dataTxt = _penetration_rate.ToString();
					break;
				case 8:
				dataTxt = _min_penetration_rate.ToString();
					break;
				case 9:
				dataTxt = _max_penetration_rate.ToString();
					break;
				case 10:
				dataTxt = _headshot_dmg.ToString();
					break;
				case 11:
				dataTxt = _min_headshot_dmg.ToString();
					break;
				case 12:
				dataTxt = _max_headshot_dmg.ToString();
					break;
				case 13:
				dataTxt = _range.ToString();
					break;
				case 14:
				dataTxt = _min_range.ToString();
					break;
				case 15:
				dataTxt = _max_range.ToString();
					break;
				case 16:
				dataTxt = _attack_delay.ToString();
					break;
				case 17:
				dataTxt = _min_attack_delay.ToString();
					break;
				case 18:
				dataTxt = _max_attack_delay.ToString();
					break;
				case 19:
				dataTxt = _reload.ToString();
					break;
				case 20:
				dataTxt = _min_reload.ToString();
					break;
				case 21:
				dataTxt = _max_reload.ToString();
					break;
				case 22:
				dataTxt = _move_speed.ToString();
					break;
				case 23:
				dataTxt = _min_move_speed.ToString();
					break;
				case 24:
				dataTxt = _max_move_speed.ToString();
					break;
				case 25:
				dataTxt = _magazine.ToString();
					break;
				case 26:
				dataTxt = _min_magazine.ToString();
					break;
				case 27:
				dataTxt = _max_magazine.ToString();
					break;
				case 28:
				dataTxt = _moa_click.ToString();
					break;
				case 29:
				dataTxt = _min_moa_click.ToString();
					break;
				case 30:
				dataTxt = _max_moa_click.ToString();
					break;
				case 31:
				dataTxt = _moa_press.ToString();
					break;
				case 32:
				dataTxt = _min_moa_press.ToString();
					break;
				case 33:
				dataTxt = _max_moa_press.ToString();
					break;
				case 34:
				dataTxt = _burst_mode.ToString();
					break;
				case 35:
				dataTxt = _burst_num.ToString();
					break;
				case 36:
				dataTxt = _min_burst_num.ToString();
					break;
				case 37:
				dataTxt = _max_burst_num.ToString();
					break;
				case 38:
				dataTxt = _burst_attack_delay.ToString();
					break;
			default:
				break;
			}
			// An unknown index and a field whose text is empty both give string.Empty, so callers
			// cannot tell them apart; only _name can actually be empty.
			return dataTxt;
		}
		
  		/// <summary>
  		/// Looks a field up by its column name without the leading underscore; for example,
  		/// "max_range" returns _max_range as text. Matching is exact and case-sensitive, so
  		/// "Max_Range" or " max_range" falls to default and returns string.Empty.
  		/// </summary>
  		public string GetStringData(string colID){
			string dataTxt = string.Empty;
			// A null colID matches no case and reaches default, returning string.Empty without
			// throwing.
			switch (colID) {
				case "id":
					dataTxt = _id.ToString();
					break;
				case "name":
					dataTxt = _name.ToString();
					break;
				case "type":
					dataTxt = _type.ToString();
					break;
				case "damage":
					dataTxt = _damage.ToString();
					break;
				case "min_damage":
					dataTxt = _min_damage.ToString();
					break;
				case "max_damage":
					dataTxt = _max_damage.ToString();
					break;
				case "bullet_per_shot":
					dataTxt = _bullet_per_shot.ToString();
					break;
				case "penetration_rate":
					dataTxt = _penetration_rate.ToString();
					break;
				case "min_penetration_rate":
					dataTxt = _min_penetration_rate.ToString();
					break;
				case "max_penetration_rate":
					dataTxt = _max_penetration_rate.ToString();
					break;
				case "headshot_dmg":
					dataTxt = _headshot_dmg.ToString();
					break;
				case "min_headshot_dmg":
					dataTxt = _min_headshot_dmg.ToString();
					break;
				case "max_headshot_dmg":
					dataTxt = _max_headshot_dmg.ToString();
					break;
				case "range":
					dataTxt = _range.ToString();
					break;
				case "min_range":
					dataTxt = _min_range.ToString();
					break;
				case "max_range":
					dataTxt = _max_range.ToString();
					break;
				case "attack_delay":
					dataTxt = _attack_delay.ToString();
					break;
				case "min_attack_delay":
					dataTxt = _min_attack_delay.ToString();
					break;
				case "max_attack_delay":
					dataTxt = _max_attack_delay.ToString();
					break;
				case "reload":
					dataTxt = _reload.ToString();
					break;
				case "min_reload":
					dataTxt = _min_reload.ToString();
					break;
				case "max_reload":
					dataTxt = _max_reload.ToString();
					break;
				case "move_speed":
					dataTxt = _move_speed.ToString();
					break;
				case "min_move_speed":
					dataTxt = _min_move_speed.ToString();
					break;
				case "max_move_speed":
					dataTxt = _max_move_speed.ToString();
					break;
				case "magazine":
					dataTxt = _magazine.ToString();
					break;
				case "min_magazine":
					dataTxt = _min_magazine.ToString();
					break;
				case "max_magazine":
					dataTxt = _max_magazine.ToString();
					break;
				case "moa_click":
					dataTxt = _moa_click.ToString();
					break;
				case "min_moa_click":
					dataTxt = _min_moa_click.ToString();
					break;
				case "max_moa_click":
					dataTxt = _max_moa_click.ToString();
					break;
				case "moa_press":
					dataTxt = _moa_press.ToString();
					break;
				case "min_moa_press":
					dataTxt = _min_moa_press.ToString();
					break;
				case "max_moa_press":
					dataTxt = _max_moa_press.ToString();
					break;
				case "burst_mode":
					dataTxt = _burst_mode.ToString();
					break;
				case "burst_num":
					dataTxt = _burst_num.ToString();
					break;
				case "min_burst_num":
					dataTxt = _min_burst_num.ToString();
					break;
				case "max_burst_num":
					dataTxt = _max_burst_num.ToString();
					break;
				case "burst_attack_delay":
					dataTxt = _burst_attack_delay.ToString();
					break;
			default:
				break;
			}
			return dataTxt;
		}
		
		/// <summary>
		/// Builds a one-line dump of all 39 columns as "{name : value} " pairs in column order,
		/// each followed by a space. The result ends with a trailing space; a row with id 7 begins
		/// "{id : 7} ".
		/// </summary>
		public override string ToString(){
			string dataTxt = string.Empty;
			dataTxt += "{id : " + _id.ToString() + "} ";
			dataTxt += "{name : " + _name.ToString() + "} ";
			dataTxt += "{type : " + _type.ToString() + "} ";
			// Float values here are formatted with the current culture as well, the same as in the
			// two lookup methods.
			dataTxt += "{damage : " + _damage.ToString() + "} ";
			dataTxt += "{min_damage : " + _min_damage.ToString() + "} ";
			dataTxt += "{max_damage : " + _max_damage.ToString() + "} ";
			dataTxt += "{bullet_per_shot : " + _bullet_per_shot.ToString() + "} ";
			dataTxt += "{penetration_rate : " + _penetration_rate.ToString() + "} ";
			dataTxt += "{min_penetration_rate : " + _min_penetration_rate.ToString() + "} ";
			dataTxt += "{max_penetration_rate : " + _max_penetration_rate.ToString() + "} ";
			dataTxt += "{headshot_dmg : " + _headshot_dmg.ToString() + "} ";
			dataTxt += "{min_headshot_dmg : " + _min_headshot_dmg.ToString() + "} ";
			dataTxt += "{max_headshot_dmg : " + _max_headshot_dmg.ToString() + "} ";
			dataTxt += "{range : " + _range.ToString() + "} ";
			dataTxt += "{min_range : " + _min_range.ToString() + "} ";
			dataTxt += "{max_range : " + _max_range.ToString() + "} ";
			dataTxt += "{attack_delay : " + _attack_delay.ToString() + "} ";
			dataTxt += "{min_attack_delay : " + _min_attack_delay.ToString() + "} ";
			dataTxt += "{max_attack_delay : " + _max_attack_delay.ToString() + "} ";
			dataTxt += "{reload : " + _reload.ToString() + "} ";
			dataTxt += "{min_reload : " + _min_reload.ToString() + "} ";
			dataTxt += "{max_reload : " + _max_reload.ToString() + "} ";
			dataTxt += "{move_speed : " + _move_speed.ToString() + "} ";
			dataTxt += "{min_move_speed : " + _min_move_speed.ToString() + "} ";
			dataTxt += "{max_move_speed : " + _max_move_speed.ToString() + "} ";
			dataTxt += "{magazine : " + _magazine.ToString() + "} ";
			dataTxt += "{min_magazine : " + _min_magazine.ToString() + "} ";
			dataTxt += "{max_magazine : " + _max_magazine.ToString() + "} ";
			dataTxt += "{moa_click : " + _moa_click.ToString() + "} ";
			dataTxt += "{min_moa_click : " + _min_moa_click.ToString() + "} ";
			dataTxt += "{max_moa_click : " + _max_moa_click.ToString() + "} ";
			dataTxt += "{moa_press : " + _moa_press.ToString() + "} ";
			dataTxt += "{min_moa_press : " + _min_moa_press.ToString() + "} ";
			dataTxt += "{max_moa_press : " + _max_moa_press.ToString() + "} ";
			dataTxt += "{burst_mode : " + _burst_mode.ToString() + "} ";
			dataTxt += "{burst_num : " + _burst_num.ToString() + "} ";
			dataTxt += "{min_burst_num : " + _min_burst_num.ToString() + "} ";
			dataTxt += "{max_burst_num : " + _max_burst_num.ToString() + "} ";
			dataTxt += "{burst_attack_delay : " + _burst_attack_delay.ToString() + "} ";
			return dataTxt;
		}
	}
}
