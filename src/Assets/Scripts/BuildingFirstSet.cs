/*
 * Shows a building's upgrade sprite on this object's UI Image, based on the player's progress
 * stored in the World singleton. InitData runs once from Awake. SetData can be called again later;
 * it does the same work and also replays the two effect objects. Both methods set a name prefix
 * and a level index, then ChangeSprite looks up the sprite named prefix plus level in the
 * "Building_Atlas" resources. OnDisable hides the effects so they are not left running.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuildingFirstSet : MonoBehaviour
{
    /// <summary>
    /// Chooses which World value and name prefix are used; none matches no switch case, so upgrade
    /// and level keep whatever values they already had.
    /// </summary>
    public enum BuildingState
    {
        food = 0,
        foodstorage,
        water,
        waterstorage,
        home,
        none
    }

    /// <summary>
    /// Sprite name prefix that ChangeSprite joins with level, for example "water_storage_" plus 12
    /// gives "water_storage_12".
    /// </summary>
    string upgrade;

    /// <summary>
    /// Sprite index after capping or tiering; it is not the raw World level.
    /// </summary>
    int level;

    public BuildingState build = BuildingState.none;

    /// <summary>
    /// Effect objects that SetData restarts and OnDisable turns off.
    /// </summary>
    public GameObject fx1;
    public GameObject fx2;

    private void Awake()
    {
        InitData();
    }
    public void InitData()
    {
        switch (build)
        {
            case BuildingState.food:
                upgrade = "food_";
                // Caps the index at 29, so a farm level of 35 still shows "food_29"; storages cap
                // at 49 instead.
                level = Mathf.Min(Singleton<World>.Instance.levelFarm, 29);
                break;
            case BuildingState.foodstorage:
                upgrade = "food_storage_";
                level = Mathf.Min(Singleton<World>.Instance.levelFoodInven, 49);
                break;
            case BuildingState.water:
                upgrade = "water_";
                level = Mathf.Min(Singleton<World>.Instance.levelWell, 29);
                break;
            case BuildingState.waterstorage:
                upgrade = "water_storage_";
                level = Mathf.Min(Singleton<World>.Instance.levelWaterInven, 49);
                break;
            case BuildingState.home:
                level = Singleton<World>.Instance.groupInfo.level;
                upgrade = "home_";
                // Turns the group level into five tiers split at 19, 49, 69 and 89, for example 18
                // gives 0, 50 gives 2 and 95 gives 4.
                if (Singleton<World>.Instance.groupInfo.level < 19)
                {
                    level = 0;
                }
                else if (Singleton<World>.Instance.groupInfo.level >= 19 && Singleton<World>.Instance.groupInfo.level < 49)
                {
                    level = 1;
                }
                else if (Singleton<World>.Instance.groupInfo.level >= 49 && Singleton<World>.Instance.groupInfo.level < 69)
                {
                    level = 2;
                }
                else if (Singleton<World>.Instance.groupInfo.level >= 69 && Singleton<World>.Instance.groupInfo.level < 89)
                {
                    level = 3;
                }
                else if (Singleton<World>.Instance.groupInfo.level >= 89)
                {
                    level = 4;
                }
                break;
        }
        ChangeSprite();
    }
    /// <summary>
    /// Gives the same prefix and level as InitData, written as if-caps instead of Mathf.Min.
    /// </summary>
    public void SetData()
    {
        switch (build)
        {
            case BuildingState.food:
                upgrade = "food_";
                level = Singleton<World>.Instance.levelFarm;
                if(level>29)
                {
                    level = 29;
                }
                break;
            case BuildingState.foodstorage:
                upgrade = "food_storage_";
                level = Singleton<World>.Instance.levelFoodInven;
                if(level>49)
                {
                    level = 49;
                }
                break;
            case BuildingState.water:
                upgrade = "water_";
                level = Singleton<World>.Instance.levelWell;
                if(level>29)
                {
                    level = 29;
                }
                break;
            case BuildingState.waterstorage:
                upgrade = "water_storage_";
                level = Singleton<World>.Instance.levelWaterInven;
                if(level>49)
                {
                    level = 49;
                }
                break;
            case BuildingState.home:
                level = Singleton<World>.Instance.groupInfo.level;
                upgrade = "home_";
                if (Singleton<World>.Instance.groupInfo.level < 19)
                {
                    level = 0;
                }
                else if (Singleton<World>.Instance.groupInfo.level >= 19 && Singleton<World>.Instance.groupInfo.level < 49)
                {
                    level = 1;
                }
                else if (Singleton<World>.Instance.groupInfo.level >= 49 && Singleton<World>.Instance.groupInfo.level < 69)
                {
                    level = 2;
                }
                else if (Singleton<World>.Instance.groupInfo.level >= 69 && Singleton<World>.Instance.groupInfo.level < 89)
                {
                    level = 3;
                }
                else if (Singleton<World>.Instance.groupInfo.level >= 89)
                {
                    level = 4;
                }
                break;
        }
        // Turning the effects off before turning them on means their OnEnable runs again even if
        // they were already active, so they replay.
        fx1.SetActive(false);
        fx2.SetActive(false);
        fx1.SetActive(true);
        fx2.SetActive(true);
        ChangeSprite();
    }
    private void OnDisable()
    {
        // Only fx1 is checked for null and active state; fx2 is turned off together with it.
        if (fx1 == null)
            return;
        if (fx1.activeSelf)
        {
            fx1.SetActive(false);
            fx2.SetActive(false);
        }
    }
    void ChangeSprite()
    {
        // Loads the whole atlas on every call and checks every sprite. If several names match, the
        // last one wins. If none match, the Image keeps its current sprite.
        Sprite[] sprites = Resources.LoadAll<Sprite>("Building_Atlas");

        foreach (Sprite sprite in sprites)
        {
            if (sprite.name == string.Format("{0}{1}", upgrade, level))
            {
                // Needs an Image component on this same GameObject.
                GetComponent<Image>().sprite = sprite;
            }
        }
    }


}
