/*
 * Holds one map reward entry (item id and name, image index, count and rate bounds, and a count),
 * and CopyData overwrites all of its fields from another entry.
 */
using System;
using UnityEngine;

[Serializable]
public class MapRewardItemData
{
	public int img_index;

	public int item_id;

	public string item_name = string.Empty;

	public int count_min;

	public int count_max;

	public int rate_min;

	public int rate_max;

	public int count;

	/// <summary>
	/// A null _item throws a NullReferenceException at the first field read, before any field has
	/// been changed.
	/// </summary>
	public void CopyData(MapRewardItemData _item)
	{
		item_name = _item.item_name;
		img_index = _item.img_index;
		item_id = _item.item_id;
		count_min = _item.count_min;
		count_max = _item.count_max;
		rate_min = _item.rate_min;
		rate_max = _item.rate_max;
		count = _item.count;
	}
}
