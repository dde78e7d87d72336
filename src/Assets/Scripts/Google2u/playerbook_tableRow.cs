// Row of the sheet "playerbook_table", whose columns were written for this project in place of the missing Google2u sheet.
using UnityEngine;
using System.Globalization;

namespace Google2u
{
	/// <summary>
	/// Serializable row of seven int fields, set only by the constructor from the sheet's text.
	/// </summary>
	[System.Serializable]
	public class playerbook_tableRow : IGoogle2uRow
	{
		/// <summary>
		/// In playerbook_table this equals the row's index, 0 for Book_00 through 4 for Book_04.
		/// </summary>
		public int _book_id;
		/// <summary>
		/// Parsed like any other cell; nothing here checks the four ids against the character
		/// table.
		/// </summary>
		public int _player_id_0;
		public int _player_id_1;
		public int _player_id_2;
		public int _player_id_3;
		/// <summary>
		/// In playerbook_table both rise with each book, from 20 and 60 for Book_00 to 300 and 720
		/// for Book_04.
		/// </summary>
		public int _reward_num;
		public int _cooltime;

		/// <summary>
		/// __G2U_ID is accepted but not stored; every cell is parsed with NumberStyles.Any in the
		/// invariant culture.
		/// </summary>
		public playerbook_tableRow(string __G2U_ID, string __book_id, string __player_id_0, string __player_id_1, string __player_id_2, string __player_id_3, string __reward_num, string __cooltime)
		{
			int outInt;
			// A failed parse only logs: "abc" here leaves _book_id at 0, the same value Book_00
			// has.
			if (int.TryParse(__book_id, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _book_id = outInt;
			else Debug.LogError("Failed To Convert _book_id string: " + __book_id + " to int");
			if (int.TryParse(__player_id_0, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _player_id_0 = outInt;
			else Debug.LogError("Failed To Convert _player_id_0 string: " + __player_id_0 + " to int");
			if (int.TryParse(__player_id_1, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _player_id_1 = outInt;
			else Debug.LogError("Failed To Convert _player_id_1 string: " + __player_id_1 + " to int");
			if (int.TryParse(__player_id_2, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _player_id_2 = outInt;
			else Debug.LogError("Failed To Convert _player_id_2 string: " + __player_id_2 + " to int");
			if (int.TryParse(__player_id_3, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _player_id_3 = outInt;
			else Debug.LogError("Failed To Convert _player_id_3 string: " + __player_id_3 + " to int");
			if (int.TryParse(__reward_num, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _reward_num = outInt;
			else Debug.LogError("Failed To Convert _reward_num string: " + __reward_num + " to int");
			if (int.TryParse(__cooltime, NumberStyles.Any, CultureInfo.InvariantCulture, out outInt)) _cooltime = outInt;
			else Debug.LogError("Failed To Convert _cooltime string: " + __cooltime + " to int");
		}
	}
}
