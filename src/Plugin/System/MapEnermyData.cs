/*
 * A serializable record of map and enemy IDs, level and rate bounds, a rate and a prefab name.
 */
using UnityEngine;

[System.Serializable]
public class MapEnermyData
{
    public int mapID;
    public int enermyID;
    public int levelMin;
    public int levelMax;
    public int rateMin;
    public int rateMax;
    public int rate;
    public string prefabName = string.Empty;
}
