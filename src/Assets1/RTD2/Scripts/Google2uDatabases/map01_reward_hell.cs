/*
 * Defines a reward row type with the same nine columns, parsing rules and read-back methods as
 * map01_rewardRow. The constructor parses eight columns as invariant-culture integers and trims
 * the item name. When a number fails to parse, it logs an error and leaves that field at 0. Values
 * are read back by position 0 to 8, by column name, or as a single formatted line, and an unknown
 * position or name gives String.Empty.
 */
namespace Google2u
{
	using System;
	using System.Globalization;
	using UnityEngine;
	
	[Serializable]
	public  class map01_reward_hellRow : IGoogle2uRow{
		/// <summary>
		/// The order of these fields is the column order used by the indexer, GetStringDataByIndex
		/// and ToString.
		/// </summary>
		public int _map_id; 
		public int _grade; 
		public string _item_name; 
		public int _img_index; 
		public int _item_id; 
		public int _count_min; 
		public int _count_max; 
		public int _rate_min; 
		public int _rate_max; 
		
		/// <summary>
		/// Each numeric cell goes through Int32.TryParse with NumberStyles.Any, so " 20 " and
		/// "1,000" parse, while "2.5" or an empty cell fails. A failure logs the column name and
		/// raw text and leaves the field at 0. The next column is still parsed, so one bad cell
		/// never stops the row from being built.
		/// </summary>
		public map01_reward_hellRow(  string __G2U_ID ,  string __map_id ,  string __grade ,  string __item_name ,  string __img_index ,  string __item_id ,  string __count_min ,  string __count_max ,  string __rate_min ,  string __rate_max )
		{
			int __map_id_Val;
			if(Int32.TryParse( __map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __map_id_Val))
			{
				_map_id = __map_id_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}
			int __grade_Val;
			if(Int32.TryParse( __grade, NumberStyles.Any, CultureInfo.InvariantCulture, out __grade_Val))
			{
				_grade = __grade_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _grade string: " + __grade + " to int");
			}
			// Trim keeps interior spaces, and a null name throws NullReferenceException here
			// rather than being logged.
			_item_name = __item_name.Trim();
			int __img_index_Val;
			if(Int32.TryParse( __img_index, NumberStyles.Any, CultureInfo.InvariantCulture, out __img_index_Val))
			{
				_img_index = __img_index_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _img_index string: " + __img_index + " to int");
			}
			int __item_id_Val;
			if(Int32.TryParse( __item_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __item_id_Val))
			{
				_item_id = __item_id_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _item_id string: " + __item_id + " to int");
			}
			int __count_min_Val;
			if(Int32.TryParse( __count_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __count_min_Val))
			{
				_count_min = __count_min_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _count_min string: " + __count_min + " to int");
			}
			int __count_max_Val;
			if(Int32.TryParse( __count_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __count_max_Val))
			{
				_count_max = __count_max_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _count_max string: " + __count_max + " to int");
			}
			int __rate_min_Val;
			if(Int32.TryParse( __rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_min_Val))
			{
				_rate_min = __rate_min_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}
			int __rate_max_Val;
			if(Int32.TryParse( __rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_max_Val))
			{
				_rate_max = __rate_max_Val;
			}
			else
			{
				UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}
			}
		
		/// <summary>
		/// Fixed at 9, matching the indices GetStringDataByIndex answers.
		/// </summary>
		public  int Length
		{
			get
			{
				return 9;
			}
		}
		
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// The position follows declaration order, so index 4 returns _item_id. Indices outside 0
		/// to 8 match no case and return String.Empty.
		/// </summary>
		public  string GetStringDataByIndex(int index)
		{
			string returnVal = String.Empty;
			
			switch (index)
			{
				case 0:
					returnVal = _map_id.ToString();
					break;
				case 1:
					returnVal = _grade.ToString();
					break;
				case 2:
					returnVal = _item_name.ToString();
					break;
				case 3:
					returnVal = _img_index.ToString();
					break;
				case 4:
					returnVal = _item_id.ToString();
					break;
				case 5:
					returnVal = _count_min.ToString();
					break;
				case 6:
					returnVal = _count_max.ToString();
					break;
				case 7:
					returnVal = _rate_min.ToString();
					break;
				case 8:
					returnVal = _rate_max.ToString();
					break;
			}
			
			return returnVal;
		}
		
		/// <summary>
		/// Matches the column name without its underscore, case-sensitively. An unknown name
		/// returns String.Empty, the same result as an item name that trimmed down to nothing.
		/// </summary>
		public  string GetStringData(string colID)
		{
			string returnVal = String.Empty;
			switch (colID)
			{
				case "map_id":
					returnVal = _map_id.ToString();
					break;
				case "grade":
					returnVal = _grade.ToString();
					break;
				case "item_name":
					returnVal = _item_name.ToString();
					break;
				case "img_index":
					returnVal = _img_index.ToString();
					break;
				case "item_id":
					returnVal = _item_id.ToString();
					break;
				case "count_min":
					returnVal = _count_min.ToString();
					break;
				case "count_max":
					returnVal = _count_max.ToString();
					break;
				case "rate_min":
					returnVal = _rate_min.ToString();
					break;
				case "rate_max":
					returnVal = _rate_max.ToString();
					break;
			}
			
			return returnVal;
		}
		
		/// <summary>
		/// Each pair is written as {name : value} followed by a space, so the string ends with a
		/// space after rate_max.
		/// </summary>
		public override string ToString()
		{
			string outputVal = String.Empty; 
			
			outputVal += "{map_id : " + _map_id.ToString() +  "} ";
			outputVal += "{grade : " + _grade.ToString() +  "} ";
			outputVal += "{item_name : " + _item_name.ToString() +  "} ";
			outputVal += "{img_index : " + _img_index.ToString() +  "} ";
			outputVal += "{item_id : " + _item_id.ToString() +  "} ";
			outputVal += "{count_min : " + _count_min.ToString() +  "} ";
			outputVal += "{count_max : " + _count_max.ToString() +  "} ";
			outputVal += "{rate_min : " + _rate_min.ToString() +  "} ";
			outputVal += "{rate_max : " + _rate_max.ToString() +  "} ";
			
			return outputVal;
		}
	}
}
