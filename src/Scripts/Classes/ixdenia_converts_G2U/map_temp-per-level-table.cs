/*
 * Turns one row of string cells from a map table into typed fields, and reads them back as
 * strings. The constructor parses ten integer cells and trims the name cell, logging each cell
 * that fails to parse. Callers then read the public fields directly or through the index-based and
 * name-based getters. Those getters share one column order, which follows the constructor's
 * parameters.
 */
using UnityEngine;
using System;
using System.Globalization;
using Google2u;
namespace Google2u
{
	/// <summary>
	/// Serializable lets Unity store the public fields when an object it serializes holds this row.
	/// </summary>
	[Serializable]	
	public class mapRow : IGoogle2uRow
	{
		public Int32 _id;
		public String _name;
		public Int32 _level;
		public Int32 _gas_waste;
		public Int32 _ticket_waste;
		public Int32 _handicap;
		public Int32 _enermy_count;
		public Int32 _enermy_level_add;
		public Int32 _help_tier_min;
		public Int32 _help_tier_max;
		public Int32 _field_width;
		/// <summary>
		/// Parameters arrive in the same order as the fields. Each integer cell is parsed with
		/// NumberStyles.Any and the invariant culture, so " 1,000 " gives 1000 and "30.0" gives 30.
		/// A cell such as "30.5" or an empty cell fails, is logged, and leaves its field at 0. The
		/// first argument is the row name and is not stored.
		/// </summary>
		public mapRow (string __G2U_ID, string __id, string __name, string __level, string __gas_waste, string __ticket_waste, string __handicap, string __enermy_count, string __enermy_level_add, string __help_tier_min, string __help_tier_max, string __field_width)
		{
						// The field is assigned only when parsing succeeds, so a failed cell
						// leaves it at its default of 0 and processing moves on to the next cell.
						Int32 outInt_id = 0;
						if (System.Int32.TryParse (__id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_id)) {
								_id= outInt_id;
						} else {
							Debug.LogError("Failed To Convert _id string: " + __id + " to int");
						}
			 			// Trim removes surrounding spaces from the name. A null name cell throws
			 			// here, before any of the later cells are parsed.
			 			_name = __name.Trim ();
						Int32 outInt_level = 0;
						if (System.Int32.TryParse (__level, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_level)) {
								_level= outInt_level;
						} else {
							Debug.LogError("Failed To Convert _level string: " + __level + " to int");
						}
						Int32 outInt_gas_waste = 0;
						if (System.Int32.TryParse (__gas_waste, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_gas_waste)) {
								_gas_waste= outInt_gas_waste;
						} else {
							Debug.LogError("Failed To Convert _gas_waste string: " + __gas_waste + " to int");
						}
						Int32 outInt_ticket_waste = 0;
						if (System.Int32.TryParse (__ticket_waste, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_ticket_waste)) {
								_ticket_waste= outInt_ticket_waste;
						} else {
							Debug.LogError("Failed To Convert _ticket_waste string: " + __ticket_waste + " to int");
						}
						Int32 outInt_handicap = 0;
						if (System.Int32.TryParse (__handicap, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_handicap)) {
								_handicap= outInt_handicap;
						} else {
							Debug.LogError("Failed To Convert _handicap string: " + __handicap + " to int");
						}
						Int32 outInt_enermy_count = 0;
						if (System.Int32.TryParse (__enermy_count, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_enermy_count)) {
								_enermy_count= outInt_enermy_count;
						} else {
							Debug.LogError("Failed To Convert _enermy_count string: " + __enermy_count + " to int");
						}
						Int32 outInt_enermy_level_add = 0;
						if (System.Int32.TryParse (__enermy_level_add, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_enermy_level_add)) {
								_enermy_level_add= outInt_enermy_level_add;
						} else {
							Debug.LogError("Failed To Convert _enermy_level_add string: " + __enermy_level_add + " to int");
						}
						Int32 outInt_help_tier_min = 0;
						if (System.Int32.TryParse (__help_tier_min, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_help_tier_min)) {
								_help_tier_min= outInt_help_tier_min;
						} else {
							Debug.LogError("Failed To Convert _help_tier_min string: " + __help_tier_min + " to int");
						}
						Int32 outInt_help_tier_max = 0;
						if (System.Int32.TryParse (__help_tier_max, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_help_tier_max)) {
								_help_tier_max= outInt_help_tier_max;
						} else {
							Debug.LogError("Failed To Convert _help_tier_max string: " + __help_tier_max + " to int");
						}
						Int32 outInt_field_width = 0;
						if (System.Int32.TryParse (__field_width, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_field_width)) {
								_field_width= outInt_field_width;
						} else {
							Debug.LogError("Failed To Convert _field_width string: " + __field_width + " to int");
						}
				}
		/// <summary>
		/// Column count: it matches the 11 fields and the index cases 0 to 10.
		/// </summary>
		public int Length {
            get {
                return 11;
            }
        }
        // Indexer (read only) for common access.
        public string this[int i]
        {
            get {  return GetStringDataByIndex(i); }
        }
		/// <summary>
		/// Index 0 is id, 1 is name, and so on up to 10 for field_width. Any other index returns an
		/// empty string rather than throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			String ret =string.Empty;
			switch(index)
			{
				case 0:
					ret = _id.ToString();
					break; 
				case 1:
					ret = _name.ToString();
					break; 
				case 2:
					ret = _level.ToString();
					break; 
				case 3:
					ret = _gas_waste.ToString();
					break; 
				case 4:
					ret = _ticket_waste.ToString();
					break; 
				case 5:
					ret = _handicap.ToString();
					break; 
				case 6:
					ret = _enermy_count.ToString();
					break; 
				case 7:
					ret = _enermy_level_add.ToString();
					break; 
				case 8:
					ret = _help_tier_min.ToString();
					break; 
				case 9:
					ret = _help_tier_max.ToString();
					break; 
				case 10:
					ret = _field_width.ToString();
					break; 
			}
			return ret;
		}

