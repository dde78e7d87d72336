/*
 * Defines map_203Row, a row of seven integers that is built from strings and read back as strings.
 * The constructor parses each column with the invariant culture and logs an error for any value
 * that fails, which leaves that field at 0. The values can then be read by column position through
 * the indexer or GetStringDataByIndex, by column name through GetStringData, or all together
 * through ToString.
 */
namespace Google2u {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using UnityEngine;

    [Serializable]
    public class map_203Row : IGoogle2uRow
    {
        public int _map_id;
        public int _level_min;
        public int _level_max;
        public int _enermy_id;
        public int _rate_min;
        public int _rate_max;
        public int _rate;

        private static Dictionary<string, int> vb;

        /// <summary>
        /// Parameters after the first map, in order, to the seven fields. Each one is parsed on its
        /// own, so a bad value such as "abc" for __rate logs one error and leaves only _rate at 0,
        /// while the other fields are still set.
        /// </summary>
        public map_203Row(string __G2U_ID, string __map_id, string __level_min, string __level_max, string __enermy_id, string __rate_min, string __rate_max, string __rate)
        {
            int _out_val;
            // NumberStyles.Any with InvariantCulture accepts surrounding spaces, a leading minus
            // and comma thousand separators, so " -1 " parses to -1 and "1,000" parses to 1000.
            if (int.TryParse(__map_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _out_val))
            {
                _map_id = _out_val;
            }
            else
            {
                Debug.LogError("Failed To Convert _map_id string: " + __map_id + " to int");
            }
            if (int.TryParse(__level_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _out_val))
            {
                _level_min = _out_val;
            }
            else
            {
                Debug.LogError("Failed To Convert _level_min string: " + __level_min + " to int");
            }
            if (int.TryParse(__level_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _out_val))
            {
                _level_max = _out_val;
            }
            else
            {
                Debug.LogError("Failed To Convert _level_max string: " + __level_max + " to int");
            }
            if (int.TryParse(__enermy_id, NumberStyles.Any, CultureInfo.InvariantCulture, out _out_val))
            {
                _enermy_id = _out_val;
            }
            else
            {
                Debug.LogError("Failed To Convert _enermy_id string: " + __enermy_id + " to int");
            }
            if (int.TryParse(__rate_min, NumberStyles.Any, CultureInfo.InvariantCulture, out _out_val))
            {
                _rate_min = _out_val;
            }
            else
            {
                Debug.LogError("Failed To Convert _rate_min string: " + __rate_min + " to int");
            }
            if (int.TryParse(__rate_max, NumberStyles.Any, CultureInfo.InvariantCulture, out _out_val))
            {
                _rate_max = _out_val;
            }
            else
            {
                Debug.LogError("Failed To Convert _rate_max string: " + __rate_max + " to int");
            }
            if (int.TryParse(__rate, NumberStyles.Any, CultureInfo.InvariantCulture, out _out_val))
            {
                _rate = _out_val;
            }
            else
            {
                Debug.LogError("Failed To Convert _rate string: " + __rate + " to int");
            }
        }

        /// <summary>
        /// Column count; it has to stay equal to the number of cases in GetStringDataByIndex, which
        /// covers indices 0 to 6.
        /// </summary>
        public int Length
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Same as GetStringDataByIndex, so an out-of-range index gives an empty string.
        /// </summary>
        public string this[int i]
        {
            get
            {
                return GetStringDataByIndex(i);
            }
        }

        /// <summary>
        /// Index order follows the constructor: 0 is _map_id, through 6, which is _rate. Any other
        /// index, whether negative or 7 and up, returns an empty string rather than throwing.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string _out_val = string.Empty;
            switch (index)
            {
                case 0:
                    _out_val = _map_id.ToString();
                    break;
                case 1:
                    _out_val = _level_min.ToString();
                    break;
                case 2:
                    _out_val = _level_max.ToString();
                    break;
                case 3:
                    _out_val = _enermy_id.ToString();
                    break;
                case 4:
                    _out_val = _rate_min.ToString();
                    break;
                case 5:
                    _out_val = _rate_max.ToString();
                    break;
                case 6:
                    _out_val = _rate.ToString();
                    break;
            }
            return _out_val;
        }

        /// <summary>
        /// Names are matched exactly and without the leading underscore, so "rate_min" gives
        /// _rate_min; an unknown or differently cased name returns an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string _out_val = string.Empty;

            switch (colID)
            {
                case "map_id":
                    _out_val = _map_id.ToString();
                    break;
                case "level_min":
                    _out_val = _level_min.ToString();
                    break;
                case "level_max":
                    _out_val = _level_max.ToString();
                    break;
                case "enermy_id":
                    _out_val = _enermy_id.ToString();
                    break;
                case "rate_min":
                    _out_val = _rate_min.ToString();
                    break;
                case "rate_max":
                    _out_val = _rate_max.ToString();
                    break;
                case "rate":
                    _out_val = _rate.ToString();
                    break;
            }


            return _out_val;
        }
        
        /// <summary>
        /// Lists every column as "{name : value} " in index order, each followed by a space, so the
        /// result ends with a trailing space.
        /// </summary>
        public override string ToString()
        {
            string _out_val = string.Empty;

            _out_val += "{map_id : " + _map_id.ToString() + "} ";
            _out_val += "{level_min : " + _level_min.ToString() + "} ";
            _out_val += "{level_max : " + _level_max.ToString() + "} ";
            _out_val += "{enermy_id : " + _enermy_id.ToString() + "} ";
            _out_val += "{rate_min : " + _rate_min.ToString() + "} ";
            _out_val += "{rate_max : " + _rate_max.ToString() + "} ";
            _out_val += "{rate : " + _rate.ToString() + "} ";
            return _out_val;
        }
    }
}
