/*
 * Serializable holder for one gift-box entry: item code, count, message and expiry in seconds.
 */
using UnityEngine;

[System.Serializable]
public class GiftBoxData
{
	public string			uid;
	public string			item_code;
	public string			message;
	public int				item_count;
	public int				expire_sec;

	public GiftBoxData()
	{
		
	}
}
