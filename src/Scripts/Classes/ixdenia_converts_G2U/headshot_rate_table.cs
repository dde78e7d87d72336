/*
 * Holds a one-row table of tuning numbers that is built in code and reached through a single,
 * lazily created instance. The private constructor of headshot_rate_table passes string cells to
 * headshot_rate_tableRow, which parses each cell into a typed field and logs any cell that fails.
 * Callers fetch the row by rowIds value or by its name, then read the fields directly or as
 * strings by column index or column name. The rowIds order, rowNames and the Rows list must stay
 * aligned, because an enum value is used directly as a list index.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;
using Google2u;
namespace Google2u
{
	[Serializable]	
	public class headshot_rate_tableRow : IGoogle2uRow
	{
		public float _rate_map_help;
		public float _rate_map_boss;
		public Int32 _levelup_add_bullet;
		public float _levelup_dmg_add_rate;
		/// <summary>
		/// Each cell is parsed with the invariant culture, so "0.05" reads as 0.05 on any device
		/// locale. A cell that fails to parse is logged, and its field keeps its default of 0. The
		/// first argument is the row name and is not stored.
		/// </summary>
		public headshot_rate_tableRow (string __G2U_ID, string __rate_map_help, string __rate_map_boss, string __levelup_add_bullet, string __levelup_dmg_add_rate)
		{
						float outFloat_rate_map_help = 0;
						if (float.TryParse (__rate_map_help, NumberStyles.Any, CultureInfo.InvariantCulture, out outFloat_rate_map_help)) {
								_rate_map_help= outFloat_rate_map_help;
						} else {
							Debug.LogError("Failed To Convert _rate_map_help string: " + __rate_map_help + " to float");
						}
						float outFloat_rate_map_boss = 0;
						if (float.TryParse (__rate_map_boss, NumberStyles.Any, CultureInfo.InvariantCulture, out outFloat_rate_map_boss)) {
								_rate_map_boss= outFloat_rate_map_boss;
						} else {
							Debug.LogError("Failed To Convert _rate_map_boss string: " + __rate_map_boss + " to float");
						}
						Int32 outInt_levelup_add_bullet = 0;
						if (System.Int32.TryParse (__levelup_add_bullet, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt_levelup_add_bullet)) {
								_levelup_add_bullet= outInt_levelup_add_bullet;
						} else {
							Debug.LogError("Failed To Convert _levelup_add_bullet string: " + __levelup_add_bullet + " to int");
						}
						float outFloat_levelup_dmg_add_rate = 0;
						if (float.TryParse (__levelup_dmg_add_rate, NumberStyles.Any, CultureInfo.InvariantCulture, out outFloat_levelup_dmg_add_rate)) {
								_levelup_dmg_add_rate= outFloat_levelup_dmg_add_rate;
						} else {
							Debug.LogError("Failed To Convert _levelup_dmg_add_rate string: " + __levelup_dmg_add_rate + " to float");
						}
				}
		/// <summary>
		/// Column count: it must match the cases 0 to 3 below and the four fields.
		/// </summary>
		public int Length {
            get {
                return 4;
            }
        }
        // Indexer (read only) for common access.
        public string this[int i]
        {
            get {  return GetStringDataByIndex(i); }
        }
		/// <summary>
		/// Index order matches the constructor's parameters. An index outside 0..3 returns an empty
		/// string rather than throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			String ret =string.Empty;
			switch(index)
			{
				case 0:
					ret = _rate_map_help.ToString();
					break; 
				case 1:
					ret = _rate_map_boss.ToString();
					break; 
				case 2:
					ret = _levelup_add_bullet.ToString();
					break; 
				case 3:
					ret = _levelup_dmg_add_rate.ToString();
					break; 
			}
			return ret;
		}

		/// <summary>
		/// Keys are the field names without the leading underscore. An unknown key returns an empty
		/// string.
		/// </summary>
		public string GetStringData(string colID)
		{
			String ret =string.Empty;
			switch(colID)
			{
				case "rate_map_help":
					ret = _rate_map_help.ToString();
					break; 
				case "rate_map_boss":
					ret = _rate_map_boss.ToString();
					break; 
				case "levelup_add_bullet":
					ret = _levelup_add_bullet.ToString();
					break; 
				case "levelup_dmg_add_rate":
					ret = _levelup_dmg_add_rate.ToString();
					break; 
			}
			return ret;
		}

		public override string ToString ()
		{
			String ret = string.Empty;
			ret += "{rate_map_help : " + _rate_map_help.ToString()+ "} ";
			ret += "{rate_map_boss : " + _rate_map_boss.ToString()+ "} ";
			ret += "{levelup_add_bullet : " + _levelup_add_bullet.ToString()+ "} ";
			ret += "{levelup_dmg_add_rate : " + _levelup_dmg_add_rate.ToString()+ "} ";
			return ret;
		}
	}
	public sealed class headshot_rate_table : IGoogle2uDB
	{
		public enum rowIds {
			Data_00
		};
		public string [] rowNames = {
			"Data_00"
		};
		public List<headshot_rate_tableRow> Rows = new List<headshot_rate_tableRow>();

		/// <summary>
		/// The CLR runs the nested class's static constructor once, on first use of this getter, so
		/// the table is built lazily and only once.
		/// </summary>
		public static headshot_rate_table Instance
		{
			get { return Nestedheadshot_rate_table.instance; }
		}

		private class Nestedheadshot_rate_table
		{
			static Nestedheadshot_rate_table() { instance = new headshot_rate_table(); }
			internal static readonly headshot_rate_table instance;
		}

		private headshot_rate_table()
		{
			// Arguments follow the constructor order: the row name, then rate_map_help 0.5,
			// rate_map_boss 0.5, levelup_add_bullet 30 and levelup_dmg_add_rate 0.05.
			Rows.Add( new headshot_rate_tableRow("Data_00", "0.5", "0.5", "30", "0.05"));
		}
		/// <summary>
		/// Enum.Parse turns "Data_00" into 0, which indexes Rows. An unknown name, a null string,
		/// or a number past the list such as "5" raises ArgumentException or one of its subclasses,
		/// so each of these is logged and null is returned.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow ret = null;
			try
			{
				ret = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(System.ArgumentException) {
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration.");
			}
			return ret;
		}
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow ret = null;
			try
			{
				ret = Rows[(int)in_RowID];
			}
			catch( System.Collections.Generic.KeyNotFoundException ex )
			{
				Debug.LogError( in_RowID + " not found: " + ex.Message );
			}
			return ret;
		}
		/// <summary>
		/// The enum value is cast straight to a list index, so Data_00 yields Rows[0].
		/// </summary>
		public headshot_rate_tableRow GetRow(rowIds in_RowID)
		{
			headshot_rate_tableRow ret = null;
			try
			{
				ret = Rows[(int)in_RowID];
			}
			catch( System.Collections.Generic.KeyNotFoundException ex )
			{
				Debug.LogError( in_RowID + " not found: " + ex.Message );
			}
			return ret;
		}
		public headshot_rate_tableRow GetRow(string in_RowString)
		{
			headshot_rate_tableRow ret = null;
			try
			{
				ret = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch(System.ArgumentException) {
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration.");
			}
			return ret;
		}
	}
}
