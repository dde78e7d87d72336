/*
 * Builds and runs the victory screen shown after a search or stage battle: it picks seven reward
 * items for a shuffle box, counts how many boxes the player may open, and hands out extra opens or
 * a timed gift item through rewarded ads. Awake decides hell mode and the serum skip before
 * InitData loads the reward tables, then chooses between the normal and the gift reward panel from
 * a saved timer. Start runs the slide-in animation, which fills the boxes once it ends. Box clicks
 * and ad rewards change the open count, and UpdateInfo switches to the end panel with the home
 * button once that count reaches the allowed total.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;

public class PanelSearchVictory : MonoBehaviour
{
    public TextMeshProUGUI textExp;
    public TextMeshProUGUI textCount;
    public TextMeshProUGUI textTotalCount;
    public TextMeshProUGUI textCount_Gift;
    public TextMeshProUGUI textTotalCount_Gift;
    public TextMeshProUGUI textTotalCount_Bullet;
    public GameObject objRewardInfo;
    public GameObject objRewardInfoGift;
    public GameObject objRewardInfoEnd;
    public GameObject objButtonHome;
    public GameObject objButtonAd;
    public GameObject objButtonAd_Gift;
    public GameObject objButtonAd_GiftItem;
    public CtrSuffleBox ctrSuffleBox;

    /// <summary>
    /// Candidate reward rows for the current map, rebuilt by GetRewardListItem; the random fill and
    /// the tutorial fills both read from it.
    /// </summary>
    List<MapRewardItemData> listItemData = new List<MapRewardItemData>();
    /// <summary>
    /// Items already placed in the shuffle box, in box order: the item at position n went to
    /// ctrSuffleBox.itemBox[n], so Count is always the next free box index.
    /// </summary>
    List<MapRewardItemData> listSeletedItem = new List<MapRewardItemData>();

    /// <summary>
    /// Set in Awake when the player holds more than five serums; SetItemLoop then rerolls any item
    /// 107 it draws.
    /// </summary>
    bool bSkipSerum = false;
    /// <summary>
    /// Chooses the hell reward tables in GetRewardListItem and the hell sticky table in StartAnim.
    /// </summary>
    bool bHellMode = false;

    /// <summary>
    /// Boxes opened so far; ClickBox adds one per click.
    /// </summary>
    int countItem = 0;
    /// <summary>
    /// How many boxes may be opened: 1 in stage mode, 3 in search mode, plus 2 for each normal ad
    /// reward. For any other battle type it stays 0, so CheckItemCount is true at once.
    /// </summary>
    int totalCountItem;

    /// <summary>
    /// Experience won in this battle, added to World.exp once in InitData and shown in textExp.
    /// </summary>
    int exp;

    public GameObject textVictory;
    public GameObject[] rewardNormalObject;
    public GameObject[] rewardGiftObject;
    public GameObject fxFirstBoom;
    public GameObject fxLastBoom;

    /// <summary>
    /// True when the gift panel is shown instead of the normal reward panel; Awake sets it from the
    /// saved timer before anything reads it.
    /// </summary>
    public bool isRewardInfoGift = false;
    /// <summary>
    /// Blocks a second ad request while one is being handled; ClickAd and ClickAd_Gift set it, and
    /// the check and ad callbacks release it.
    /// </summary>
    public bool bLockBox = false;
    /// <summary>
    /// Time from which the next gift panel is allowed, saved to PlayerPrefs as a DateTime.ToBinary
    /// value.
    /// </summary>
    public DateTime startTime_gift;

    public GameObject rewardObjects;

    /// <summary>
    /// Set in CheckWifi_Success so RewardAd knows which ad finished: false for extra box opens,
    /// true for the gift item.
    /// </summary>
    bool bSendGiftItem = false;

    public Image imgGiftItem;
    public Sprite[] spriteGifts;
    public TextMeshProUGUI textGiftItemName;

    /// <summary>
    /// Gift picked by SetGiftItem, 0 to 5; GetGiftItem grants the same index later, so the shown
    /// gift and the granted gift always match.
    /// </summary>
    int indexGiftItem = 0;

    public LoadingProgress loading;

    /// <summary>
    /// Order matters here: bHellMode must be set before InitData, because GetRewardListItem reads
    /// it to pick the hell or normal table.
    /// </summary>
    void Awake()
    {
        // Hell mode only applies to search battles on the map whose id matches MgrData.mapIdBoss.
        if (Singleton<World>.Instance.battleType == BattleMode_Type.SearchMode &&
            Singleton<MgrData>.Instance.mapIdBoss == Singleton<World>.Instance.mapID)
        {
            bHellMode = true;
        }

        if (Singleton<World>.Instance.countSerum > 5)
        {
            bSkipSerum = true;
        }
        InitData();

        // Duration 0 with SetRelative moves the title 700 units left at once; StartAnim later
        // slides it 700 units right, back to its layout place.
        textVictory.transform.DOLocalMoveX(-700, 0).SetRelative(true);

        isRewardInfoGift = false;
        // The gift panel is only offered from tutorial index 21 on; before that isRewardInfoGift
        // stays false.
        if (Singleton<MgrTutorial>.Instance.indexTutorial >= 21)
        {
            long tempStartTime = 0;
            // "empty" is the default returned when no timer has been saved yet, which counts as a
            // gift being ready.
            string savedStartTime = PlayerPrefs.GetString("startTime_gift", "empty");
            if (savedStartTime != "empty")
            {
                tempStartTime = Convert.ToInt64(savedStartTime);

                startTime_gift = DateTime.FromBinary(tempStartTime);

                // Subtract gives stored time minus now, so a value of zero or less means the saved
                // time has been reached; a new seven-minute timer then starts at once.
                TimeSpan subTime = startTime_gift.Subtract(DateTime.Now);
                double nextTime = subTime.TotalSeconds;

                if (nextTime <= 0)
                {
                    isRewardInfoGift = true;

                    StartTimeGift();
                }
            }
            else
            {
                isRewardInfoGift = true;

                StartTimeGift();
            }
        }

        // Only the rows of the panel that will be shown are pushed off-screen here, so StartAnim
        // must slide back the same group.
        if (isRewardInfoGift)
        {
            for (int i = 0; i < rewardGiftObject.Length; i++)
            {
                rewardGiftObject[i].transform.DOLocalMoveX(-700, 0).SetRelative(true);
            }
            objRewardInfo.SetActive(false);
            objRewardInfoGift.SetActive(true);
        }
        else
        {
            for (int i = 0; i < rewardNormalObject.Length; i++)
            {
                rewardNormalObject[i].transform.DOLocalMoveX(-700, 0).SetRelative(true);
            }
            objRewardInfo.SetActive(true);
            objRewardInfoGift.SetActive(false);
        }
    }

    void Start()
    {
        // StartAnim fills the shuffle boxes only after its delays, so the boxes are still empty
        // when this method returns.
        StartCoroutine(StartAnim());

        Singleton<SoundManager>.Instance.PlayBGM("bgm_play_explore_result");

        // The gift is rolled only when the gift panel is shown, so indexGiftItem stays 0 on the
        // normal panel.
        if (isRewardInfoGift)
        {
            SetGiftItem();
        }
    }

    /// <summary>
    /// Saves the next gift time as seven minutes from now; Awake compares against this value on a
    /// later victory.
    /// </summary>
    public void StartTimeGift()
    {
        startTime_gift = DateTime.Now.AddMinutes(7);

        PlayerPrefs.SetString("startTime_gift", startTime_gift.ToBinary().ToString());
    }



    /// <summary>
    /// Plays the entrance animation, then fills all seven shuffle boxes. The title slides in first
    /// with fxLastBoom on finish, the reward rows follow 0.05 s apart, and after a further second
    /// the box group is shown and filled.
    /// </summary>
    IEnumerator StartAnim()
    {
        textVictory.transform.DOLocalMoveX(700, 0.15f).SetRelative(true).SetEase(Ease.OutCubic).OnComplete(() =>
        {
            fxLastBoom.SetActive(true);
        });

        yield return new WaitForSeconds(0.2f);

        // Each row tween starts 0.05 s after the one before, so with four rows the last starts
        // 0.15 s after the first.
        if (isRewardInfoGift)
        {
            for (int i = 0; i < rewardGiftObject.Length; i++)
            {
                rewardGiftObject[i].transform.DOLocalMoveX(700, 0.15f).SetRelative(true).SetEase(Ease.OutCubic);
                yield return new WaitForSeconds(0.05f);
            }
        }
        else
        {
            for (int i = 0; i < rewardNormalObject.Length; i++)
            {
                rewardNormalObject[i].transform.DOLocalMoveX(700, 0.15f).SetRelative(true).SetEase(Ease.OutCubic);
                yield return new WaitForSeconds(0.05f);
            }
        }

        yield return new WaitForSeconds(1);
        
        rewardObjects.SetActive(true);

        // At tutorial indexes 5, 10, 15 and 20 every box gets the same fixed item id, so the
        // reward is the same whichever box is opened.
        if (Singleton<MgrTutorial>.Instance.indexTutorial == 5)
        {
            for (int i = 0; i < 7; i++)
            {
                MapRewardItemData tempItem = new MapRewardItemData();
                MapRewardItemData itemData = FindMapRewardItemDataById(103);
                tempItem.CopyData(itemData);
                // Random.Range with int bounds leaves out the upper bound, so with count_min 3 and
                // count_max 6 the count is 3, 4 or 5.
                tempItem.count = UnityEngine.Random.Range(tempItem.count_min, tempItem.count_max);

                string tempText = I2.Loc.ScriptLocalization.Get(tempItem.item_name) + " x" + tempItem.count.ToString();

                ctrSuffleBox.itemBox[i].SettingItem(tempItem.item_id, tempText, tempItem.count);
                listSeletedItem.Add(tempItem);
            }
        }
        else if (Singleton<MgrTutorial>.Instance.indexTutorial == 10)
        {
            for (int i = 0; i < 7; i++)
            {
                MapRewardItemData tempItem = new MapRewardItemData();
                MapRewardItemData itemData = FindMapRewardItemDataById(102);
                tempItem.CopyData(itemData);
                tempItem.count = UnityEngine.Random.Range(tempItem.count_min, tempItem.count_max);

                string tempText = I2.Loc.ScriptLocalization.Get(tempItem.item_name) + " x" + tempItem.count.ToString();

                ctrSuffleBox.itemBox[i].SettingItem(tempItem.item_id, tempText, tempItem.count);
                listSeletedItem.Add(tempItem);
            }
        }
        else if (Singleton<MgrTutorial>.Instance.indexTutorial == 15)
        {
            for (int i = 0; i < 7; i++)
            {
                MapRewardItemData tempItem = new MapRewardItemData();
                MapRewardItemData itemData = FindMapRewardItemDataById(103);
                tempItem.CopyData(itemData);
                tempItem.count = UnityEngine.Random.Range(tempItem.count_min, tempItem.count_max);

                string tempText = I2.Loc.ScriptLocalization.Get(tempItem.item_name) + " x" + tempItem.count.ToString();

                ctrSuffleBox.itemBox[i].SettingItem(tempItem.item_id, tempText, tempItem.count);
                listSeletedItem.Add(tempItem);
            }
        }
        else if (Singleton<MgrTutorial>.Instance.indexTutorial == 20)
        {
            for (int i = 0; i < 7; i++)
            {
                MapRewardItemData tempItem = new MapRewardItemData();
                MapRewardItemData itemData = FindMapRewardItemDataById(104);
                tempItem.CopyData(itemData);
                tempItem.count = UnityEngine.Random.Range(tempItem.count_min, tempItem.count_max);

                string tempText = I2.Loc.ScriptLocalization.Get(tempItem.item_name) + " x" + tempItem.count.ToString();

                ctrSuffleBox.itemBox[i].SettingItem(tempItem.item_id, tempText, tempItem.count);
                listSeletedItem.Add(tempItem);
            }
        }
        else
        {
            // Sticky rewards for the map go into the first boxes, then SetItemLoop fills the rest
            // at random.
            if (!bHellMode)
            {
                SetItemStickyReward();
            }
            else
            {
                SetItemStickyReward_Hell();
            }

            SetItemLoop();
        }

    }

    /// <summary>
    /// Reloads the reward table, sets the open limit for the battle type, adds this battle's
    /// experience to World and resets the counters and texts. Each call adds the experience again,
    /// so calling it twice counts the exp twice.
    /// </summary>
    public void InitData()
    {
        GetRewardListItem();

        countItem = 0;

        if (Singleton<World>.Instance.battleType == BattleMode_Type.StageMode)
        {
            // Stage mode copies the kill count kept in MgrData into World before anything else
            // reads World.countEnermyKill.
            Singleton<World>.Instance.countEnermyKill = Singleton<MgrData>.Instance.stageMode_KillCount;
            totalCountItem = 1;
        }
        else if (Singleton<World>.Instance.battleType == BattleMode_Type.SearchMode)
        {
            totalCountItem = 3;
        }

        exp = Singleton<World>.Instance.GetAddExp();
        Singleton<World>.Instance.exp = Singleton<World>.Instance.exp + exp;

        textCount.text = countItem.ToString();
        textTotalCount.text = totalCountItem.ToString();

        textCount_Gift.text = countItem.ToString();
        textTotalCount_Gift.text = totalCountItem.ToString();

        textExp.text = exp.ToString();
        textTotalCount_Bullet.text = Singleton<World>.Instance.countBullet.ToString();

        // Emptied so that box indexes taken from listSeletedItem.Count start at 0.
        listSeletedItem.Clear();
    }

    /// <summary>
    /// Puts every sticky_reward row for the current map into the next free box, applying the same
    /// bonuses as SetItemLoop. Rows are read in table order, and every matching row takes one box.
    /// </summary>
    void SetItemStickyReward()
    {
        int _mapID = Singleton<World>.Instance.mapID;

        for (int i = 0; i < Google2u.sticky_reward.Instance.Rows.Count; i++)
        {
            Google2u.sticky_rewardRow tempitems = Google2u.sticky_reward.Instance.Rows[i];

            if (_mapID == tempitems._map_id)
            {
                MapRewardItemData itemData = new MapRewardItemData();

                itemData.item_name = tempitems._item_name;
                itemData.item_id = tempitems._item_id;
                itemData.img_index = tempitems._img_index;
                itemData.count_min = tempitems._count_min;
                itemData.count_max = tempitems._count_max;
                // The +1 keeps count_max in the range: count_min 2 and count_max 4 give 2, 3 or 4.
                itemData.count = UnityEngine.Random.Range(itemData.count_min, itemData.count_max + 1);

                int Validcount = listSeletedItem.Count;

                // The find level multiplies the count by 1 + level × 0.1 and truncates; a skill
                // bonus is then added whole. Example: count 10, level 5 gives 15, and a 2302 skill
                // with value_01 of 2 makes 17.
                if (itemData.item_id == 102)
                {
                    if(Singleton<World>.Instance.levelFindFood != 0)
                    {
                        itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindFood * 0.1f)));
                    }

                    if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2302"))
                    {
                        itemData.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2302"].value_01;
                    }
                }
                else if (itemData.item_id == 103)
                {
                    if (Singleton<World>.Instance.levelFindWater != 0)
                    {
                        itemData.count = (int)(itemData.count * (1+(Singleton<World>.Instance.levelFindWater * 0.1f)));
                    }

                    if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2301"))
                    {
                        itemData.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2301"].value_01;
                    }
                }
                else if (itemData.item_id == 104)
                {
                    if (Singleton<World>.Instance.levelFindWood != 0)
                    {
                        itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindWood * 0.1f)));
                    }

                    if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2303"))
                    {
                        itemData.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2303"].value_01;
                    }
                }
                else if (itemData.item_id == 106)
                {
                    if (Singleton<World>.Instance.levelFindParts != 0)
                    {
                        itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindParts * 0.1f)));
                    }

                    // Item 106 takes the group parts rate as a percent and then skill 9902's
                    // value_01 as a fraction. Example: count 10, parts rate 50 gives 15, and
                    // value_01 of 0.2 gives 18, truncated to an int at the end.
                    float maxCount = itemData.count * (1 + (Singleton<World>.Instance.groupInfo.GetAddPartsRate() * 0.01f));

                    if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("9902"))
                    {
                        maxCount = maxCount * (1f + Singleton<MgrSkill>.Instance.skillDatas["9902"].value_01);
                    }

                    itemData.count = (int)maxCount;
                }

                // Any nonzero car level adds GetAddResourceRate percent to every item except ids
                // 301, 401, 402 and 403. Example: count 15 with rate 50 gives 22.5, stored as 22.
                if (Singleton<World>.Instance.levelCar != 0 && itemData.item_id != 301 && itemData.item_id != 401 && itemData.item_id != 402 && itemData.item_id != 403)
                {
                    float maxCount = itemData.count * (1 + (Singleton<World>.Instance.GetAddResourceRate() * 0.01f));
                    itemData.count = (int)maxCount;
                }


                string tempText = I2.Loc.ScriptLocalization.Get(itemData.item_name) + " x" + itemData.count.ToString();

                // Validcount was read before this item was added, so the item and its box share
                // the same index.
                ctrSuffleBox.itemBox[Validcount].SettingItem(itemData.item_id, tempText, itemData.count);
                listSeletedItem.Add(itemData);
            }
        }
    }

    /// <summary>
    /// Same as SetItemStickyReward, except it reads the sticky_reward_hell table; used when
    /// bHellMode is set.
    /// </summary>
    void SetItemStickyReward_Hell()
    {
        int _mapID = Singleton<World>.Instance.mapID;

        for (int i = 0; i < Google2u.sticky_reward_hell.Instance.Rows.Count; i++)
        {
            Google2u.sticky_reward_hellRow tempitems = Google2u.sticky_reward_hell.Instance.Rows[i];

            if (_mapID == tempitems._map_id)
            {
                MapRewardItemData itemData = new MapRewardItemData();

                itemData.item_name = tempitems._item_name;
                itemData.item_id = tempitems._item_id;
                itemData.img_index = tempitems._img_index;
                itemData.count_min = tempitems._count_min;
                itemData.count_max = tempitems._count_max;
                // The +1 keeps count_max in the range, as in the normal sticky table.
                itemData.count = UnityEngine.Random.Range(itemData.count_min, itemData.count_max + 1);

                int Validcount = listSeletedItem.Count;

                if (itemData.item_id == 102)
                {
                    if (Singleton<World>.Instance.levelFindFood != 0)
                    {
                        itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindFood * 0.1f)));
                    }

                    if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2302"))
                    {
                        itemData.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2302"].value_01;
                    }
                }
                else if (itemData.item_id == 103)
                {
                    if (Singleton<World>.Instance.levelFindWater != 0)
                    {
                        itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindWater * 0.1f)));
                    }

                    if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2301"))
                    {
                        itemData.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2301"].value_01;
                    }
                }
                else if (itemData.item_id == 104)
                {
                    if (Singleton<World>.Instance.levelFindWood != 0)
                    {
                        itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindWood * 0.1f)));
                    }

                    if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2303"))
                    {
                        itemData.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2303"].value_01;
                    }
                }
                else if (itemData.item_id == 106)
                {
                    if (Singleton<World>.Instance.levelFindParts != 0)
                    {
                        itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindParts * 0.1f)));
                    }

                    float maxCount = itemData.count * (1 + (Singleton<World>.Instance.groupInfo.GetAddPartsRate() * 0.01f));

                    if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("9902"))
                    {
                        maxCount = maxCount * (1f + Singleton<MgrSkill>.Instance.skillDatas["9902"].value_01);
                    }

                    itemData.count = (int)maxCount;
                }

                if (Singleton<World>.Instance.levelCar != 0 && itemData.item_id != 301 && itemData.item_id != 401 && itemData.item_id != 402 && itemData.item_id != 403)
                {
                    float maxCount = itemData.count * (1 + (Singleton<World>.Instance.GetAddResourceRate() * 0.01f));
                    itemData.count = (int)maxCount;
                }


                string tempText = I2.Loc.ScriptLocalization.Get(itemData.item_name) + " x" + itemData.count.ToString();

                // The item takes the next free box, whose index is the list count read before the
                // add.
                ctrSuffleBox.itemBox[Validcount].SettingItem(itemData.item_id, tempText, itemData.count);
                listSeletedItem.Add(itemData);
            }
        }
    }

    /// <summary>
    /// Adds one random item from listItemData to the next free box, then calls itself until seven
    /// items are placed. A serum (107) drawn while bSkipSerum is set is thrown away and redrawn
    /// through the recursive call, and nothing is added for it.
    /// </summary>
    void SetItemLoop()
    {
        MapRewardItemData itemData = new MapRewardItemData();
        // Random.Range(1, 10000) gives 1 to 9999; FindMapRewardItemData turns that roll into a row
        // by its rate band.
        MapRewardItemData tempItem = FindMapRewardItemData(UnityEngine.Random.Range(1, 10000));
        // CopyData is applied to a fresh object, so setting count below leaves the shared
        // listItemData row unchanged.
        itemData.CopyData(tempItem);

        if (bSkipSerum&&itemData.item_id==107)
        {
            SetItemLoop();
        }
        else
        {
            int Validcount = listSeletedItem.Count;

            // The upper bound is left out here, unlike the sticky rewards: count_min 1 and
            // count_max 4 give 1, 2 or 3.
            itemData.count = UnityEngine.Random.Range(itemData.count_min, itemData.count_max);
            if (itemData.item_id == 102)
            {
                if (Singleton<World>.Instance.levelFindFood != 0)
                {
                    itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindFood * 0.1f)));
                }

                if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2302"))
                {
                    itemData.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2302"].value_01;
                }
            }
            else if (itemData.item_id == 103)
            {
                if (Singleton<World>.Instance.levelFindWater != 0)
                {
                    itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindWater * 0.1f)));
                }

                if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2301"))
                {
                    itemData.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2301"].value_01;
                }
            }
            else if (itemData.item_id == 104)
            {
                if (Singleton<World>.Instance.levelFindWood != 0)
                {
                    itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindWood * 0.1f)));
                }

                if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2303"))
                {
                    itemData.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2303"].value_01;
                }
            }
            else if (itemData.item_id == 106)
            {
                if (Singleton<World>.Instance.levelFindParts != 0)
                {
                    itemData.count = (int)(itemData.count * (1 + (Singleton<World>.Instance.levelFindParts * 0.1f)));
                }

                float maxCount = itemData.count * (1 + (Singleton<World>.Instance.groupInfo.GetAddPartsRate() * 0.01f));

                if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("9902"))
                {
                    maxCount = maxCount * (1f + Singleton<MgrSkill>.Instance.skillDatas["9902"].value_01);
                }

                itemData.count = (int)maxCount;
            }

            // The car bonus is applied after the per-item bonuses, so it also multiplies the whole
            // skill additions.
            if (Singleton<World>.Instance.levelCar != 0 && itemData.item_id != 301 && itemData.item_id != 401 && itemData.item_id != 402 && itemData.item_id != 403)
            {
                float maxCount = itemData.count * (1 + (Singleton<World>.Instance.GetAddResourceRate() * 0.01f));
                itemData.count = (int)maxCount;
            }


            string tempText = I2.Loc.ScriptLocalization.Get(itemData.item_name) + " x" + itemData.count.ToString();



            ctrSuffleBox.itemBox[Validcount].SettingItem(itemData.item_id, tempText, itemData.count);
            listSeletedItem.Add(itemData);



        }

        // Checked after the serum redraw as well, so the count here already includes any item the
        // recursive call placed.
        if (listSeletedItem.Count < 7)
        {
            SetItemLoop();
        }
    }

    /// <summary>
    /// Returns the first row in listItemData with the given item id, or null if the current map has
    /// no such row.
    /// </summary>
    MapRewardItemData FindMapRewardItemDataById(int _id)
    {
        for (int i = 0; i < listItemData.Count; i++)
        {
            if (listItemData[i].item_id == _id)
            {
                return listItemData[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the first row whose rate_min..rate_max band holds the roll, with both ends included.
    /// Rows are checked in table order, so where bands overlap the earlier row wins. Example: bands
    /// 1-5000 and 5001-9999 with a roll of 5000 pick the first row. A roll that falls in no band
    /// returns null.
    /// </summary>
    MapRewardItemData FindMapRewardItemData(int _rate)
    {
        for (int i = 0; i < listItemData.Count; i++)
        {
            if (_rate >= listItemData[i].rate_min && _rate <= listItemData[i].rate_max)
            {
                return listItemData[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Rebuilds listItemData from the table that matches the map id range and the hell flag,
    /// keeping only rows for the current map.
    /// </summary>
    public void GetRewardListItem()
    {
        listItemData.Clear();

        int _mapID = Singleton<World>.Instance.mapID;

        // Map ids below 200 read the map01 tables, 200 to 299 read map02, and any id of 300 or
        // more reads map03.
        if (_mapID < 200)
        {
            if (!bHellMode)
            {
                for (int i = 0; i < Google2u.map01_reward.Instance.Rows.Count; i++)
                {
                    Google2u.map01_rewardRow tempitems = Google2u.map01_reward.Instance.Rows[i];
                    if (_mapID == tempitems._map_id)
                    {
                        MapRewardItemData itemData = new MapRewardItemData();

                        itemData.item_name = tempitems._item_name;
                        itemData.img_index = tempitems._img_index;
                        itemData.item_id = tempitems._item_id;
                        itemData.count_max = tempitems._count_max;
                        itemData.count_min = tempitems._count_min;
                        itemData.rate_max = tempitems._rate_max;
                        itemData.rate_min = tempitems._rate_min;

                        listItemData.Add(itemData);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Google2u.map01_reward_hell.Instance.Rows.Count; i++)
                {
                    Google2u.map01_reward_hellRow tempitems = Google2u.map01_reward_hell.Instance.Rows[i];
                    if (_mapID == tempitems._map_id)
                    {
                        MapRewardItemData itemData = new MapRewardItemData();

                        itemData.item_name = tempitems._item_name;
                        itemData.img_index = tempitems._img_index;
                        itemData.item_id = tempitems._item_id;
                        itemData.count_max = tempitems._count_max;
                        itemData.count_min = tempitems._count_min;
                        itemData.rate_max = tempitems._rate_max;
                        itemData.rate_min = tempitems._rate_min;

                        listItemData.Add(itemData);
                    }
                }
            }
        }
        else if (_mapID < 300)
        {
            if (!bHellMode)
            {
                for (int i = 0; i < Google2u.map02_reward.Instance.Rows.Count; i++)
                {
                    Google2u.map02_rewardRow tempitems = Google2u.map02_reward.Instance.Rows[i];
                    if (_mapID == tempitems._map_id)
                    {
                        MapRewardItemData itemData = new MapRewardItemData();

                        itemData.item_name = tempitems._item_name;
                        itemData.img_index = tempitems._img_index;
                        itemData.item_id = tempitems._item_id;
                        itemData.count_max = tempitems._count_max;
                        itemData.count_min = tempitems._count_min;
                        itemData.rate_max = tempitems._rate_max;
                        itemData.rate_min = tempitems._rate_min;

                        listItemData.Add(itemData);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Google2u.map02_reward_hell.Instance.Rows.Count; i++)
                {
                    Google2u.map02_reward_hellRow tempitems = Google2u.map02_reward_hell.Instance.Rows[i];
                    if (_mapID == tempitems._map_id)
                    {
                        MapRewardItemData itemData = new MapRewardItemData();

                        itemData.item_name = tempitems._item_name;
                        itemData.img_index = tempitems._img_index;
                        itemData.item_id = tempitems._item_id;
                        itemData.count_max = tempitems._count_max;
                        itemData.count_min = tempitems._count_min;
                        itemData.rate_max = tempitems._rate_max;
                        itemData.rate_min = tempitems._rate_min;

                        listItemData.Add(itemData);
                    }
                }
            }
        }
        else
        {
            if (!bHellMode)
            {
                for (int i = 0; i < Google2u.map03_reward.Instance.Rows.Count; i++)
                {
                    Google2u.map03_rewardRow tempitems = Google2u.map03_reward.Instance.Rows[i];
                    if (_mapID == tempitems._map_id)
                    {
                        MapRewardItemData itemData = new MapRewardItemData();

                        itemData.item_name = tempitems._item_name;
                        itemData.img_index = tempitems._img_index;
                        itemData.item_id = tempitems._item_id;
                        itemData.count_max = tempitems._count_max;
                        itemData.count_min = tempitems._count_min;
                        itemData.rate_max = tempitems._rate_max;
                        itemData.rate_min = tempitems._rate_min;

                        listItemData.Add(itemData);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Google2u.map03_reward_hell.Instance.Rows.Count; i++)
                {
                    Google2u.map03_reward_hellRow tempitems = Google2u.map03_reward_hell.Instance.Rows[i];
                    if (_mapID == tempitems._map_id)
                    {
                        MapRewardItemData itemData = new MapRewardItemData();

                        itemData.item_name = tempitems._item_name;
                        itemData.img_index = tempitems._img_index;
                        itemData.item_id = tempitems._item_id;
                        itemData.count_max = tempitems._count_max;
                        itemData.count_min = tempitems._count_min;
                        itemData.rate_max = tempitems._rate_max;
                        itemData.rate_min = tempitems._rate_min;

                        listItemData.Add(itemData);
                    }
                }
            }
        }
    }

    /// <summary>
    /// True once the opened count has reached or passed the allowed total.
    /// </summary>
    public bool CheckItemCount()
    {
        if (countItem >= totalCountItem)
            return true;

        return false;
    }

    /// <summary>
    /// Refreshes the counters and bullet text after any change. It then shows the end panel, or
    /// keeps the home button hidden by scaling it to 0 at once.
    /// </summary>
    public void UpdateInfo()
    {
        textCount.text = countItem.ToString();
        textTotalCount.text = totalCountItem.ToString();
        textCount_Gift.text = countItem.ToString();
        textTotalCount_Gift.text = totalCountItem.ToString();
        textTotalCount_Bullet.text = Singleton<World>.Instance.countBullet.ToString();

        // Exact equality plays the sound only on the click that reaches the limit. A count already
        // past the limit after more clicks does not play it again.
        if (countItem == totalCountItem)
        {
            Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_boxfree");
        }

        if (CheckItemCount())
        {
            ShowRewardInfoEnd();
        }
        else
        {
            objButtonHome.transform.DOScale(0, 0);
        }
    }

    /// <summary>
    /// Moves the tutorial forward at its four checkpoints, then swaps both reward panels for the
    /// end panel and pops in the home button.
    /// </summary>
    void ShowRewardInfoEnd()
    {
        if (Singleton<MgrTutorial>.Instance.indexTutorial == 5)
        {
            Result_ResourceDataLink.Instance.Action_Step06();
        }

        if (Singleton<MgrTutorial>.Instance.indexTutorial == 10)
        {
            Result_ResourceDataLink.Instance.Action_Step11();
        }

        if (Singleton<MgrTutorial>.Instance.indexTutorial == 15)
        {
            Result_ResourceDataLink.Instance.Action_Step16();
        }

        if (Singleton<MgrTutorial>.Instance.indexTutorial == 20)
        {
            Result_ResourceDataLink.Instance.Action_Step21();
        }

        // The home button was scaled to 0 in UpdateInfo, so this tween is what makes it visible
        // again.
        objButtonHome.transform.DOScale(1, 0.15f).SetEase(Ease.OutBack);
        objRewardInfo.SetActive(false);
        objRewardInfoGift.SetActive(false);
        objRewardInfoEnd.SetActive(true);
    }

    /// <summary>
    /// Each opened box counts once; UpdateInfo then decides whether the limit has been reached.
    /// </summary>
    public void ClickBox()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        countItem += 1;

        UpdateInfo();
    }

    /// <summary>
    /// Read by CheckWifi_Success and CheckWifi_Fail to know which button started the network check.
    /// </summary>
    int _indexWifi = 0; //1 = 광고보기, 2 = 기프트 아이템 광고보기

    /// <summary>
    /// Starts the ad for extra box opens: locks against repeat clicks, hides both ad buttons, and
    /// runs the network check. CheckWifi_Fail shows the buttons again if the check fails.
    /// </summary>
    public void ClickAd()
    {
        if (bLockBox)
            return;

        bLockBox = true;

        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        Debug.Log("ClickAd");

        _indexWifi = 1;

        objButtonAd.SetActive(false);
        objButtonAd_Gift.SetActive(false);

        CheckWifi(gameObject);
    }

    /// <summary>
    /// Settles resources with CheckResourceBeforeNextDay before leaving, then loads the lobby
    /// scene.
    /// </summary>
    public void ClickHome()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        Singleton<World>.Instance.CheckResourceBeforeNextDay();
        Singleton<World>.Instance.LoadScene("Lobby Main", true);
    }

    /// <summary>
    /// Grants the reward for the last ad, chosen by bSendGiftItem. A normal ad adds two opens, so a
    /// search limit of 3 becomes 5, and refreshes the display. A gift ad grants the rolled gift and
    /// switches back to the normal panel so the boxes can still be opened.
    /// </summary>
    public void RewardAd()
    {
        Debug.Log("RewardAd");

        bLockBox = false;

        Singleton<World>.Instance.groupInfo.AddCountAd();

        if (!bSendGiftItem)
        {
            totalCountItem += 2;

            objButtonAd.SetActive(false);
            objButtonAd_Gift.SetActive(false);

            UpdateInfo();
        }
        else
        {
            GetGiftItem();

            objRewardInfo.SetActive(true);
            objRewardInfoGift.SetActive(false);
        }
    }

    /// <summary>
    /// Starts the ad for the gift item: hides its button and runs the same network check with
    /// _indexWifi 2.
    /// </summary>
    public void ClickAd_Gift()
    {
        if (bLockBox)
            return;

        bLockBox = true;

        objButtonAd_GiftItem.SetActive(false);

        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        _indexWifi = 2;

        CheckWifi(gameObject);
    }

    /// <summary>
    /// Rolls which gift the gift panel offers and sets its localized label and sprite. Without an
    /// active exp buff the roll is 1-1000, split 200/300/125/125/125/125 over indexes 0-5. With a
    /// buff running the roll is 1-875, so index 5, which starts the buff, cannot come up; a roll of
    /// 700 gives index 3 in both cases.
    /// </summary>
    public void SetGiftItem()
    {
        if (Singleton<MgrTime>.Instance.effectExpBuff == 0)
        {
            int randomItem = UnityEngine.Random.Range(1, 1001);

            if (randomItem >= 1 && randomItem <= 200)
            {
                indexGiftItem = 0;
            }
            else if (randomItem >= 201 && randomItem <= 500)
            {
                indexGiftItem = 1;
            }
            else if (randomItem >= 501 && randomItem <= 625)
            {
                indexGiftItem = 2;
            }
            else if (randomItem >= 626 && randomItem <= 750)
            {
                indexGiftItem = 3;
            }
            else if (randomItem >= 751 && randomItem <= 875)
            {
                indexGiftItem = 4;
            }
            else if (randomItem >= 876 && randomItem <= 1000)
            {
                indexGiftItem = 5;
            }
        }
        else
        {
            int randomItem = UnityEngine.Random.Range(1, 876);

            if (randomItem >= 1 && randomItem <= 200)
            {
                indexGiftItem = 0;
            }
            else if (randomItem >= 201 && randomItem <= 500)
            {
                indexGiftItem = 1;
            }
            else if (randomItem >= 501 && randomItem <= 625)
            {
                indexGiftItem = 2;
            }
            else if (randomItem >= 626 && randomItem <= 750)
            {
                indexGiftItem = 3;
            }
            else if (randomItem >= 751 && randomItem <= 875)
            {
                indexGiftItem = 4;
            }
        }




        if (indexGiftItem == 0)
        {
            // The Localize term and the count parameter are set together, so the shown amount
            // matches what GetGiftItem grants for the same index.
            textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("강화 총알 {[count]}");
            textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "30", true);
        }
        else if (indexGiftItem == 1)
        {
            textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("병따개 +{[count]}");
            textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "5", true);
        }
        else if (indexGiftItem == 2)
        {
            textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("가솔린 {[count]}");
            textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "5", true);
        }
        else if (indexGiftItem == 3)
        {
            textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("혈청 {[count]}");
            textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "3", true);
        }
        else if (indexGiftItem == 4)
        {
            textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("철조망 {[count]}");
            textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "3", true);
        }
        else if (indexGiftItem == 5)
        {
            textGiftItemName.GetComponent<I2.Loc.Localize>().SetTerm("GiftBox_Item_32");
            textGiftItemName.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", "20", true);
        }

        // spriteGifts is indexed by the gift index, so it needs an entry for each index from 0 to
        // 5.
        imgGiftItem.sprite = spriteGifts[indexGiftItem];

        Debug.Log("SetGiftItem indexGiftItem " + indexGiftItem);
        Debug.Log("SetGiftItem textGiftItemName " + textGiftItemName.text);
    }

    /// <summary>
    /// Grants the gift chosen by SetGiftItem to World, or starts the exp buff for index 5, and
    /// shows a toast with the same amount.
    /// </summary>
    public void GetGiftItem()
    {
        Debug.Log("GetGiftItem");

        if (indexGiftItem == 0)
        {
            Singleton<World>.Instance.countBullet += 30;

            Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 획득했습니다.", "30",false);

            // Only the bullet total is shown on this panel, so it is the only text refreshed here.
            textTotalCount_Bullet.text = Singleton<World>.Instance.countBullet.ToString();
        }
        else if (indexGiftItem == 1)
        {
            Singleton<World>.Instance.countCap += 5;

            Singleton<GameManager>.Instance.MiddleToastWithVaule("병뚜껑 {[value01]}개를 획득했습니다.", "5",false);
        }
        else if (indexGiftItem == 2)
        {
            Singleton<World>.Instance.countFuel += 5;

            Singleton<GameManager>.Instance.MiddleToastWithVaule("가솔린 {[value01]}개를 획득했습니다.", "5",false);
        }
        else if (indexGiftItem == 3)
        {
            Singleton<World>.Instance.countSerum += 3;

            Singleton<GameManager>.Instance.MiddleToastWithVaule("백신 {[value01]}개를 획득했습니다.", "3",false);
        }
        else if (indexGiftItem == 4)
        {
            Singleton<World>.Instance.countFence += 3;

            Singleton<GameManager>.Instance.MiddleToastWithVaule("철조망 {[value01]}개를 획득했습니다.", "3",false);
        }
        else if (indexGiftItem == 5)
        {
            Singleton<GameManager>.Instance.MiddleToastWithVaule("생존자 경험치 Exp {[value01]}배가 적용됩니다.", "2",false);

            // Starting this buff makes effectExpBuff nonzero, which is the case where SetGiftItem
            // leaves index 5 out of its roll.
            Singleton<MgrTime>.Instance.StartExpBuff(2, 20);
        }
    }

    /// <summary>
    /// Shows the loading indicator for ten seconds and then hides it, whatever happens meanwhile.
    /// </summary>
    IEnumerator LoadingCo()
    {
        loading.StartLoadingProgress(10f);

        yield return new WaitForSeconds(10f);

        loading.EndLoadingProgress();
    }

    /// <summary>
    /// Checks reachability and reports the result to _obj by SendMessage, using the method names
    /// CheckWifi_Success and CheckWifi_Fail. DontRequireReceiver means an object without those
    /// methods gets no error. The loading indicator is started and ended within this same call.
    /// </summary>
    public void CheckWifi(GameObject _obj)
    {
        loading.StartLoadingProgress(10f);

        if (checkInternetConnection())
        {
            loading.EndLoadingProgress();

            _obj.SendMessage("CheckWifi_Success", SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            // The lock is released before the fail message, so the player can press the ad button
            // again once it is shown.
            bLockBox = false;

            loading.EndLoadingProgress();

            _obj.SendMessage("CheckWifi_Fail", SendMessageOptions.DontRequireReceiver);
            StartCoroutine(ConnectNetworkMessageCo());
        }
    }

    /// <summary>
    /// Records which reward the coming ad is for, then asks UnityAdsHelper to show a rewarded ad
    /// for this object. The lock is released as soon as the request is made.
    /// </summary>
    public void CheckWifi_Success()
    {
        if (_indexWifi == 1)
        {
            bSendGiftItem = false;

            UnityAdsHelper.Instance.ShowRewardedAd(gameObject);
        }
        else if (_indexWifi == 2)
        {
            bSendGiftItem = true;

            UnityAdsHelper.Instance.ShowRewardedAd(gameObject);
        }

        bLockBox = false;
    }

    /// <summary>
    /// Shows again the buttons the click hid, for whichever ad was asked for.
    /// </summary>
    public void CheckWifi_Fail()
    {
        bLockBox = false;

        if (_indexWifi == 1)
        {
            objButtonAd.SetActive(true);
            objButtonAd_Gift.SetActive(true);
        }
        else if (_indexWifi == 2)
        {
            objButtonAd_GiftItem.SetActive(true);
        }
    }

    /// <summary>
    /// Only NotReachable counts as offline; carrier or local network reachability counts as
    /// connected.
    /// </summary>
    public bool checkInternetConnection()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
            return false;
        else
            return true;

    }

    /// <summary>
    /// Shows the network warning popup from Resources as a child of this panel for two seconds,
    /// then destroys it.
    /// </summary>
    private IEnumerator ConnectNetworkMessageCo()
    {
        GameObject _panel = (GameObject)Instantiate(Resources.Load("Panels/Popup_warning_networking"), Vector3.zero, Quaternion.identity);
        // Passing false keeps the prefab's local layout under the panel instead of its world
        // position.
        _panel.transform.SetParent(transform, false);

        yield return new WaitForSeconds(2);

        Destroy(_panel);
    }

}
