/*
 * Holds one row of a mission table as typed fields, built from the row's cell strings. The
 * constructor parses four integer cells and trims two text cells. Other code then reads the values
 * back as strings, either by column position through the indexer or by column name. Length, the
 * position switch, the name switch and ToString all cover the same six columns in the same order,
 * so adding a column means updating each of them.
 */
namespace Google2u
{
	using System;
	using UnityEngine;
	using System.Globalization;



	[Serializable]
	public class mission_tableRow : IGoogle2uRow
	{
		public int _mission_group_id;
		public int _mission_level;
		public int _check_count;
		public int _reward_count;
		public string _archieve_id;
		public string _archieve_aos_id;

	  public mission_tableRow(
			string __G2U_ID,
			string __mission_group_id,
			string __mission_level,
			string __check_count,
			string __reward_count,
			string __archieve_id,
			string __archieve_aos_id)
		{
			// Shared by all four parses. A failed parse logs an error and leaves the field at its
			// default 0, so a bad cell yields 0 rather than an exception. NumberStyles.Any with
			// the invariant culture accepts, for example, " 1,000 " as 1000 and "(5)" as -5.
			int parseIntResult;
			 if(Int32.TryParse(__mission_group_id, NumberStyles.Any, CultureInfo.InvariantCulture, out parseIntResult))
			{
						_mission_group_id = parseIntResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _mission_group_id string: " + __mission_group_id + " to int");
			}


			 if(Int32.TryParse(__mission_level, NumberStyles.Any, CultureInfo.InvariantCulture, out parseIntResult))
			{
						_mission_level = parseIntResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _mission_level string: " + __mission_level + " to int");
			}


			 if(Int32.TryParse(__check_count, NumberStyles.Any, CultureInfo.InvariantCulture, out parseIntResult))
			{
						_check_count = parseIntResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _check_count string: " + __check_count + " to int");
			}


			 if(Int32.TryParse(__reward_count, NumberStyles.Any, CultureInfo.InvariantCulture, out parseIntResult))
			{
						_reward_count = parseIntResult;
			}
			else
			{
				Debug.LogError("Failed To Convert _reward_count string: " + __reward_count + " to int");
			}

			// Trim requires both text cells to be non-null; a null cell throws here.
			_archieve_id = __archieve_id.Trim();
			_archieve_aos_id = __archieve_aos_id.Trim();			

		}


		/// <summary>
		/// Must equal the number of cases in GetStringDataByIndex, so a loop from 0 to Length - 1
		/// reaches every column.
		/// </summary>
		public int Length
		{
			get
			{
				return 6;
			}
		}

		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		public string GetStringDataByIndex( int index )
		{
			// Returned unchanged for any index outside 0 to 5.
			string result = string.Empty;

			switch( index )
			{

				case 0:
				result = _mission_group_id.ToString();
				break;

				case 1:
				result = _mission_level.ToString();
				break;

				case 2:
				result = _check_count.ToString();
				break;

				case 3:
				result = _reward_count.ToString();
				break;

				case 4:
				result = _archieve_id.ToString();
				break;

				case 5:
				result = _archieve_aos_id.ToString();
				break;

			}

			return result;
		}

		public string GetStringData( string colID )
		{
			// Column names must match exactly, including case; an unknown name gives an empty
			// string.
			string result = string.Empty;

			switch( colID )
			{

				case "mission_group_id":
					result = _mission_group_id.ToString();
				break;

				case "mission_level":
					result = _mission_level.ToString();
				break;

				case "check_count":
					result = _check_count.ToString();
				break;

				case "reward_count":
					result = _reward_count.ToString();
				break;

				case "archieve_id":
					result = _archieve_id.ToString();
				break;

				case "archieve_aos_id":
					result = _archieve_aos_id.ToString();
				break;

			}


			return result;
		}


		public override string ToString( )
		{
			// Builds one "{name : value} " segment per column, which leaves a trailing space.
			string result = string.Empty;

			result += "{mission_group_id : " + _mission_group_id.ToString( ) + "} ";
			result += "{mission_level : " + _mission_level.ToString( ) + "} ";
			result += "{check_count : " + _check_count.ToString( ) + "} ";
			result += "{reward_count : " + _reward_count.ToString( ) + "} ";
			result += "{archieve_id : " + _archieve_id.ToString( ) + "} ";
			result += "{archieve_aos_id : " + _archieve_aos_id.ToString( ) + "} ";

			return result;
		}
	}
}
