/*
 * Shows one entry of a collection book: up to four player cards taken from a playerbook_tableRow,
 * how many of those players are owned, and a reward button whose state follows a per-book value in
 * MgrData.listBookSubRewardInfo. SetData fills the entry and must run before RefleshData or any
 * click, because only it stores the row and counts the total of listed cards. Claiming stores 2
 * for the book, saves a cooldown end time in PlayerPrefs and grants parts. SetWaitTime then reads
 * that time back and starts a CheckWaitTime coroutine that polls every ten seconds until the time
 * passes, when the book returns to 1 and CtrBookList re-sorts the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using Google2u;

public class PanelBook_Item : MonoBehaviour
{
    public CtrBookList ctrBookList;
    /// <summary>
    /// Needs at least four elements; slot N always shows the row's _player_id_N, and indexes 0 to 3
    /// are used directly.
    /// </summary>
    public CtrPlayerCard[] ctrPlayerCards;
    public TextMeshProUGUI textCount;
    public TextMeshProUGUI textTotalCount;
    public TextMeshProUGUI textRewardCount;
    public TextMeshProUGUI textRewardCount_Deactive;
    public LocalizationParamsManager paramWaitTime;
    public GameObject objReward_Active;
    public GameObject objReward_Deactive;
    public GameObject objReward_Wait;

    /// <summary>
    /// Set only by the reward branches: disable until every listed player is owned, enable while
    /// the reward can be claimed, wait while the cooldown runs.
    /// </summary>
    public BookItemState state;
    /// <summary>
    /// Owned players among this row's cards; compared with playerTotalCount to decide whether the
    /// reward can be claimed.
    /// </summary>
    public int playerCount;
    /// <summary>
    /// Number of slots whose ID is not -1; counted only in SetData and reused by RefleshData.
    /// </summary>
    private int playerTotalCount;
    private playerbook_tableRow data;
    /// <summary>
    /// Holds the moment the cooldown ends (click time plus _cooltime minutes), not when it began.
    /// </summary>
    private DateTime startTime_BookItem;

    /// <summary>
    /// Binds the row and rebuilds every card and the reward panel from scratch; an ID of -1 hides
    /// that slot and leaves it out of the total.
    /// </summary>
    public void SetData( playerbook_tableRow _data)
    {
        data = _data;

        playerCount = 0;
        playerTotalCount = 0;

        if ( data._player_id_0 != -1)
        {
            playerTotalCount++;

            ctrPlayerCards[0].gameObject.SetActive(true);
            ctrPlayerCards[0].SetPlayerSkinData(data._player_id_0);
            // Owned players are fully opaque and counted; unowned ones stay visible but are dimmed
            // to 40%.
            if (Singleton<World>.Instance.IsPlayerID(data._player_id_0))
            {
                playerCount++;
                ctrPlayerCards[0].GetComponent<CanvasGroup>().alpha = 1f;
            }
            else
            {
                ctrPlayerCards[0].GetComponent<CanvasGroup>().alpha = 0.4f;
            }
        }
        else
        {
            ctrPlayerCards[0].gameObject.SetActive(false);
        }

        if (data._player_id_1 != -1)
        {
            playerTotalCount++;

            ctrPlayerCards[1].gameObject.SetActive(true);
            ctrPlayerCards[1].SetPlayerSkinData(data._player_id_1);
            if (Singleton<World>.Instance.IsPlayerID(data._player_id_1))
            {
                playerCount++;
                ctrPlayerCards[1].GetComponent<CanvasGroup>().alpha = 1f;
            }
            else
            {
                ctrPlayerCards[1].GetComponent<CanvasGroup>().alpha = 0.4f;
            }
        }
        else
        {
            ctrPlayerCards[1].gameObject.SetActive(false);
        }

        if (data._player_id_2 != -1)
        {
            playerTotalCount++;

            ctrPlayerCards[2].gameObject.SetActive(true);
            ctrPlayerCards[2].SetPlayerSkinData(data._player_id_2);
            if (Singleton<World>.Instance.IsPlayerID(data._player_id_2))
            {
                playerCount++;
                ctrPlayerCards[2].GetComponent<CanvasGroup>().alpha = 1f;
            }
            else
            {
                ctrPlayerCards[2].GetComponent<CanvasGroup>().alpha = 0.4f;
            }
        }
        else
        {
            ctrPlayerCards[2].gameObject.SetActive(false);
        }

        if (data._player_id_3 != -1)
        {
            playerTotalCount++;

            ctrPlayerCards[3].gameObject.SetActive(true);
            ctrPlayerCards[3].SetPlayerSkinData(data._player_id_3);
            if (Singleton<World>.Instance.IsPlayerID(data._player_id_3))
            {
                playerCount++;
                ctrPlayerCards[3].GetComponent<CanvasGroup>().alpha = 1f;
            }
            else
            {
                ctrPlayerCards[3].GetComponent<CanvasGroup>().alpha = 0.4f;
            }
        }
        else
        {
            ctrPlayerCards[3].gameObject.SetActive(false);
        }

        textCount.text = playerCount.ToString();
        textTotalCount.text = playerTotalCount.ToString();

        // Per-book reward value: 1 means claimable and 2 means claimed and cooling down, while 0
        // is promoted to 1 and saved at once the first time every listed player is owned. Any
        // other value leaves state and the active and wait objects as they were, and only hides
        // the deactive object.
        if (playerCount == playerTotalCount)
        {
            int state_reward = Singleton<MgrData>.Instance.listBookSubRewardInfo[data._book_id];

            if (state_reward == 0)
            {
                Singleton<MgrData>.Instance.listBookSubRewardInfo[data._book_id] = 1;
                Singleton<MgrData>.Instance.SaveData_Book();
                state = BookItemState.enable;
                objReward_Active.SetActive(true);
                objReward_Wait.SetActive(false);
            }
            else if (state_reward == 1)
            {
                state = BookItemState.enable;
                objReward_Active.SetActive(true);
                objReward_Wait.SetActive(false);
            }
            else if (state_reward == 2)
            {
                state = BookItemState.wait;
                objReward_Active.SetActive(false);
                objReward_Wait.SetActive(true);
                // Reads the stored end time and starts the polling coroutine; it switches the
                // entry straight to enable if that time has already passed.
                SetWaitTime();
            }

            objReward_Deactive.SetActive(false);
        }
        else
        {
            // The deactive object carries its own reward count text, which is why both reward
            // texts are filled below.
            state = BookItemState.disable;
            objReward_Active.SetActive(false);
            objReward_Wait.SetActive(false);
            objReward_Deactive.SetActive(true);
        }

        textRewardCount.text = data._reward_num.ToString();
        textRewardCount_Deactive.text = data._reward_num.ToString();
    }

    /// <summary>
    /// Recounts owned players and re-evaluates the reward panel for the row set by SetData, keeping
    /// the total from SetData. It only hides slots whose ID is -1 and never reactivates a card. It
    /// runs after a claim and when the cooldown ends.
    /// </summary>
    public void RefleshData( )
    {
        playerCount = 0;

        if (data._player_id_0 != -1)
        {
            if (Singleton<World>.Instance.IsPlayerID(data._player_id_0))
            {
                playerCount++;
                ctrPlayerCards[0].GetComponent<CanvasGroup>().alpha = 1f;
            }
            else
            {
                ctrPlayerCards[0].GetComponent<CanvasGroup>().alpha = 0.4f;
            }
        }
        else
        {
            ctrPlayerCards[0].gameObject.SetActive(false);
        }

        if (data._player_id_1 != -1)
        {
            if (Singleton<World>.Instance.IsPlayerID(data._player_id_1))
            {
                playerCount++;
                ctrPlayerCards[1].GetComponent<CanvasGroup>().alpha = 1f;
            }
            else
            {
                ctrPlayerCards[1].GetComponent<CanvasGroup>().alpha = 0.4f;
            }
        }
        else
        {
            ctrPlayerCards[1].gameObject.SetActive(false);
        }

        if (data._player_id_2 != -1)
        {
            if (Singleton<World>.Instance.IsPlayerID(data._player_id_2))
            {
                playerCount++;
                ctrPlayerCards[2].GetComponent<CanvasGroup>().alpha = 1f;
            }
            else
            {
                ctrPlayerCards[2].GetComponent<CanvasGroup>().alpha = 0.4f;
            }
        }
        else
        {
            ctrPlayerCards[2].gameObject.SetActive(false);
        }

        if (data._player_id_3 != -1)
        {
            if (Singleton<World>.Instance.IsPlayerID(data._player_id_3))
            {
                playerCount++;
                ctrPlayerCards[3].GetComponent<CanvasGroup>().alpha = 1f;
            }
            else
            {
                ctrPlayerCards[3].GetComponent<CanvasGroup>().alpha = 0.4f;
            }
        }
        else
        {
            ctrPlayerCards[3].gameObject.SetActive(false);
        }

        textCount.text = playerCount.ToString();
        textTotalCount.text = playerTotalCount.ToString();

        if (playerCount == playerTotalCount)
        {
            int state_reward = Singleton<MgrData>.Instance.listBookSubRewardInfo[data._book_id];

            if (state_reward == 0)
            {
                Singleton<MgrData>.Instance.listBookSubRewardInfo[data._book_id] = 1;
                Singleton<MgrData>.Instance.SaveData_Book();
                state = BookItemState.enable;
                objReward_Active.SetActive(true);
                objReward_Wait.SetActive(false);
            }
            else if (state_reward == 1)
            {
                state = BookItemState.enable;
                objReward_Active.SetActive(true);
                objReward_Wait.SetActive(false);
            }
            else if (state_reward == 2)
            {
                state = BookItemState.wait;
                objReward_Active.SetActive(false);
                objReward_Wait.SetActive(true);
                SetWaitTime();
            }

            objReward_Deactive.SetActive(false);
        }
        else
        {
            state = BookItemState.disable;
            objReward_Active.SetActive(false);
            objReward_Wait.SetActive(false);
            objReward_Deactive.SetActive(true);
        }
    }

    /// <summary>
    /// Forwards the player ID of the tapped slot to CtrBookList; an index outside 0 to 3 only plays
    /// the sound.
    /// </summary>
    public void ClickPlayerCard(int _index)
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        if (_index == 0)
        {
            ctrBookList.ClickPlayerCard(data._player_id_0);
        }
        else if(_index == 1)
        {
            ctrBookList.ClickPlayerCard(data._player_id_1);
        }
        else if (_index == 2)
        {
            ctrBookList.ClickPlayerCard(data._player_id_2);
        }
        else if (_index == 3)
        {
            ctrBookList.ClickPlayerCard(data._player_id_3);
        }
    }

    /// <summary>
    /// Grants the book reward when all listed players are owned. The state 2 and the end time are
    /// saved before RefleshData is called, because its wait branch calls SetWaitTime, which reads
    /// both back and restarts the coroutine.
    /// </summary>
    public void ClickReward( )
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        if( playerCount == playerTotalCount)
        {
            Singleton<MgrData>.Instance.listBookSubRewardInfo[data._book_id] = 2;
            Singleton<MgrData>.Instance.SaveData_Book();


            // The end time is saved as the decimal string of ToBinary under a per-book key;
            // SetWaitTime parses it back with FromBinary.
            startTime_BookItem = System.DateTime.Now.AddMinutes(data._cooltime);
            PlayerPrefs.SetString("startTime_BookItem_" + data._book_id, startTime_BookItem.ToBinary().ToString());

            TimeSpan _difference = startTime_BookItem.Subtract(System.DateTime.Now);
            // The cast applies to TotalMinutes before the division, so 125.7 minutes becomes 125
            // and shows as 2 hours and 5 minutes.
            int hour = (int)_difference.TotalMinutes / 60;
            int min = (int)_difference.TotalMinutes % 60;
            paramWaitTime.SetParameterValue("hour", hour.ToString(), true);
            paramWaitTime.SetParameterValue("min", min.ToString(), true);

            // The refresh shows the wait panel, and SortBookItem lets the list reorder now that
            // this entry's state has changed.
            RefleshData();
            ctrBookList.SortBookItem();
            Singleton<World>.Instance.countParts += data._reward_num;
            // The toast gets the reward count as its value.
            Singleton<GameManager>.Instance.MiddleToastWithVaule("파츠 {[value01]}개를 획득했습니다.", data._reward_num.ToString(), false);
        }
    }
    /// <summary>
    /// Polls the cooldown every ten seconds. When the cooldown has ended, the key is reset to
    /// "empty", the book is set back to 1 and saved, and the entry is refreshed and the list
    /// re-sorted. Otherwise the labels are updated and a new instance of this coroutine starts, so
    /// the wait runs as a chain of ten-second steps.
    /// </summary>
    IEnumerator CheckWaitTime()
    {
        yield return new WaitForSeconds(10.0f);

        TimeSpan _difference = startTime_BookItem.Subtract(System.DateTime.Now);

        if (_difference.TotalSeconds <= 0)
        { //남은시간이 0이하일 때
            // SetWaitTime treats this "empty" marker as having no stored end time.
            PlayerPrefs.SetString("startTime_BookItem_" + data._book_id, "empty");
            Singleton<MgrData>.Instance.listBookSubRewardInfo[data._book_id] = 1;
            Singleton<MgrData>.Instance.SaveData_Book();

            RefleshData();
            ctrBookList.SortBookItem();
        }
        else
        {
            Debug.Log("_difference.TotalMinutes " + _difference.TotalMinutes);
            int hour = (int)_difference.TotalMinutes / 60;
            int min = (int)_difference.TotalMinutes % 60;
            paramWaitTime.SetParameterValue("hour", hour.ToString(), true);
            paramWaitTime.SetParameterValue("min", min.ToString(), true);
            StartCoroutine(CheckWaitTime());
        }
    }
    /// <summary>
    /// Restores the end time that ClickReward saved for this book and shows the remaining hours and
    /// minutes. If that time has already passed, the book returns to 1 and the entry to enable
    /// immediately. With no stored value, startTime_BookItem keeps whatever it held.
    /// StopAllCoroutines always runs before the new start, so this entry has only one polling
    /// chain.
    /// </summary>
    private void SetWaitTime()
    {
        long tempLong = 0;
        //기존 저장된 시작시간을 가져옴
        string tempString = PlayerPrefs.GetString("startTime_BookItem_" + data._book_id, "empty");
        if (tempString != "empty")
        {
            tempLong = Convert.ToInt64(tempString);
            startTime_BookItem = System.DateTime.FromBinary(tempLong);

            TimeSpan _difference = startTime_BookItem.Subtract(System.DateTime.Now);

            if (_difference.TotalSeconds <= 0)
            { //남은시간이 0이하일 때
                Singleton<MgrData>.Instance.listBookSubRewardInfo[data._book_id] = 1;
                Singleton<MgrData>.Instance.SaveData_Book();
                state = BookItemState.enable;
                objReward_Active.SetActive(true);
                objReward_Wait.SetActive(false);
            }
            else
            {
                int hour = (int)_difference.TotalMinutes / 60;
                int min = (int)_difference.TotalMinutes % 60;
                paramWaitTime.SetParameterValue("hour", hour.ToString(), true);
                paramWaitTime.SetParameterValue("min", min.ToString(), true);
            }
        }

        StopAllCoroutines();
        StartCoroutine(CheckWaitTime());
    }
}
