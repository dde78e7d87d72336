/*
 * Defines one row of a reward table whose numeric columns arrive as strings and are stored as
 * ints. The constructor parses each column with invariant culture; when a value won't parse it
 * logs an error and leaves that field at 0 while it goes on with the rest. The nine stored columns
 * can then be read back as text by position, by column name or all together through ToString.
 */
namespace Google2u
{
	using System;
	using System.Globalization;
	using UnityEngine;
	
	




	/// <summary>
	/// Serializable with public fields, so Unity can serialize rows and show them in the inspector.
	/// </summary>
	[System.Serializable]
	public class map02_rewardRow : IGoogle2uRow
	{		
		
		 /// <summary>
		 /// Parse failures don't stop construction: a bad map_id such as "abc" logs an error and
		 /// leaves _map_id at 0, and the remaining columns are still filled.
		 /// </summary>
		 public map02_rewardRow(string __G2U_ID, string __map_id, string __grade, string __item_name, string __img_index, string __item_id, string __count_min, string __count_max, string __rate_min, string __rate_max)
        {
			
			int __map_idOutput;
			// NumberStyles.Any with invariant culture accepts surrounding spaces and thousands
			// separators, so " 1,000 " parses to 1000.
			if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __map_idOutput))
			{
				this._map_id = __map_idOutput;
			}
			else
			{
				Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
			}

			
			int __gradeOutput;
			if (int.TryParse(__grade, NumberStyles.Any, CultureInfo.InvariantCulture, out __gradeOutput))
			{
				this._grade = __gradeOutput;
			}
			else
			{
				Debug.LogError("Failed To Convert _grade string: " + __grade + " to int");
			}

			
			// Only text column; it is trimmed, and a null name makes Trim throw, which ends
			// construction.
			this._item_name = __item_name.Trim();
						
			int __img_indexOutput;
			if (int.TryParse(__img_index, NumberStyles.Any, CultureInfo.InvariantCulture, out __img_indexOutput))
			{
				this._img_index = __img_indexOutput;
			}
			else
			{
				Debug.LogError("Failed To Convert _img_index string: " + __img_index + " to int");
			}

			
			int __item_idOutput;
			if (int.TryParse(__item_id, NumberStyles.Any, CultureInfo.InvariantCulture, out __item_idOutput))
			{
				this._item_id = __item_idOutput;
			}
			else
			{
				Debug.LogError("Failed To Convert _item_id string: " + __item_id + " to int");
			}

			
			int __count_minOutput;
			if (int.TryParse(__count_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __count_minOutput))
			{
				this._count_min = __count_minOutput;
			}
			else
			{
				Debug.LogError("Failed To Convert _count_min string: " + __count_min + " to int");
			}

			
			int __count_maxOutput;
			if (int.TryParse(__count_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __count_maxOutput))
			{
				this._count_max = __count_maxOutput;
			}
			else
			{
				Debug.LogError("Failed To Convert _count_max string: " + __count_max + " to int");
			}

			
			int __rate_minOutput;
			if (int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_minOutput))
			{
				this._rate_min = __rate_minOutput;
			}
			else
			{
				Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
			}

			
			int __rate_maxOutput;
			if (int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out __rate_maxOutput))
			{
				this._rate_max = __rate_maxOutput;
			}
			else
			{
				Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
			}

						
        }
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
		/// Count of readable columns, matching cases 0..8 of GetStringDataByIndex.
		/// </summary>
		public int Length {
			get { return 9; }
		}
 
		
		public string this[int i] { 
			get { return GetStringDataByIndex(i); }
		}
		/// <summary>
		/// Positions follow field order, 0 for map_id through 8 for rate_max; any other index
		/// returns an empty string.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string toReturn = string.Empty;
			
        	switch (index)
    		{
				case 0:
					toReturn = _map_id.ToString();
					break;
				case 1:
					toReturn = _grade.ToString();
					break;
				case 2:
					toReturn = _item_name.ToString();
					break;
				case 3:
					toReturn = _img_index.ToString();
					break;
				case 4:
					toReturn = _item_id.ToString();
					break;
				case 5:
					toReturn = _count_min.ToString();
					break;
				case 6:
					toReturn = _count_max.ToString();
					break;
				case 7:
					toReturn = _rate_min.ToString();
					break;
				case 8:
					toReturn = _rate_max.ToString();
					break;
			}
			
			return toReturn;
		}
		
		/// <summary>
		/// Column names are the field names without the leading underscore; an unknown name returns
		/// an empty string, so a misspelled key goes unreported.
		/// </summary>
		public string GetStringData(string colID)
		{
			string toReturn = string.Empty;
			
        	switch (colID)
    		{
				case "map_id":
					toReturn = _map_id.ToString();
					break;
				case "grade":
					toReturn = _grade.ToString();
					break;
				case "item_name":
					toReturn = _item_name.ToString();
					break;
				case "img_index":
					toReturn = _img_index.ToString();
					break;
				case "item_id":
					toReturn = _item_id.ToString();
					break;
				case "count_min":
					toReturn = _count_min.ToString();
					break;
				case "count_max":
					toReturn = _count_max.ToString();
					break;
				case "rate_min":
					toReturn = _rate_min.ToString();
					break;
				case "rate_max":
					toReturn = _rate_max.ToString();
					break;
			}
			
			return toReturn;
		}

		
		
		//Lets us write key-value pair to our classname
		public override string ToString()
		{
			string toReturn = string.Empty;
			
			// Output begins "{map_id : 5} {grade : 0} " for such a row, and every pair is followed
			// by a space, including the last.
			toReturn += "{map_id : "+ _map_id.ToString() + "} ";
			toReturn += "{grade : "+ _grade.ToString() + "} ";
			toReturn += "{item_name : "+ _item_name.ToString() + "} ";
			toReturn += "{img_index : "+ _img_index.ToString() + "} ";
			toReturn += "{item_id : "+ _item_id.ToString() + "} ";
			toReturn += "{count_min : "+ _count_min.ToString() + "} ";
			toReturn += "{count_max : "+ _count_max.ToString() + "} ";
			toReturn += "{rate_min : "+ _rate_min.ToString() + "} ";
			toReturn += "{rate_max : "+ _rate_max.ToString() + "} ";
						
			return toReturn;
		}
	}
}
