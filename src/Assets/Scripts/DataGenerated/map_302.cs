/*
 * Defines one row of a table of integer columns. The constructor parses seven string values into
 * int fields and logs any that fail. The accessors read the fields back as strings by column
 * position, by column name, or all together. Positions 0 to 6 and the names "map_id" through
 * "rate" follow the same field order, and Length reports that count.
 */
using System;
using System.Globalization;
using Google2u;
using UnityEngine;

namespace Google2u
{
/// <summary>
/// Marked serializable, which lets serializers that honor the attribute persist the public fields.
/// </summary>
[Serializable]
public class map_302Row: IGoogle2uRow
{
    /// <summary>
    /// Each field stays 0 if its string fails to parse, because the constructor assigns only on
    /// success.
    /// </summary>
    public int _map_id;
    public int _level_min;
    public int _level_max;
    public int _enermy_id;
    public int _rate_min;
    public int _rate_max;
    public int _rate;


    public map_302Row(string __G2U_ID
    ,string __map_id
    ,string __level_min
    ,string __level_max
    ,string __enermy_id
    ,string __rate_min
    ,string __rate_max
    ,string __rate
    )
    {

		int tempmap_id;
		// NumberStyles.Any with the invariant culture accepts forms such as " 1,000 " (1000) or
		// "-5". Null, empty text, or a value outside the int range fails and is only logged, so
		// construction does not throw on bad data.
		if(int.TryParse(__map_id,NumberStyles.Any, CultureInfo.InvariantCulture, out tempmap_id))
		{
			_map_id = tempmap_id;
		}
		else
		{
			UnityEngine.Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
		}

		int templevel_min;
		if(int.TryParse(__level_min,NumberStyles.Any, CultureInfo.InvariantCulture, out templevel_min))
		{
			_level_min = templevel_min;
		}
		else
		{
			UnityEngine.Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
		}

		int templevel_max;
		if(int.TryParse(__level_max,NumberStyles.Any, CultureInfo.InvariantCulture, out templevel_max))
		{
			_level_max = templevel_max;
		}
		else
		{
			UnityEngine.Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
		}

		int tempenermy_id;
		if(int.TryParse(__enermy_id,NumberStyles.Any, CultureInfo.InvariantCulture, out tempenermy_id))
		{
			_enermy_id = tempenermy_id;
		}
		else
		{
			UnityEngine.Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
		}

		int temprate_min;
		if(int.TryParse(__rate_min,NumberStyles.Any, CultureInfo.InvariantCulture, out temprate_min))
		{
			_rate_min = temprate_min;
		}
		else
		{
			UnityEngine.Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
		}

		int temprate_max;
		if(int.TryParse(__rate_max,NumberStyles.Any, CultureInfo.InvariantCulture, out temprate_max))
		{
			_rate_max = temprate_max;
		}
		else
		{
			UnityEngine.Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
		}

		int temprate;
		if(int.TryParse(__rate,NumberStyles.Any, CultureInfo.InvariantCulture, out temprate))
		{
			_rate = temprate;
		}
		else
		{
			UnityEngine.Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
		}

}

	/// <summary>
	/// Fixed at 7, which is both the number of parsed fields and the number of cases in
	/// GetStringDataByIndex.
	/// </summary>
	public int Length
	{
		get
		{
			return 7;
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
    /// Index 0 is map_id and index 6 is rate, matching the constructor's field order. Any other
    /// index, including a negative one, returns an empty string.
    /// </summary>
    public string GetStringDataByIndex(int index)
    {
        string returnString = string.Empty;

        switch(index)
        {


            case 0:
                returnString = _map_id.ToString();
                break;

            case 1:
                returnString = _level_min.ToString();
                break;

            case 2:
                returnString = _level_max.ToString();
                break;

            case 3:
                returnString = _enermy_id.ToString();
                break;

            case 4:
                returnString = _rate_min.ToString();
                break;

            case 5:
                returnString = _rate_max.ToString();
                break;

            case 6:
                returnString = _rate.ToString();
                break;

        }
        return returnString;
    }

    /// <summary>
    /// Column names are matched exactly and case-sensitively, without the leading underscore. An
    /// int never formats as an empty string, so an empty result means the name did not match.
    /// </summary>
    public string GetStringData(string colID)
    {
        string returnString = string.Empty;

        switch(colID)
        {


		case "map_id":
			returnString = _map_id.ToString();
			break;

		case "level_min":
			returnString = _level_min.ToString();
			break;

		case "level_max":
			returnString = _level_max.ToString();
			break;

		case "enermy_id":
			returnString = _enermy_id.ToString();
			break;

		case "rate_min":
			returnString = _rate_min.ToString();
			break;

		case "rate_max":
			returnString = _rate_max.ToString();
			break;

		case "rate":
			returnString = _rate.ToString();
			break;
        }
        return returnString;
    }

    /// <summary>
    /// Lists all seven fields as {name : value} pairs in field order, each followed by a space, so
    /// the result ends with a trailing space.
    /// </summary>
    public override string ToString()
    {
        string temp = string.Empty;
        temp += "{map_id : " + _map_id.ToString() + "} ";
        temp += "{level_min : " + _level_min.ToString() + "} ";
        temp += "{level_max : " + _level_max.ToString() + "} ";
        temp += "{enermy_id : " + _enermy_id.ToString() + "} ";
        temp += "{rate_min : " + _rate_min.ToString() + "} ";
        temp += "{rate_max : " + _rate_max.ToString() + "} ";
        temp += "{rate : " + _rate.ToString() + "} ";
        return temp;
    }
}   // class
}   // namespace
