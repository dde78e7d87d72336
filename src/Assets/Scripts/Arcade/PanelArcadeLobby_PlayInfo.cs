/*
 * Tracks arcade play tickets that regenerate one per hour up to five, and lets the player spend
 * one to start an arcade run. The start of the hour being counted is kept in PlayerPrefs under
 * "ArcadeLobbyTicketTime" as a DateTime.ToBinary string. The text "null" there means no timer is
 * running because tickets are full. SetData settles time that passed while away, Update counts
 * down live and grants tickets, and ClickPlayArcade and ClickBuyCoin spend or refill tickets, all
 * sharing startDate.
 */
using UnityEngine;
using TMPro;
using System;

public class PanelArcadeLobby_PlayInfo : MonoBehaviour
{
    public TextMeshProUGUI textCountBullet;
    public TextMeshProUGUI textCountTicket;
    public TextMeshProUGUI textTime;

    public GameObject objEnableInfo;
    public GameObject objDisableInfo;

    public GameObject objPopupMoreCoin;
    /// <summary>
    /// Start of the hour currently being counted; SetData must run first to load it, since Update
    /// measures leftTime from it.
    /// </summary>
    DateTime startDate;
    double leftTime = 0;

    string minutes, seconds;
    /// <summary>
    /// SetTimer sets this from its argument, and Update clears it once the ticket cap is reached.
    /// </summary>
    bool bTimeCheck = false;

    /// <summary>
    /// True while no ticket is left and the disabled info view is shown, so Update knows to switch
    /// views back after granting a ticket.
    /// </summary>
    bool bCoinMode = false;

    int maxTicketCount = 5;

    /// <summary>
    /// Seconds needed to regenerate one ticket (3600).
    /// </summary>
    double totalTime = 60 * 60;

    public void SetData()
    {
        UpdateResourceInfo();

        int _countTicket = World.Instance.arcadeInfo.countTicket;
        if (_countTicket >= maxTicketCount)
        {
            World.Instance.arcadeInfo.countTicket = maxTicketCount;

            PlayerPrefs.SetString("ArcadeLobbyTicketTime", "null");
            SetTimer(0);
        }
        else
        {
            long _before = 0;
            string _timeCheck = PlayerPrefs.GetString("ArcadeLobbyTicketTime", "null");
            if (_timeCheck != "null")
            {
                _before = Convert.ToInt64(PlayerPrefs.GetString("ArcadeLobbyTicketTime"));
            }

            // With no saved time, _before stays 0 and startDate falls in year 1, so the elapsed
            // hours far exceed the cap and tickets are filled to the maximum below.
            startDate = DateTime.FromBinary(_before);
            TimeSpan _diff = DateTime.Now.Subtract(startDate);

            Debug.Log("Difference: " + _diff.TotalSeconds);

            double _temp = _diff.TotalSeconds;

            // Whole hours passed become tickets and the remainder is time already spent on the
            // next one; for example 7500 s gives 2 tickets and 300 s, so leftTime is 3300 s
            // (55:00).
            int _addTicket = (int)(_temp / totalTime);
            double _temp02 = _temp % totalTime;

            // A negative remainder, from a clock earlier than the saved start, yields 0, which
            // SetTimer treats as no countdown.
            if (_temp02 < 0)
            {
                leftTime = 0;
            }
            else
            {
                leftTime = totalTime - _temp02;
            }

            Debug.Log("_addTicket: " + _addTicket);
            Debug.Log("_temp02: " + _temp02);


            if (_addTicket != 0)
            {
                World.Instance.arcadeInfo.countTicket += _addTicket;
                if (World.Instance.arcadeInfo.countTicket >= maxTicketCount)
                {
                    World.Instance.arcadeInfo.countTicket = maxTicketCount;

                    PlayerPrefs.SetString("ArcadeLobbyTicketTime", "null");
                    SetTimer(0);
                }
                else
                {
                    // Advancing the start by the granted hours keeps the remainder counting toward
                    // the next ticket instead of restarting the hour.
                    startDate = startDate.AddSeconds(totalTime * _addTicket);
                    PlayerPrefs.SetString("ArcadeLobbyTicketTime", startDate.ToBinary().ToString());

                    SetTimer(leftTime);
                }
            }
            else
            {
                SetTimer(leftTime);
            }
        }


        textCountTicket.text = World.Instance.arcadeInfo.countTicket.ToString();

        // Zero tickets switches to the disabled view and sets coin mode.
        if (World.Instance.arcadeInfo.countTicket == 0)
        {
            objEnableInfo.SetActive(false);
            objDisableInfo.SetActive(true);
            bCoinMode = true;
        }
        else
        {
            objEnableInfo.SetActive(true);
            objDisableInfo.SetActive(false);
            bCoinMode = false;
        }
    }

