/*
 * Serializable pair of a post title and its URL.
 */
using UnityEngine;

[System.Serializable]
public class PostData
{
	public string 		title;
	public string 		url;
	
	public PostData()
	{
		
	}
}
