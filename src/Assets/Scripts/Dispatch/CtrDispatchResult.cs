/*
 * Builds and pays out the result screen of a finished dispatch. SetData fills listItemData with
 * the reward rows for the dispatch's map, then draws a random number of rewards into
 * listSeletedItem, scaled by upgrade levels and map difficulty. It also rolls an infection check
 * for each dispatched player and saves the world. ClickReward grants the experience and items,
 * frees the players and removes the dispatch from MgrData's list. The two ad buttons share one
 * path: _indexWifi records which button was pressed, CheckWifi answers through SendMessage, and
 * RewardAd uses that same index to either heal infected players or double the rewards.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using URandom = UnityEngine.Random;

public class CtrDispatchResult : MonoBehaviour
{
	/// <summary>
	/// Shown when no player card is shown; objDefault is shown otherwise, and the two are always
	/// toggled together.
	/// </summary>
	public GameObject objEmpty;
	public GameObject objDefault;

	public TextMeshProUGUI textExp;
	/// <summary>
	/// SetData and SetDoubleReward index these cards by reward position, so there must be at least
	/// as many cards as GetRewardCount can return (5).
	/// </summary>
	public ResourceItem_Card[] rewardItems;
	/// <summary>
	/// Filled in order with infected players only, so this needs as many cards as a dispatch can
	/// hold players.
	/// </summary>
	public CtrPlayerCard[] playerItems;

	public Button btnHealPlayer;
	public Button btnRewardAd;

	PanelDispatch_Item item;
	/// <summary>
	/// Experience for this result, kept as a field so SetDoubleReward can double it and ClickReward
	/// can add it.
	/// </summary>
	int exp;

    bool bHellMode = false;
    bool bSkipSerum = false;

    public LoadingProgress loading;

    /// <summary>
    /// 1 means the heal ad was requested and 2 means the double-reward ad; CheckWifi_Success,
    /// CheckWifi_Fail and RewardAd all branch on it.
    /// </summary>
    int _indexWifi;

    /// <summary>
    /// Multiplier applied to every reward count, set by SetRewardBalanceValue before any item is
    /// rolled.
    /// </summary>
    float balanceValue = 1.0f;

    int countReward = 2;

	/// <summary>
	/// Candidate reward rows for the current map; each row owns the roll range [rate_min, rate_max]
	/// that FindMapRewardItemData matches against.
	/// </summary>
	List<MapRewardItemData> listItemData = new List<MapRewardItemData>();
	/// <summary>
	/// Rewards actually drawn for this result. Each entry is a separate object, so SetDoubleReward
	/// can change counts in place and ClickReward grants whatever count is stored here.
	/// </summary>
	public List<MapRewardItemData> listSeletedItem = new List<MapRewardItemData>();

	public void SetData(PanelDispatch_Item_Search _item, bool _enableFail = true)
	{
		// Both ad buttons are re-enabled here because RewardAd leaves them disabled after an
		// earlier result.
		btnHealPlayer.interactable = true;
		btnRewardAd.interactable = true;

		item = _item.ctrDisPatchItem;

        // Must run before SetItemLoop, which multiplies each count by balanceValue.
        SetRewardBalanceValue();

		// Half the dispatch time, raised by the group's percent bonus. For example, a time of 600
		// with addRate_Exp 20 gives 600 * 0.5 * 1.2 = 360.
		float originExp = (float)item.info.originTimeDispatch * 0.5f * (1 + (float)Singleton<World>.Instance.groupInfo.addRate_Exp * 0.01f);
        exp = (int)originExp;
        textExp.text = exp.ToString("N0");

		listSeletedItem.Clear();

        // With more than 5 serums already held, SetItemLoop rerolls any serum (id 107) it draws.
        bSkipSerum = false;
        if (Singleton<World>.Instance.countSerum > 5)
        {
            bSkipSerum = true;
        }

        // The count has to be known before SetItemLoop, which keeps drawing until listSeletedItem
        // reaches it.
        countReward = GetRewardCount();
		
		int mapRewardID = Google2u.dispatch_map_table.Instance.Rows[item.info.indexMap]._reward_map_id;

		GetRewardListItem(mapRewardID);

		SetItemLoop();

		// Every card is hidden first, so cards left over from a larger earlier result do not stay
		// on screen.
		for (int i = 0; i < rewardItems.Length; ++i)
		{
			rewardItems[i].gameObject.SetActive(false);
		}

		for (int i = 0; i < listSeletedItem.Count; ++i)
		{
			rewardItems[i].gameObject.SetActive(true);

			rewardItems[i].SetItem(listSeletedItem[i].img_index);
			rewardItems[i].SetCount(listSeletedItem[i].count);
		}

		if (_enableFail == true)
		{
			// Player
			for (int i = 0; i < playerItems.Length; ++i)
			{
				playerItems[i].gameObject.SetActive(false);
			}

			int playerIndex = 0;

			for (int i = 0; i < item.info.listPlayer.Count; ++i)
			{
				PlayerInfo info = Singleton<World>.Instance.GetPlayerInfoByUniqueID(item.info.listPlayer[i]);

				if (info != null)
				{
					// rateInfection is read out of 10000: Range(0, 10000) yields 0 to 9999, so a
					// rate of 250 infects about 2.5% of players.
					int randValue = URandom.Range(0, 10000);

					if (randValue < item.info.rateInfection)
					{
						// The infection is written to the player before it is shown, so the
						// SaveData below stores it even if the screen is closed.
						info.stateSerum = 1;

						playerItems[playerIndex].gameObject.SetActive(true);
						playerItems[playerIndex].SetPlayerData(info);

						++playerIndex;
					}
				}
			}

			if (playerIndex == 0)
			{
				objEmpty.SetActive(true);
				objDefault.SetActive(false);
			} else
			{
				objEmpty.SetActive(false);
				objDefault.SetActive(true);
			}
		} else
		{
			objEmpty.SetActive(true);
			objDefault.SetActive(false);
		}

		// Saves the infection states rolled above.
		Singleton<World>.Instance.SaveData();
	}

    /// <summary>
    /// Difficulty levels 1 to 7 map to 0.8 + 0.2 * (level - 1), and the map table's _difficult_add
    /// is then added. For example, level 3 with an add of 0.1 gives 1.2 + 0.1 = 1.3. Any other
    /// level keeps the value balanceValue already held.
    /// </summary>
    void SetRewardBalanceValue()
    {
        if (item.info.levelDifficulty == 1)
        {
            balanceValue = 0.8f;
        }
        else if (item.info.levelDifficulty == 2)
        {
            balanceValue = 1.0f;
        }
        else if (item.info.levelDifficulty == 3)
        {
            balanceValue = 1.2f;
        }
        else if (item.info.levelDifficulty == 4)
        {
            balanceValue = 1.4f;
        }
        else if (item.info.levelDifficulty == 5)
        {
            balanceValue = 1.6f;
        }
        else if (item.info.levelDifficulty == 6)
        {
            balanceValue = 1.8f;
        }
        else if (item.info.levelDifficulty == 7)
        {
            balanceValue = 2.0f;
        }

        float diffValue = Google2u.dispatch_map_table.Instance.Rows[item.info.indexMap]._difficult_add;

        balanceValue += diffValue;
    }

	/// <summary>
	/// Disables the heal button at once so it cannot be pressed again. CheckWifi_Fail re-enables it
	/// if there is no network.
	/// </summary>
	public void ClickHeal_Ad()
	{
		Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

		btnHealPlayer.interactable = false;

		_indexWifi = 1;

		CheckWifi(gameObject);
	}

	/// <summary>
	/// Only visible cards belong to players infected in SetData. Their serum state is cleared
	/// through the card's indexPlayer into World.listPlayer, and the empty view is then shown.
	/// </summary>
	public void SetHealPlayers()
	{
		for (int i = 0; i < playerItems.Length; ++i)
		{
			CtrPlayerCard item = playerItems[i];

			if (item.gameObject.activeSelf == true)
			{
				Singleton<World>.Instance.listPlayer[item.indexPlayer].stateSerum = 0;
			}
		}

		objEmpty.SetActive(true);
		objDefault.SetActive(false);
		Singleton<World>.Instance.SaveData();
	}

	public void ClickReward()
	{
		Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

		// Add exp
		Singleton<World>.Instance.exp += exp;

		// Grants counts from listSeletedItem, so a doubled reward is paid out doubled.
		for (int i = 0; i < listSeletedItem.Count; ++i)
		{
			MapRewardItemData data = listSeletedItem[i];

			GetItem(data.item_id, data.count);
		}

		for (int i = 0; i < item.info.listPlayer.Count; ++i)
		{
			PlayerInfo info = Singleton<World>.Instance.GetPlayerInfoByUniqueID(item.info.listPlayer[i]);

			if (info != null)
			{
				// Marks each dispatched player as no longer on a dispatch; players who cannot be
				// found by unique ID are skipped.
				info.stateDispatch = 0;
			}
		}

		Singleton<World>.Instance.SaveData();

		item.info.state = DispatchItemState.disable;
		Singleton<MgrData>.Instance.listDispatchItem[item.info.indexItem].state = DispatchItemState.disable;

		// RemoveAt shifts every later entry down by one, so the loop below renumbers indexItem to
		// match each entry's new position. Without it, a later ClickReward would remove the wrong
		// dispatch.
		Singleton<MgrData>.Instance.listDispatchItem.RemoveAt(item.info.indexItem);
		item.gameObject.SetActive(false);

		for (int i = 0; i < Singleton<MgrData>.Instance.listDispatchItem.Count; ++i)
		{
			Singleton<MgrData>.Instance.listDispatchItem[i].indexItem = i;
		}

		Singleton<MgrData>.Instance.SaveData_Dispatch();
		Singleton<MgrData>.Instance.ResetDispatchStateInfo();

        // Redraws the dispatch panel only after the list has been changed and saved.
        item.ctrDisPatch.SetData();

		gameObject.SetActive(false);
	}

	/// <summary>
	/// Unlike the heal button, this button stays enabled until RewardAd or CheckWifi_Fail sets it.
	/// </summary>
	public void ClickReward_Ad()
	{
		Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

		_indexWifi = 2;

		CheckWifi(gameObject);
	}

	/// <summary>
	/// Doubles the stored values rather than the shown text, so ClickReward pays the doubled
	/// amounts. Each call doubles again, which is why RewardAd disables the button first.
	/// </summary>
	public void SetDoubleReward()
	{
		exp = exp * 2;
        textExp.text = exp.ToString("N0");

		for (int i = 0; i < listSeletedItem.Count; ++i)
		{
			MapRewardItemData data = listSeletedItem[i];
			data.count = data.count * 2;

			ResourceItem_Card objItem = rewardItems[i];

			objItem.gameObject.SetActive(true);
			objItem.SetItem(data.img_index);
			objItem.SetCount(data.count);
		}
	}

    /// <summary>
    /// The integer form of Range(1, 1000) returns 1 to 999, which gives 200 chances in 999 for 2
    /// rewards, 500 for 3, 250 for 4 and 49 for 5.
    /// </summary>
    int GetRewardCount()
    {
        int resultCount = 2;

        int randValue = URandom.Range(1, 1000);

        if (randValue >= 1 && randValue <= 200)
        {
            resultCount = 2;
        }
        else if (randValue >= 201 && randValue <= 700)
        {
            resultCount = 3;
        }
        else if (randValue >= 701 && randValue <= 950)
        {
            resultCount = 4;
        }
        else
        {
            resultCount = 5;
        }

        return resultCount;
    }

	/// <summary>
	/// Draws one reward per call and calls itself until listSeletedItem holds countReward entries.
	/// Each draw is a fresh object, so the rows in listItemData are left unchanged. The same item
	/// can be drawn more than once, and each draw becomes its own entry.
	/// </summary>
	void SetItemLoop()
	{
		MapRewardItemData data = new MapRewardItemData();

		// The roll of 1 to 9999 is matched against the rate ranges of the loaded rows.
		MapRewardItemData result = FindMapRewardItemData(URandom.Range(1, 10000));

		data.CopyData(result);

        // A skipped serum adds nothing to the list; the recursive call draws a replacement
        // instead.
        if (bSkipSerum == true && data.item_id == 107)
        {
            SetItemLoop();
        } else
        {
            int resultCount = listSeletedItem.Count;

            // Here Random is UnityEngine.Random, whose integer Range excludes the maximum, so
            // count_max itself is never drawn unless it equals count_min.
            data.count = Random.Range(data.count_min, data.count_max);

            if (data.item_id == 102) // food
            {
                if (Singleton<World>.Instance.levelFindFood != 0)
                {
                    // Each upgrade level adds 10%. For example, 10 food at level 3 gives (int)(10
                    // * 1.3) = 13.
                    data.count = (int)(data.count * (1.0f + Singleton<World>.Instance.levelFindFood * 0.1f));
                }
            }
            else if (data.item_id == 103) // water
            {
                if (Singleton<World>.Instance.levelFindWater != 0)
                {
                    data.count = (int)(data.count * (1.0f + (float)Singleton<World>.Instance.levelFindWater * 0.1f));
                }
            }
            else if (data.item_id == 104) // wood
            {
                if (Singleton<World>.Instance.levelFindWood != 0)
                {
                    data.count = (int)(data.count * (1.0f + (float)Singleton<World>.Instance.levelFindWood * 0.1f));
                }
            }
            else if (data.item_id == 106) // parts
            {
                if (Singleton<World>.Instance.levelFindParts != 0)
                {
                    data.count = (int)(data.count * (1.0f + (float)Singleton<World>.Instance.levelFindParts * 0.1f));
                }

                // Parts also get the group's percent bonus, applied after the level bonus and
                // truncated again.
                float originCount = data.count * (1.0f + Singleton<World>.Instance.groupInfo.GetAddPartsRate() * 0.01f);
                data.count = (int)originCount;
            }

            // The vehicle's resource bonus applies to every item except the book (301) and the
            // three upgrade items (401 to 403).
            if (Singleton<World>.Instance.levelCar != 0 && data.item_id != 301 && data.item_id != 401 && data.item_id != 402 && data.item_id != 403)
            {
                float originCount = data.count * (1.0f + Singleton<World>.Instance.GetAddResourceRate() * 0.01f);
                data.count = (int)originCount;
            }

            // This is the last scaling step. For example, 13 * 1.2 = 15.6 truncates to 15, and any
            // result below 1 is raised to 1, so a drawn reward is never empty.
            float originBalanceCount = (float)data.count * balanceValue;
            data.count = (int)originBalanceCount;

            if (data.count <= 0)
            {
                data.count = 1;
            }

            listSeletedItem.Add(data);
        }

        if (listSeletedItem.Count < countReward)
        {
            SetItemLoop();
        }
	}

	/// <summary>
	/// Returns the first row whose inclusive range contains _rate, or null when no row covers it,
	/// so row order decides any overlap.
	/// </summary>
	MapRewardItemData FindMapRewardItemData(int _rate)
	{
		for (int i = 0; i < listItemData.Count; ++i)
		{
			if (_rate >= listItemData[i].rate_min && _rate <= listItemData[i].rate_max)
			{
				return listItemData[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Map IDs below 200 read the map01 tables, IDs from 200 to 299 read map02 and all others read
	/// map03. bHellMode chooses the hell variant of each table. Only rows whose _map_id matches
	/// exactly are copied into listItemData.
	/// </summary>
	public void GetRewardListItem(int _mapID)
	{
		listItemData.Clear();

		if (_mapID < 200)
		{
            if (bHellMode == false)
            {
                for (int i = 0; i < Google2u.map01_reward.Instance.Rows.Count; ++i)
                {
                    Google2u.map01_rewardRow findData = Google2u.map01_reward.Instance.Rows[i];

                    if (findData._map_id == _mapID)
                    {
                        MapRewardItemData data = new MapRewardItemData();
                        data.item_name = findData._item_name;
                        data.img_index = findData._img_index;
                        data.item_id = findData._item_id;
                        data.count_max = findData._count_max;
                        data.count_min = findData._count_min;
                        data.rate_max = findData._rate_max;
                        data.rate_min = findData._rate_min;

                        listItemData.Add(data);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Google2u.map01_reward_hell.Instance.Rows.Count; ++i)
                {
                    Google2u.map01_reward_hellRow findData = Google2u.map01_reward_hell.Instance.Rows[i];

                    if (findData._map_id == _mapID)
                    {
                        MapRewardItemData data = new MapRewardItemData();
                        data.item_name = findData._item_name;
                        data.img_index = findData._img_index;
                        data.item_id = findData._item_id;
                        data.count_max = findData._count_max;
                        data.count_min = findData._count_min;
                        data.rate_max = findData._rate_max;
                        data.rate_min = findData._rate_min;

                        listItemData.Add(data);
                    }
                }
            }
		}
		else if (_mapID < 300)
		{
		    if (bHellMode == false)
            {
                for (int i = 0; i < Google2u.map02_reward.Instance.Rows.Count; ++i)
                {
                    Google2u.map02_rewardRow findData = Google2u.map02_reward.Instance.Rows[i];

                    if (findData._map_id == _mapID)
                    {
                        MapRewardItemData data = new MapRewardItemData();
                        data.item_name = findData._item_name;
                        data.img_index = findData._img_index;
                        data.item_id = findData._item_id;
                        data.count_max = findData._count_max;
                        data.count_min = findData._count_min;
                        data.rate_max = findData._rate_max;
                        data.rate_min = findData._rate_min;

                        listItemData.Add(data);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Google2u.map02_reward_hell.Instance.Rows.Count; ++i)
                {
                    Google2u.map02_reward_hellRow findData = Google2u.map02_reward_hell.Instance.Rows[i];

                    if (findData._map_id == _mapID)
                    {
                        MapRewardItemData data = new MapRewardItemData();
                        data.item_name = findData._item_name;
                        data.img_index = findData._img_index;
                        data.item_id = findData._item_id;
                        data.count_max = findData._count_max;
                        data.count_min = findData._count_min;
                        data.rate_max = findData._rate_max;
                        data.rate_min = findData._rate_min;

                        listItemData.Add(data);
                    }
                }
            }
		} else
		{
            if (bHellMode == false)
            {
                for (int i = 0; i < Google2u.map03_reward.Instance.Rows.Count; ++i)
                {
                    Google2u.map03_rewardRow findData = Google2u.map03_reward.Instance.Rows[i];

                    if (findData._map_id == _mapID)
                    {
                        MapRewardItemData data = new MapRewardItemData();
                        data.item_name = findData._item_name;
                        data.img_index = findData._img_index;
                        data.item_id = findData._item_id;
                        data.count_max = findData._count_max;
                        data.count_min = findData._count_min;
                        data.rate_max = findData._rate_max;
                        data.rate_min = findData._rate_min;

                        listItemData.Add(data);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Google2u.map03_reward_hell.Instance.Rows.Count; ++i)
                {
                    Google2u.map03_reward_hellRow findData = Google2u.map03_reward_hell.Instance.Rows[i];

                    if (findData._map_id == _mapID)
                    {
                        MapRewardItemData data = new MapRewardItemData();
                        data.item_name = findData._item_name;
                        data.img_index = findData._img_index;
                        data.item_id = findData._item_id;
                        data.count_max = findData._count_max;
                        data.count_min = findData._count_min;
                        data.rate_max = findData._rate_max;
                        data.rate_min = findData._rate_min;

                        listItemData.Add(data);
                    }
                }
            }
		}
	}

	/// <summary>
	/// Adds _count to the World counter that matches the item id; ids not listed here are ignored.
	/// </summary>
	void GetItem(int _id, int _count)
	{
		if (_id == 101) // cap
		{
			Singleton<World>.Instance.countCap += _count;
		} else if (_id == 102) // food
		{
			Singleton<World>.Instance.countFood += _count;
		} else if (_id == 103) // water
		{
			Singleton<World>.Instance.countWater += _count;
		} else if (_id == 104) // wood
		{
			Singleton<World>.Instance.countWood += _count;
		} else if (_id == 105) // fuel
		{
			Singleton<World>.Instance.countFuel += _count;
		} else if (_id == 106) // parts
		{
			Singleton<World>.Instance.countParts += _count;
		} else if (_id == 107) // serum
		{
			Singleton<World>.Instance.countSerum += _count;
		} else if (_id == 108) // fence
		{
			Singleton<World>.Instance.countFence += _count;
		} else if (_id == 201) // armor
		{
			Singleton<World>.Instance.countArmor += _count;
		} else if (_id == 202) // bomb
		{
			Singleton<World>.Instance.countBomb += _count;
		} else if (_id == 203) // knife
		{
			Singleton<World>.Instance.countKnife += _count;
		} else if (_id == 204) // can
		{
			Singleton<World>.Instance.countCan += _count;
		} else if (_id == 205) // compensator
		{
			Singleton<World>.Instance.countCompensator += _count;
		} else if (_id == 206) // magazine
		{
			Singleton<World>.Instance.countMagazine += _count;
		} else if (_id == 207) // scope
		{
			Singleton<World>.Instance.countScope += _count;
		} else if (_id == 208) // grip
		{
			Singleton<World>.Instance.countGrip += _count;
		} else if (_id == 301) // book
		{
			Singleton<World>.Instance.countBattleBook += _count;
		} else if (_id == 401) // item1
		{
			Singleton<World>.Instance.countUpgradeItem01 += _count;
		} else if (_id == 402) // item2
		{
			Singleton<World>.Instance.countUpgradeItem02 += _count;
		} else if (_id == 403) // item3
		{
			Singleton<World>.Instance.countUpgradeItem03 += _count;
		}
	}

    /// <summary>
    /// Shows the loading indicator for a fixed 10 seconds and then hides it.
    /// </summary>
    IEnumerator LoadingCo()
    {
        loading.StartLoadingProgress(10.0f);

        yield return new WaitForSeconds(10.0f);
        
        loading.EndLoadingProgress();
    }

    /// <summary>
    /// The check returns at once, so the loading indicator is ended in the same frame. The result
    /// goes back to _obj by message name, and DontRequireReceiver keeps the call from failing when
    /// no handler exists.
    /// </summary>
    public void CheckWifi(GameObject _obj)
    {
        loading.StartLoadingProgress(10.0f);

        if (checkInternetConnection() == true)
        {
            loading.EndLoadingProgress();

            _obj.SendMessage("CheckWifi_Success", SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            loading.EndLoadingProgress();

            _obj.SendMessage("CheckWifi_Fail", SendMessageOptions.DontRequireReceiver);

            // On failure the warning popup is also shown for 2 seconds.
            StartCoroutine(ConnectNetworkMessageCo());
        }
    }

    /// <summary>
    /// Both requests open the same rewarded ad; which reward is given is decided later in RewardAd
    /// from the same _indexWifi.
    /// </summary>
    public void CheckWifi_Success()
    {
        if (_indexWifi == 1)
        {
            UnityAdsHelper.Instance.ShowRewardedAd(this.gameObject);
        }
        else if (_indexWifi == 2)
        {
            UnityAdsHelper.Instance.ShowRewardedAd(this.gameObject);
        }
    }

    /// <summary>
    /// Re-enables only the button that started the failed request.
    /// </summary>
    public void CheckWifi_Fail()
    {
        if (_indexWifi == 1)
        {
            btnHealPlayer.interactable = true;
        }
        else if (_indexWifi == 2)
        {
            btnRewardAd.interactable = true;
        }
    }

    public bool checkInternetConnection()
    {
        // Application.internetReachability reports only whether a network route is available, not
        // whether a server can be reached.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    IEnumerator ConnectNetworkMessageCo()
    {
        GameObject _panel = Instantiate(Resources.Load("Panels/Popup_warning_networking"), Vector3.zero, Quaternion.identity) as GameObject;

        // Passing false keeps the prefab's local layout under this panel rather than its world
        // position.
        _panel.transform.SetParent(transform, false);

        yield return new WaitForSeconds(2.0f);

        Destroy(_panel);
    }

    /// <summary>
    /// Counts the viewed ad for the group and then gives the reward chosen by _indexWifi. The
    /// matching button is disabled first so the same ad reward cannot be claimed twice.
    /// </summary>
    public void RewardAd()
    {
        Debug.Log("RewardAd");

        Singleton<World>.Instance.groupInfo.AddCountAd();

        if (_indexWifi == 1)
        {
            btnHealPlayer.interactable = false;

            SetHealPlayers();
        }
        else if (_indexWifi == 2)
        {
            btnRewardAd.interactable = false;

            SetDoubleReward();
        }
    }
}
