/*
 * Builds and controls a dispatch screen whose item slots mirror the saved dispatch list kept in
 * MgrData, and switches between that list and a ready panel for one entry. SetData reloads the
 * slots from the saved list after CheckWaitTime has added entries that came due while time passed,
 * and SortedListItem only reorders slots whose info is already bound. Rerolling all entries costs
 * bullets, while rerolling one entry runs through a reachability check, a rewarded ad and
 * DispatchResearch. Cancelling uses cancelItem, which ClickDispatchCancelOpen must set first;
 * after changing the saved list, each action renumbers indexItem to match list positions and
 * saves.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Unity.Linq;
using UnityEngine.UI;
using DoozyUI;
using SmartLocalization;

public class CtrDispatch : MonoBehaviour
{

    public CtrCampTopbar _CtrCampTopbar;
    public RectTransform leftTapPanel;

    /// <summary>
    /// Slots are bound by index: slot i shows listDispatchItem[i], and saved entries beyond
    /// items.Length get no slot.
    /// </summary>
    public PanelDispatch_Item[] items;
    /// <summary>
    /// Holds the moment the next dispatch entry is due, or Now when the list is full; it is
    /// persisted through PlayerPrefs as DateTime.ToBinary text, not serialized by Unity.
    /// </summary>
    [System.NonSerialized]
    public System.DateTime startTime_Dispatch;
    public GameObject objCancel;

    public GameObject panelReady;
    public GameObject panelDispatch;

    /// <summary>
    /// Set by ClickDispatchCancelOpen and read by ClickDispatchCancel, so the confirm popup always
    /// acts on the last slot that opened it.
    /// </summary>
    PanelDispatch_Item cancelItem;

    public LoadingProgress loading;

    /// <summary>
    /// Bullet cost of ClickDispatchSearch_Again; the 50 is only the default, as a public field it
    /// can be overridden in the inspector.
    /// </summary>
    public int priceResearchAll = 50;

    void OnEnable()
    {
        // Rebuilds the whole list every time the screen is enabled, so saved changes and elapsed
        // time show up on return.
        SetData();
    }

    public void SetData()
    {
        Debug.Log("CtrDispatch SetData");

        _CtrCampTopbar.UpdateResourceInfo();

        // If the ready panel was still showing, snaps back to the list layout with zero-duration
        // tweens instead of animating.
        if (panelReady.activeSelf)
        {
            leftTapPanel.DOAnchorPosX(105.6f, 0);

            panelDispatch.SetActive(true);
            panelDispatch.transform.DOLocalMoveX(0, 0);
            panelReady.transform.DOLocalMoveX(1334, 0);
            panelReady.SetActive(false);
        }

        // Clears every slot's info first; the branches below that create a new DispatchItemInfo
        // depend on this.
        for (int i = 0; i < items.Length; i++)
        {
            items[i].info = null;
            items[i].gameObject.SetActive(false);
        }

        panelDispatch.SetActive(true);
        panelReady.SetActive(false);

        // Must run before saveCount is read, because it may append newly due entries to the saved
        // list.
        CheckWaitTime();

        List<PanelDispatch_Item> l_finish = new List<PanelDispatch_Item>();
        List<PanelDispatch_Item> l_ready = new List<PanelDispatch_Item>();
        List<PanelDispatch_Item> l_active = new List<PanelDispatch_Item>();
        PanelDispatch_Item l_wait = null;
        List<PanelDispatch_Item> l_disable = new List<PanelDispatch_Item>();

        bool waitItem = false;
        int saveCount = Singleton<MgrData>.Instance.listDispatchItem.Count;

        for (int i = 0; i < items.Length; i++)
        {
            PanelDispatch_Item l_item = items[i];

            if (i < saveCount)
            {
                l_item.info = Singleton<MgrData>.Instance.listDispatchItem[i];

                l_item.SetData();
                l_item.gameObject.SetActive(true);

                if (l_item.info.state == DispatchItemState.wait)
                {
                    l_wait = l_item;
                    waitItem = true;
                }
                else if (l_item.info.state == DispatchItemState.finish || l_item.info.state == DispatchItemState.finishByBullet)
                {
                    l_finish.Add(l_item);
                }
                else if (l_item.info.state == DispatchItemState.ready)
                {
                    l_ready.Add(l_item);
                }
                else if (l_item.info.state == DispatchItemState.active)
                {
                    l_active.Add(l_item);
                }
                else if (l_item.info.state == DispatchItemState.disable)
                {
                    l_disable.Add(l_item);
                }
            }
            else if (waitItem == false && i == saveCount)
            {
                if (l_item.info == null)
                {
                    l_item.info = new DispatchItemInfo();
                }
                l_item.info.state = DispatchItemState.wait;
                l_wait = l_item;
                waitItem = true;
                l_item.gameObject.SetActive(true);
            }
            else
            {
                if (l_item.info == null)
                {
                    l_item.info = new DispatchItemInfo();
                }
                l_item.info.state = DispatchItemState.disable;

                l_item.gameObject.SetActive(false);
                l_disable.Add(l_item);
            }
        }

        // Each SetAsLastSibling moves a slot to the end, so these loops leave the order finish,
        // ready, active, wait, disable. Only one wait slot is tracked; with several, the last one
        // found is the one moved.
        for (int i = 0; i < l_finish.Count; i++)
        {
            l_finish[i].gameObject.transform.SetAsLastSibling();
        }

        for (int i = 0; i < l_ready.Count; i++)
        {
            l_ready[i].gameObject.transform.SetAsLastSibling();
        }

        for (int i = 0; i < l_active.Count; i++)
        {
            l_active[i].gameObject.transform.SetAsLastSibling();
        }

        if (l_wait != null)
        {
            l_wait.gameObject.transform.SetAsLastSibling();
        }

        for (int i = 0; i < l_disable.Count; i++)
        {
            l_disable[i].gameObject.transform.SetAsLastSibling();
        }
    }

    /// <summary>
    /// Reapplies visibility and the same sibling order as SetData without reloading from MgrData,
    /// so every slot's info must already be non-null from an earlier SetData.
    /// </summary>
    public void SortedListItem()
    {
        List<PanelDispatch_Item> l_finish = new List<PanelDispatch_Item>();
        List<PanelDispatch_Item> l_ready = new List<PanelDispatch_Item>();
        List<PanelDispatch_Item> l_active = new List<PanelDispatch_Item>();
        PanelDispatch_Item l_wait = null;
        List<PanelDispatch_Item> l_disable = new List<PanelDispatch_Item>();

        for (int i = 0; i < items.Length; i++)
        {
            PanelDispatch_Item l_item = items[i];

            l_item.SetData();
            // Wait slots stay visible and only disabled ones are hidden, unlike SetData, which
            // also hides unused slots.
            l_item.gameObject.SetActive(l_item.info.state != DispatchItemState.disable);

            if (l_item.info.state == DispatchItemState.wait)
            {
                l_wait = l_item;
            }
            else if (l_item.info.state == DispatchItemState.finish || l_item.info.state == DispatchItemState.finishByBullet)
            {
                l_finish.Add(l_item);
            }
            else if (l_item.info.state == DispatchItemState.ready)
            {
                l_ready.Add(l_item);
            }
            else if (l_item.info.state == DispatchItemState.active)
            {
                l_active.Add(l_item);
            }
            else if (l_item.info.state == DispatchItemState.disable)
            {
                l_disable.Add(l_item);
            }
        }

        for (int i = 0; i < l_finish.Count; i++)
        {
            l_finish[i].gameObject.transform.SetAsLastSibling();
        }

        for (int i = 0; i < l_ready.Count; i++)
        {
            l_ready[i].gameObject.transform.SetAsLastSibling();
        }

        for (int i = 0; i < l_active.Count; i++)
        {
            l_active[i].gameObject.transform.SetAsLastSibling();
        }

        if (l_wait != null)
        {
            l_wait.gameObject.transform.SetAsLastSibling();
        }

        for (int i = 0; i < l_disable.Count; i++)
        {
            l_disable[i].gameObject.transform.SetAsLastSibling();
        }
    }



    /// <summary>
    /// Adds one dispatch entry per 10800 seconds past the stored due time, capped so the list holds
    /// at most 5. With "empty" stored and fewer than 5 entries, nothing changes and
    /// startTime_Dispatch is left as it was.
    /// </summary>
    public void CheckWaitTime()
    {
        int saveCount = Singleton<MgrData>.Instance.listDispatchItem.Count;

        if (saveCount >= 5)
        {
            // A full list needs no timer, so the stored due time is cleared to the "empty"
            // sentinel.
            PlayerPrefs.SetString("startTime_Dispatch", "empty");
            startTime_Dispatch = System.DateTime.Now;
        }
        else
        {
            long temp = 0;
            string tempString = PlayerPrefs.GetString("startTime_Dispatch", "empty");

            if (tempString != "empty")
            {
                temp = Convert.ToInt64(tempString);
                startTime_Dispatch = System.DateTime.FromBinary(temp);
                // The difference is negative once the stored due time has passed; its magnitude is
                // the seconds elapsed since then.
                System.TimeSpan diff = startTime_Dispatch.Subtract(System.DateTime.Now);

                if (diff.TotalSeconds < 0)
                {
                    int tempSec = (Convert.ToInt32(diff.TotalSeconds) * (-1));
                    // Example: 14400 seconds past due gives sucess = 1 and remain = 3600, so the
                    // next due time is Now + 7200; with 3 saved entries and sucess 4, the cap
                    // lowers it to 2.
                    int sucess = tempSec / 10800;

                    if ((saveCount + sucess) > 5)
                    {
                        sucess = 5 - saveCount;
                    }

                    for (int j = 0; j < sucess; j++)
                    {
                        Singleton<MgrData>.Instance.CreateDispatchItem();
                    }

                    Singleton<MgrData>.Instance.SaveData_Dispatch();

                    if (saveCount + sucess >= 5)
                    {
                        startTime_Dispatch = System.DateTime.Now;
                        PlayerPrefs.SetString("startTime_Dispatch", "empty");
                    }
                    else
                    {
                        // The leftover part of the interval is carried over, so the new due time
                        // keeps the 10800-second spacing instead of restarting it.
                        int remain = tempSec % 10800;
                        startTime_Dispatch = System.DateTime.Now.AddSeconds(10800 - remain);
                        PlayerPrefs.SetString("startTime_Dispatch", startTime_Dispatch.ToBinary().ToString());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Rerolls an entry by weighted random choice of a map row, then randomizes its stats and
    /// weapon needs, writes it back at indexItem and saves; indexItem must be a valid position in
    /// listDispatchItem.
    /// </summary>
    public void DispatchResearch(DispatchItemInfo _info)
    {
        int tempRate = 0;
        for (int j = 0; j < Google2u.dispatch_map_table.Instance.Rows.Count; j++)
        {
            Google2u.dispatch_map_tableRow l_row = Google2u.dispatch_map_table.Instance.Rows[j];
            tempRate += l_row._rate;
        }

        // Integer Random.Range excludes its max, so the roll is 0..total-1. Example: rates 10, 30,
        // 60 give total 100; a roll of 35 first falls under the running sum 40, selecting row 1.
        // If the total is 0, no row matches and the entry is unchanged.
        int tempMapRate = UnityEngine.Random.Range(0, tempRate);
        int tempMapId = 0;
        int nowMapRate = 0;
        for (int j = 0; j < Google2u.dispatch_map_table.Instance.Rows.Count; j++)
        {
            Google2u.dispatch_map_tableRow l_row = Google2u.dispatch_map_table.Instance.Rows[j];
            nowMapRate += l_row._rate;

            if (tempMapRate < nowMapRate)
            {
                tempMapId = j;
                _info.indexMap = tempMapId;
                _info.state = DispatchItemState.ready;

                // The +1 makes the row's max inclusive under the exclusive integer Random.Range.
                _info.rateInfection = UnityEngine.Random.Range(l_row._fail_min_rate, l_row._fail_max_rate + 1);
                _info.timeDispatch = UnityEngine.Random.Range(l_row._time_min, l_row._time_max + 1);
                _info.levelDifficulty = Singleton<MgrData>.Instance.GetDifficultDispatch();

                _info.countWeapon01 = 0;
                _info.countWeapon02 = 0;
                _info.countWeapon03 = 0;
                _info.countWeapon04 = 0;

                int countMember = Singleton<MgrData>.Instance.GetCount_NeedPlayer(_info.levelDifficulty);
                // Each required member adds one to one of four weapon counts, chosen with equal
                // odds, so the four counts always sum to countMember.
                for (int k = 0; k < countMember; k++)
                {
                    int rateWeapon = UnityEngine.Random.Range(0, 4);
                    if (rateWeapon == 0)
                    {
                        _info.countWeapon01++;
                    }
                    else if (rateWeapon == 1)
                    {
                        _info.countWeapon02++;
                    }
                    else if (rateWeapon == 2)
                    {
                        _info.countWeapon03++;
                    }
                    else if (rateWeapon == 3)
                    {
                        _info.countWeapon04++;
                    }
                }

                Singleton<MgrData>.Instance.listDispatchItem[_info.indexItem] = _info;
                Singleton<MgrData>.Instance.SaveData_Dispatch();
                break;
            }
        }
    }

    /// <summary>
    /// Paid reroll: when the player has enough bullets, it keeps active and finished entries,
    /// replaces all others with fresh ones up to 5, clears the timer and rebuilds the list.
    /// Otherwise it only plays a warning sound and shows a toast.
    /// </summary>
    public void ClickDispatchSearch_Again()
    {
        if (Singleton<World>.Instance.countBullet >= priceResearchAll)
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
            Singleton<World>.Instance.countBullet -= priceResearchAll;
            _CtrCampTopbar.UpdateResourceInfo();

            // Iterates backwards so RemoveAt does not shift entries that have not been checked
            // yet.
            for (int i = Singleton<MgrData>.Instance.listDispatchItem.Count - 1; i >= 0; i--)
            {
                if (Singleton<MgrData>.Instance.listDispatchItem[i].state == DispatchItemState.ready ||
                    Singleton<MgrData>.Instance.listDispatchItem[i].state == DispatchItemState.disable ||
                    Singleton<MgrData>.Instance.listDispatchItem[i].state == DispatchItemState.wait)
                {
                    Singleton<MgrData>.Instance.listDispatchItem.RemoveAt(i);
                }
            }

            // Renumbering after removals keeps indexItem equal to list position, which
            // DispatchResearch relies on when writing back.
            for (int i = 0; i < Singleton<MgrData>.Instance.listDispatchItem.Count; i++)
            {
                Singleton<MgrData>.Instance.listDispatchItem[i].indexItem = i;
            }

            // If more than 5 entries survive, this is negative and the loop creates nothing.
            int tempCount = 5 - Singleton<MgrData>.Instance.listDispatchItem.Count;

            for (int j = 0; j < tempCount; j++)
            {
                Singleton<MgrData>.Instance.CreateDispatchItem();
            }

            Singleton<MgrData>.Instance.SaveData_Dispatch();

            PlayerPrefs.SetString("startTime_Dispatch", "empty");

            SetData();
        }
        else
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));
        }
    }

    /// <summary>
    /// Fills the ready panel with the entry, slides the list off to the left and the ready panel in
    /// over 0.2s, and deactivates the list only once its tween completes.
    /// </summary>
    public void SetReady(DispatchItemInfo _info)
    {
        panelReady.GetComponent<CtrDispatchReady>().SetData(_info);

        panelDispatch.transform.DOLocalMoveX(-1800, 0.2f).SetEase(Ease.OutQuad).OnComplete(delegate { panelDispatch.SetActive(false); });
        panelReady.SetActive(true);
        panelReady.transform.DOLocalMoveX(0, 0.2f).SetEase(Ease.OutQuad);

        leftTapPanel.DOAnchorPosX(-205.6f, 0.15f).SetEase(Ease.OutCubic);
        // Top bar mode 5 goes with the ready panel and mode 3 with the list, as ClickBackDispatch
        // restores.
        _CtrCampTopbar.SetTopBar(5);

    }

    public void ClickBackDispatch()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");

        leftTapPanel.DOAnchorPosX(105.6f, 0.15f).SetEase(Ease.OutCubic);
        _CtrCampTopbar.SetTopBar(3);

        panelDispatch.SetActive(true);
        panelDispatch.transform.DOLocalMoveX(0, 0.2f).SetEase(Ease.OutQuad);
        panelReady.transform.DOLocalMoveX(1334, 0.2f).SetEase(Ease.OutQuad).OnComplete(delegate { panelReady.SetActive(false); });

        // Reorders without reloading, so slot states changed while the ready panel was open are
        // reflected.
        SortedListItem();
    }

    public void ClickDispatchCancelOpen(PanelDispatch_Item _item)
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        cancelItem = _item;
        objCancel.SetActive(true);
    }

    /// <summary>
    /// Releases the cancelled entry's players by resetting their stateDispatch to 0, then drops
    /// every disabled entry from the saved list, not just this one. It saves both dispatch and
    /// world data before rebuilding the slots.
    /// </summary>
    public void ClickDispatchCancel()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        objCancel.SetActive(false);

        for (int i = 0; i < cancelItem.info.listPlayer.Count; i++)
        {
            PlayerInfo l_info = Singleton<World>.Instance.GetPlayerInfoByUniqueID(cancelItem.info.listPlayer[i]);
            if (l_info != null)
            {
                l_info.stateDispatch = 0;
            }
        }

        cancelItem.info.state = DispatchItemState.disable;
        cancelItem.gameObject.SetActive(false);
        for (int i = Singleton<MgrData>.Instance.listDispatchItem.Count - 1; i >= 0; i--)
        {
            if (Singleton<MgrData>.Instance.listDispatchItem[i].state == DispatchItemState.disable)
            {
                Singleton<MgrData>.Instance.listDispatchItem.RemoveAt(i);
            }
        }
        for (int i = 0; i < Singleton<MgrData>.Instance.listDispatchItem.Count; i++)
        {
            Singleton<MgrData>.Instance.listDispatchItem[i].indexItem = i;
        }
        Singleton<MgrData>.Instance.SaveData_Dispatch();

        Singleton<World>.Instance.SaveData();

        objCancel.SetActive(false);
        SetData();
    }

    public void ClickDispatchCancelClose()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        objCancel.SetActive(false);
    }

    PanelDispatch_Item_Ready researchItem;
    /// <summary>
    /// Selects what the shared connectivity and ad callbacks act on; 1 means a single-entry reroll
    /// for researchItem.
    /// </summary>
    int _indexWifi = 0;
    /// <summary>
    /// Starts the ad-paid reroll: it remembers the slot and checks connectivity, and the result
    /// messages come back to this same component.
    /// </summary>
    public void SetResearch_Ad(PanelDispatch_Item_Ready _item)
    {
        researchItem = _item;
        _indexWifi = 1;
        CheckWifi(gameObject);
    }

    IEnumerator LoadingCo()
    {
        // Shows the loading indicator for a fixed 10 seconds, then ends it.
        loading.StartLoadingProgress(10);
        yield return new WaitForSeconds(10);
        loading.EndLoadingProgress();
    }

    public void CheckWifi(GameObject _obj)
    {
        loading.StartLoadingProgress(10);
        if (checkInternetConnection())
        {
            loading.EndLoadingProgress();
            // SendMessage with DontRequireReceiver calls the matching method on any component of
            // _obj and does nothing if there is none.
            _obj.SendMessage("CheckWifi_Success",SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            loading.EndLoadingProgress();
            _obj.SendMessage("CheckWifi_Fail", SendMessageOptions.DontRequireReceiver);
            // Shows the network warning popup for 2 seconds alongside the CheckWifi_Fail message.
            StartCoroutine(ConnectNetworkMessageCo());
        }
    }

    public void CheckWifi_Success()
    {
        if (_indexWifi == 1)
        {
            UnityAdsHelper.Instance.ShowRewardedAd(gameObject);
        }
    }

    public void CheckWifi_Fail()
    {
        if (_indexWifi == 1)
        {
            // Re-enables the slot's ad button so the player can retry after a failed check.
            researchItem.btnResearchAd.interactable = true;
        }
    }

    public bool checkInternetConnection()
    {
        // Only tells whether some network route exists, carrier or local; it does not confirm that
        // the internet is actually reached.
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
        GameObject _panel = (GameObject)Instantiate(Resources.Load("Panels/Popup_warning_networking"), Vector3.zero, Quaternion.identity);
        _panel.transform.SetParent(this.transform, false);
        yield return new WaitForSeconds(2);
        Destroy(_panel);
    }

    /// <summary>
    /// Counts the watched ad and, for the reroll flow, makes the remembered slot run its research.
    /// </summary>
    public void RewardAd()
    {
        Debug.Log("RewardAd");
        Singleton<World>.Instance.groupInfo.AddCountAd();
        if (_indexWifi == 1)
        {
            researchItem.SetDispatchResearch();
        }
    }
}
