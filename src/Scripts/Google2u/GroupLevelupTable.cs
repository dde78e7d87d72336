/*
 * Holds one record of two whole-number columns, built from text. The constructor parses each
 * string as an int under the invariant culture, and the IGoogle2uRow members read the same two
 * values back as strings, either by position (0 then 1) or by column name. The position order,
 * Length and the name switch must therefore stay aligned.
 */
#pragma warning disable 0219

using UnityEngine;
using System;
using System.Globalization;

namespace Google2u
{
    [System.Serializable]
    public class group_levelup_tableRow : IGoogle2uRow
    {
        public int _next_level;
        public int _total_day;
        public group_levelup_tableRow(string __G2U_ID , string __next_level , string __total_day)
        {
            // NumberStyles.Any lets input such as " 12 " or "1,200" parse. A string that fails,
            // including one past int range such as "3000000000", only logs an error and leaves the
            // field at 0, and the next column is still parsed.
            int next_levelResult;
            if(int.TryParse(__next_level , NumberStyles.Any , CultureInfo.InvariantCulture, out next_levelResult))
            {
                this._next_level = next_levelResult;
            }
            else
            {
                Debug.LogError("Failed To Convert _next_level string: " + __next_level + " to int");
            }
            int total_dayResult;
            if(int.TryParse(__total_day , NumberStyles.Any , CultureInfo.InvariantCulture, out total_dayResult))
            {
                this._total_day = total_dayResult;
            }
            else
            {
                Debug.LogError("Failed To Convert _total_day string: " + __total_day + " to int");
            }
        }
			
    
        //IGoogle2uRow Functions
        public int Length
        {
            get {
                return 2;
            }
        }
    
        public string this[int i]
        {   
            get{
                return GetStringDataByIndex(i);
            }
        }
    
        public string GetStringDataByIndex(int index)
        {
            string result = string.Empty;
            // Any index other than 0 or 1 falls through the switch and yields an empty string
            // rather than an exception.
            switch(index)
            {
            case 0:
                result = _next_level.ToString();
                break;
            case 1:
                result = _total_day.ToString();
                break;
            }
            return result;
        }
    
        public string GetStringData(string colID)
        {
            string result = string.Empty;
            switch(colID)
            {
            case "next_level":
                result = _next_level.ToString();
                break;
            case "total_day":
                result = _total_day.ToString();
                break;
            }
            return result;
        }
			
    
        public override string ToString()
        {
            string result = string.Empty;
            // For example, this gives "{next_level : 5} {total_day : 30} ", with a trailing space
            // after the last pair.
            result += "{next_level : " + _next_level.ToString() + "} ";
            result += "{total_day : " + _total_day.ToString() + "} ";
        
            return result;
        }
    
    
    }
}
