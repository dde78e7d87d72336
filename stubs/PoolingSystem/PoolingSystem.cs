// Stand-in for the PoolingSystem plug-in: keeps copies of the prefabs in its list (set in the scene) or added later, hands out inactive ones again before instantiating more; DestroyAPS deactivates an object back into the pool.
using System;
using System.Collections.Generic;
using UnityEngine;

public class PoolingSystem : MonoBehaviour
{
	[Serializable]
	public class PoolingItems
	{
		public GameObject prefab;
		public int amount;
	}

	public PoolingItems[] poolingItems = new PoolingItems[0];

	static PoolingSystem instance;
	readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
	readonly Dictionary<string, List<GameObject>> pooled = new Dictionary<string, List<GameObject>>();

	public static PoolingSystem Instance
	{
		get
		{
			if (instance == null) instance = FindObjectOfType<PoolingSystem>() ?? new GameObject("PoolingSystem").AddComponent<PoolingSystem>();
			return instance;
		}
	}

	void Awake()
	{
		instance = this;
		foreach (PoolingItems item in poolingItems) AddPoolingItem(item);
	}

	public void AddPoolingItem(PoolingItems item)
	{
		if (item.prefab == null || prefabs.ContainsKey(item.prefab.name)) return;
		prefabs[item.prefab.name] = item.prefab;
		pooled[item.prefab.name] = new List<GameObject>();
		for (int i = 0; i < item.amount; i++) Create(item.prefab.name);
	}

	GameObject Create(string itemType)
	{
		GameObject obj = (GameObject)Instantiate(prefabs[itemType], transform);
		obj.SetActive(false);
		pooled[itemType].Add(obj);
		return obj;
	}

	GameObject Take(string itemType)
	{
		if (!prefabs.ContainsKey(itemType))
		{
			Debug.LogError("PoolingSystem: no pooling item named " + itemType);
			return null;
		}
		List<GameObject> list = pooled[itemType];
		list.RemoveAll(o => o == null);
		return list.Find(o => !o.activeSelf) ?? Create(itemType);
	}

	public GameObject InstantiateAPS(string itemType)
	{
		GameObject obj = Take(itemType);
		if (obj != null) obj.SetActive(true);
		return obj;
	}

	public GameObject InstantiateAPS(string itemType, Vector3 itemPosition)
	{
		GameObject obj = Take(itemType);
		if (obj == null) return null;
		obj.transform.position = itemPosition;
		obj.SetActive(true);
		return obj;
	}

	public GameObject InstantiateAPS(string itemType, Vector3 itemPosition, Quaternion itemRotation)
	{
		GameObject obj = Take(itemType);
		if (obj == null) return null;
		obj.transform.position = itemPosition;
		obj.transform.rotation = itemRotation;
		obj.SetActive(true);
		return obj;
	}
}

public static class PoolingSystemExtensions
{
	public static void DestroyAPS(this GameObject myObject) { myObject.SetActive(false); }
}
