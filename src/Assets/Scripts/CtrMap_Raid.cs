/*
 * Spawns one randomly chosen map prefab as a child at local origin and unit scale, and exposes the
 * most recently awakened instance through a static field.
 */
using UnityEngine;

public class CtrMap_Raid : MonoBehaviour
{
    public GameObject[] prefabMaps;

    public static CtrMap_Raid Instance;

    void Awake()
    {
        Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        int map_id = Random.Range(0, prefabMaps.Length);
        GameObject obj = Instantiate(prefabMaps[map_id]);
        obj.transform.SetParent(transform);
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;
    }
}
