/*
 * Serializable friend record: uuid, nickname, and Facebook id and name.
 */
using UnityEngine;

[System.Serializable]
public class FriendData
{
	public string					uuid;
	public string					nickname;
	public string					fb_id;
	public string					fb_name;

	public FriendData()
	{

	}
}