		/// <summary>
		/// Keys are the field names without the leading underscore, spelled exactly as the fields
		/// are. An unknown key returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			String ret =string.Empty;
			switch(colID)
			{
				case "id":
					ret = _id.ToString();
					break; 
				case "name":
					ret = _name.ToString();
					break; 
				case "level":
					ret = _level.ToString();
					break; 
				case "gas_waste":
					ret = _gas_waste.ToString();
					break; 
				case "ticket_waste":
					ret = _ticket_waste.ToString();
					break; 
				case "handicap":
					ret = _handicap.ToString();
					break; 
				case "enermy_count":
					ret = _enermy_count.ToString();
					break; 
				case "enermy_level_add":
					ret = _enermy_level_add.ToString();
					break; 
				case "help_tier_min":
					ret = _help_tier_min.ToString();
					break; 
				case "help_tier_max":
					ret = _help_tier_max.ToString();
					break; 
				case "field_width":
					ret = _field_width.ToString();
					break; 
			}
			return ret;
		}

		/// <summary>
		/// Builds a debug string of "{column : value} " pairs in column order. For example, an id
		/// of 3 starts the string with "{id : 3} ".
		/// </summary>
		public override string ToString ()
		{
			String ret = string.Empty;
			ret += "{id : " + _id.ToString()+ "} ";
			ret += "{name : " + _name.ToString()+ "} ";
			ret += "{level : " + _level.ToString()+ "} ";
			ret += "{gas_waste : " + _gas_waste.ToString()+ "} ";
			ret += "{ticket_waste : " + _ticket_waste.ToString()+ "} ";
			ret += "{handicap : " + _handicap.ToString()+ "} ";
			ret += "{enermy_count : " + _enermy_count.ToString()+ "} ";
			ret += "{enermy_level_add : " + _enermy_level_add.ToString()+ "} ";
			ret += "{help_tier_min : " + _help_tier_min.ToString()+ "} ";
			ret += "{help_tier_max : " + _help_tier_max.ToString()+ "} ";
			ret += "{field_width : " + _field_width.ToString()+ "} ";
			return ret;
		}
	}
}