    void Update()
    {
        if (bTimeCheck)
        {
            // leftTime is recomputed from startDate each frame rather than decremented, so frame
            // timing cannot drift the countdown.
            leftTime = totalTime - DateTime.Now.Subtract(startDate).TotalSeconds;

            if (leftTime <= 0)
            {
                // One ticket per frame at most; after startDate advances, later frames grant any
                // further whole hour still elapsed.
                World.Instance.arcadeInfo.countTicket += 1;

                if (World.Instance.arcadeInfo.countTicket >= maxTicketCount)
                {
                    bTimeCheck = false;

                    leftTime = 0;
                    PlayerPrefs.SetString("ArcadeLobbyTicketTime", "null");
                }
                else
                {
                    leftTime = totalTime;
                    startDate = startDate.AddSeconds(totalTime);
                    PlayerPrefs.SetString("ArcadeLobbyTicketTime", startDate.ToBinary().ToString());
                }

                if (bCoinMode == true)
                {
                    objEnableInfo.SetActive(true);
                    objDisableInfo.SetActive(false);
                    bCoinMode = false;
                }
            }
            else
            {
                minutes = Mathf.Floor((float)leftTime / 60).ToString("00");
                seconds = Mathf.Floor((float)leftTime % 60).ToString("00");

                textTime.text = minutes + ":" + seconds;
            }
        }
    }

    public void ClickPlayArcade()
    {
        SoundManager.Instance.PlayEffect("play_arcade_btn_battle");

        if (World.Instance.arcadeInfo.weaponType != World.Instance.currentPlayerInfo.playerWeaponType)
        {
            Debug.Log(" Check Weapon Type");
            GameManager.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("참여 가능한 생존자가 없습니다."));
            return;
        }

        // Without a ticket the buy popup opens and is added to MgrPopupObject's popup list.
        if (World.Instance.arcadeInfo.countTicket == 0)
        {
            Debug.Log(" Check countTicket " + World.Instance.arcadeInfo.countTicket);

            objPopupMoreCoin.SetActive(true);
            MgrPopupObject.Instance.objPopups.Add(objPopupMoreCoin);
            return;
        }

        World.Instance.arcadeInfo.countTicket -= 1;

        // If the timer was idle because tickets were full, spending one starts the regeneration
        // hour now; a running timer is left untouched.
        string _timeCheck = PlayerPrefs.GetString("ArcadeLobbyTicketTime", "null");
        if (_timeCheck == "null")
        {
            PlayerPrefs.SetString("ArcadeLobbyTicketTime", DateTime.Now.ToBinary().ToString());
        }

        World.Instance.battleType = BattleMode_Type.ArcadeMode;
        World.Instance.groupInfo.totalCount_PlayArcadeMode += 1;

        World.Instance.LoadScene("Play Arcade", true);
    }

    void SetTimer(double _time)
    {
        // Only an exact 0 stops the countdown; any other value, even negative, keeps Update
        // running.
        if (_time == 0)
        {
            bTimeCheck = false;
        }
        else
        {
            bTimeCheck = true;
        }

        minutes = Mathf.Floor((float)_time / 60).ToString("00");
        seconds = Mathf.Floor((float)_time % 60).ToString("00");

        textTime.text = minutes + ":" + seconds;
    }

    #region 공통 정보
    public void UpdateResourceInfo()
    {
        textCountBullet.text = World.Instance.countBullet.ToString();
    }

    public void ClickBulletStore() // 총알 아이콘 클릭 시
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        // Restores the player saved under "indexPlayerSave" before returning to the lobby.
        int _index = PlayerPrefs.GetInt("indexPlayerSave", 0);
        World.Instance.SetPlayerInfo(_index);

        World.Instance.bStoreBullet = true;
        World.Instance.LoadScene("Lobby Main", true);
    }
    #endregion

    #region 팝업 총알 구매 관련
    public void ClickClose_PopupCoin()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        objPopupMoreCoin.SetActive(false);
    }

    public void ClickBuyCoin()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        // 100 bullets refill tickets straight to 5; SetData then sees the cap, stores "null" and
        // stops the timer.
        if (World.Instance.countBullet >= 100)
        {
            World.Instance.countBullet -= 100;
            World.Instance.arcadeInfo.countTicket = 5;

            SetData();

            objPopupMoreCoin.SetActive(false);
        }
        else
        {
            SoundManager.Instance.PlayEffect("common_sfx_tooltip_warning");

            // Too few bullets opens the bullet popup under the arcade canvas, flagged as coming
            // from the arcade.
            World.Instance.bFromArcade = true;
            GameObject _panel = (GameObject)Instantiate(Resources.Load("Panels/Popup_move_bullet"));
            _panel.transform.SetParent(CtrArcadeLobby.Instance.tfCanvas, false);
            _panel.transform.localPosition = Vector3.zero;
            _panel.transform.localScale = Vector3.one;

            objPopupMoreCoin.SetActive(false);
        }
    }

    #endregion
}
