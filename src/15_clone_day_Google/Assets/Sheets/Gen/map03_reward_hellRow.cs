/*
 * Holds one row of a reward sheet as typed fields, built from the row's raw cell strings. The
 * constructor parses each numeric cell with the invariant culture, and text cells are trimmed. The
 * interface region reads those fields back as strings, either by column position (0 to 8) or by
 * column name. A cell that fails to parse is logged, and its field keeps its default value of 0,
 * so a row is still produced when a cell is bad.
 */
using System;
using System.Globalization;

namespace Google2u
{
	[Serializable]
	public class map03_reward_hellRow : IGoogle2uRow
	{
		//map_id
		public int _map_id;

		//grade
		public int _grade;

		//item_name
		public string _item_name;

		//img_index
		public int _img_index;

		//item_id
		public int _item_id;

		//count_min
		public int _count_min;

		//count_max
		public int _count_max;

		//rate_min
		public int _rate_min;

		//rate_max
		public int _rate_max;

		
		/// <summary>
		/// Arguments arrive in sheet column order, with the row ID first; only the nine columns
		/// after it become fields.
		/// </summary>
		public map03_reward_hellRow(string __G2U_ID
				 , string __map_id
				 , string __grade
				 , string __item_name
				 , string __img_index
				 , string __item_id
				 , string __count_min
				 , string __count_max
				 , string __rate_min
				 , string __rate_max
		)
		{
			// Each numeric column follows the same pattern. NumberStyles.Any accepts signs,
			// surrounding spaces, and thousands separators, so "1,000" becomes 1000. Text such as
			// "12.5" or "abc" fails to parse, logs an error, and leaves the field at 0.
			int _map_id_res = 0;
			if (int.TryParse(__map_id
					, NumberStyles.Any
					, CultureInfo.InvariantCulture
					, out _map_id_res))
			{
				_map_id = _map_id_res;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}


			int _grade_res = 0;
			if (int.TryParse(__grade
					, NumberStyles.Any
					, CultureInfo.InvariantCulture
					, out _grade_res))
			{
				_grade = _grade_res;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _grade string: " + __grade + " to int");
			}


			// The item name must not be null, because Trim is called on it directly. Surrounding
			// whitespace is stripped, so "  abc " is stored as "abc".
			_item_name = __item_name.Trim();


			int _img_index_res = 0;
			if (int.TryParse(__img_index
					, NumberStyles.Any
					, CultureInfo.InvariantCulture
					, out _img_index_res))
			{
				_img_index = _img_index_res;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _img_index string: " + __img_index + " to int");
			}


			int _item_id_res = 0;
			if (int.TryParse(__item_id
					, NumberStyles.Any
					, CultureInfo.InvariantCulture
					, out _item_id_res))
			{
				_item_id = _item_id_res;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _item_id string: " + __item_id + " to int");
			}


			int _count_min_res = 0;
			if (int.TryParse(__count_min
					, NumberStyles.Any
					, CultureInfo.InvariantCulture
					, out _count_min_res))
			{
				_count_min = _count_min_res;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _count_min string: " + __count_min + " to int");
			}


			int _count_max_res = 0;
			if (int.TryParse(__count_max
					, NumberStyles.Any
					, CultureInfo.InvariantCulture
					, out _count_max_res))
			{
				_count_max = _count_max_res;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _count_max string: " + __count_max + " to int");
			}


			int _rate_min_res = 0;
			if (int.TryParse(__rate_min
					, NumberStyles.Any
					, CultureInfo.InvariantCulture
					, out _rate_min_res))
			{
				_rate_min = _rate_min_res;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}


			int _rate_max_res = 0;
			if (int.TryParse(__rate_max
					, NumberStyles.Any
					, CultureInfo.InvariantCulture
					, out _rate_max_res))
			{
				_rate_max = _rate_max_res;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}

		}	
		
		
		#region interface		
		public int Length
		{
			// Counts the nine columns from map_id through rate_max, matching indexes 0 to 8 in
			// GetStringDataByIndex.
			get { return 9; }
		}
		
		public string this[int i]
		{
			get { return GetStringDataByIndex(i); }
		}
		
		/// <summary>
		/// Positions follow field declaration order. Any index outside 0 to 8, including a negative
		/// one, returns an empty string instead of throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string retVal = string.Empty;
			switch (index)
			{
			case 0:
				retVal = _map_id.ToString();
				break;
			case 1:
				retVal = _grade.ToString();
				break;
			case 2:
				retVal = _item_name.ToString();
				break;
			case 3:
				retVal = _img_index.ToString();
				break;
			case 4:
				retVal = _item_id.ToString();
				break;
			case 5:
				retVal = _count_min.ToString();
				break;
			case 6:
				retVal = _count_max.ToString();
				break;
			case 7:
				retVal = _rate_min.ToString();
				break;
			case 8:
				retVal = _rate_max.ToString();
				break;
			default:
				break;
			}
			return retVal;
		}
		
		/// <summary>
		/// Column names are matched exactly and case-sensitively. For example, "Map_ID" or an
		/// unknown name returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string retVal = string.Empty;
			switch (colID)
			{
			case "map_id":
				retVal = _map_id.ToString();
				break;
			case "grade":
				retVal = _grade.ToString();
				break;
			case "item_name":
				retVal = _item_name.ToString();
				break;
			case "img_index":
				retVal = _img_index.ToString();
				break;
			case "item_id":
				retVal = _item_id.ToString();
				break;
			case "count_min":
				retVal = _count_min.ToString();
				break;
			case "count_max":
				retVal = _count_max.ToString();
				break;
			case "rate_min":
				retVal = _rate_min.ToString();
				break;
			case "rate_max":
				retVal = _rate_max.ToString();
				break;
			default:
				break;
			}
			return retVal;
		}
		
		/// <summary>
		/// Produces space-separated pairs with a trailing space, for example "{map_id : 301} {grade
		/// : 0} ". Integers are formatted with the current culture, whereas the constructor parsed
		/// them with the invariant culture.
		/// </summary>
		public override string ToString()
		{
			string returnString = string.Empty;
			returnString += "{" + "map_id : " + _map_id.ToString() + "} "; //map_id
			returnString += "{" + "grade : " + _grade.ToString() + "} "; //grade
			returnString += "{" + "item_name : " + _item_name.ToString() + "} "; //item_name
			returnString += "{" + "img_index : " + _img_index.ToString() + "} "; //img_index
			returnString += "{" + "item_id : " + _item_id.ToString() + "} "; //item_id
			returnString += "{" + "count_min : " + _count_min.ToString() + "} "; //count_min
			returnString += "{" + "count_max : " + _count_max.ToString() + "} "; //count_max
			returnString += "{" + "rate_min : " + _rate_min.ToString() + "} "; //rate_min
			returnString += "{" + "rate_max : " + _rate_max.ToString() + "} "; //rate_max
			return returnString;

		}
		#endregion
	}
}
