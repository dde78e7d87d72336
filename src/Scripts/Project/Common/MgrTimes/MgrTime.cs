/*
 * Keeps the game's clock-based state in PlayerPrefs and restores it at startup: the daily and
 * monthly resets, the friend and special-pack deadlines, the timed buffs, six building upgrades
 * and a strong-box code. InitData runs the full load, and CheckNextDay and CheckNewDay repeat the
 * daily part later. Each timer is stored as DateTime.ToBinary text, and the string "empty" marks
 * it as unset. On load, a timer whose end has passed is finished on the spot, so an upgrade that
 * ran out while the game was closed is applied then. Results reach MgrData, MgrMission, World,
 * CtrLobbyMapImage and MgrNewItems.
 */
using UnityEngine;
using System;

public class MgrTime : Singleton<MgrTime>
{
    public bool bStart;

    /// <summary>
    /// Runs the full startup load. MgrData and MgrMission must be loaded before the daily check,
    /// because the new-day branch clears and saves their data. The timer restores run last, so they
    /// see the state after any reset.
    /// </summary>
    public void InitData()
    {
        Singleton<MgrData>.Instance.stateStartLobby = 0;

        Singleton<MgrData>.Instance.LoadData_Friend();
        Singleton<MgrData>.Instance.LoadData_InAppPurchase();
        Singleton<MgrData>.Instance.LoadData_Book();
        Singleton<MgrData>.Instance.LoadData_Dispatch();

        // Mission info is built only when the list is empty, so calling this again keeps the
        // missions already loaded.
        if (Singleton<MgrMission>.Instance.listMissionInfo.Count == 0)
        {
            Singleton<MgrMission>.Instance.InitMissionInfo();
        }
        Singleton<MgrMission>.Instance.SetData();



        // Uses local time for the day check, while the monthly check below uses UTC. dayOfYear is
        // kept as a field so that CheckNewDay can step it forward later.
        dayOfYear = System.DateTime.Now.DayOfYear;

        // The default of -1 can never equal a day of the year (1 to 366), so the first run always
        // takes the new-day branch.
        int _checkDay = PlayerPrefs.GetInt("CheckDaily", -1);
        Debug.Log("_checkDay " + _checkDay);
        Debug.Log("DateTime.Now.ToLocalTime().DayOfYear " + dayOfYear);
        // Any difference counts as a new day, including going back to an earlier day. The new day
        // is stored first, then the daily flags are cleared, the gift list and arcade counters are
        // reset, friend data is saved and new daily missions are made. On the same day the saved
        // daily missions are loaded instead.
        if (_checkDay != dayOfYear)
        {
            Debug.Log("Restart New Day ");
            _checkDay = dayOfYear;
            PlayerPrefs.SetInt("CheckDaily", _checkDay);
            PlayerPrefs2.SetBool("bNewDayStart", false);
            PlayerPrefs2.SetBool("SpinFree", false);
            PlayerPrefs2.SetBool("SpinSpecial", false);
            PlayerPrefs2.SetBool("bNews", false);
            PlayerPrefs2.SetBool("bPlayerSearch", false);
            PlayerPrefs2.SetBool("bSpecialStore_Daily", false);
            PlayerPrefs2.SetBool("bInviteMsg_Daily", false);
            PlayerPrefs2.SetBool("bSaveData", false);

            Singleton<MgrData>.Instance.listFriendId_SendGift.Clear();

            Singleton<MgrData>.Instance.ResetData_Daily();
            Singleton<World>.Instance.arcadeInfo.countPlay = 0;
            Singleton<World>.Instance.arcadeInfo.stateReceiveDailyReward = 0;

            Singleton<MgrData>.Instance.SaveData_Friend();
            // Daily
            Singleton<MgrMission>.Instance.InitDailyMission();
        }
        else
        {
            //Daily
            Singleton<MgrMission>.Instance.LoadDailyMission();
        }

        // The default is the current month, so a first run stores the month without resetting.
        // Later, only a change of month (for example 3 to 4) calls ResetData_Monthly.
        int _checkMonth = PlayerPrefs.GetInt("CheckMonthly", System.DateTime.UtcNow.Month);
        Debug.Log("_checkMonth " + _checkMonth);
        Debug.Log("DateTime.UtcNow.Month " + System.DateTime.UtcNow.Month);
        if (_checkMonth != System.DateTime.UtcNow.Month)
        {
            _checkMonth = System.DateTime.UtcNow.Month;
            Singleton<MgrData>.Instance.ResetData_Monthly();
        }
        // Written on every call, so the key exists from the first run on.
        PlayerPrefs.SetInt("CheckMonthly", _checkMonth);

        // Each SetData_* call reads its stored flag and end time. A building whose end time has
        // passed is levelled up here, which can call into World and the lobby UI during startup.
        SetData_Friend();
        SetData_SpcialPack01();
        SetData_ExpBuff();
        SetData_BulletBuff();
        SetData_SkipAd();
        SetData_Building01();
        SetData_Building02();
        SetData_Building03();
        SetData_Building04();
        SetData_Building05();
        SetData_Building06();
        InitSafeBox();

        // MgrNewItems.Instance can be null, so this refresh runs only when that object exists.
        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradeBuilding();
        }
    }

    /// <summary>
    /// Repeats only the new-day part of InitData, reading the clock again. On the same day it does
    /// nothing: no mission reload and no timer restore.
    /// </summary>
    public void CheckNextDay()
    {
        dayOfYear = System.DateTime.Now.DayOfYear;

        int _checkDay = PlayerPrefs.GetInt("CheckDaily", -1);
        Debug.Log("_checkDay " + _checkDay);
        Debug.Log("DateTime.Now.ToLocalTime().DayOfYear " + dayOfYear);
        if (_checkDay != dayOfYear)
        {
            Debug.Log("Restart New Day ");
            _checkDay = dayOfYear;
            PlayerPrefs.SetInt("CheckDaily", _checkDay);
            PlayerPrefs2.SetBool("bNewDayStart", false);
            PlayerPrefs2.SetBool("SpinFree", false);
            PlayerPrefs2.SetBool("SpinSpecial", false);
            PlayerPrefs2.SetBool("bNews", false);
            PlayerPrefs2.SetBool("bPlayerSearch", false);
            PlayerPrefs2.SetBool("bSpecialStore_Daily", false);
            PlayerPrefs2.SetBool("bInviteMsg_Daily", false);
            PlayerPrefs2.SetBool("bSaveData", false);

            Singleton<MgrData>.Instance.listFriendId_SendGift.Clear();

            Singleton<MgrData>.Instance.ResetData_Daily();
            Singleton<World>.Instance.arcadeInfo.countPlay = 0;
            Singleton<World>.Instance.arcadeInfo.stateReceiveDailyReward = 0;

            Singleton<MgrData>.Instance.SaveData_Friend();
            // Daily
            Singleton<MgrMission>.Instance.InitDailyMission();
        }
    }

    /// <summary>
    /// Moves forward one day from the stored dayOfYear field without reading the clock. For
    /// example, with dayOfYear 100 and CheckDaily 100, the field becomes 101, the values differ,
    /// and the daily reset runs. Unlike InitData, this branch also sets stateStartLobby to 0 and
    /// leaves bSaveData as it is. Both branches then restore the timers.
    /// </summary>
    public void CheckNewDay()
    {
        int _checkDay = PlayerPrefs.GetInt("CheckDaily", -1);
        Debug.Log("_checkDay " + _checkDay);
        Debug.Log("DateTime.Now.ToLocalTime().DayOfYear " + dayOfYear);
        // The increment comes before the comparison, so each call advances the day by one, whether
        // or not the reset runs.
        dayOfYear++;
        if (_checkDay != dayOfYear)
        {
            Debug.Log("Restart New Day ");
            _checkDay = dayOfYear;
            PlayerPrefs.SetInt("CheckDaily", _checkDay);
            Singleton<MgrData>.Instance.stateStartLobby = 0;
            PlayerPrefs2.SetBool("bNewDayStart", false);
            PlayerPrefs2.SetBool("SpinFree", false);
            PlayerPrefs2.SetBool("SpinSpecial", false);
            PlayerPrefs2.SetBool("bNews", false);
            PlayerPrefs2.SetBool("bPlayerSearch", false);
            PlayerPrefs2.SetBool("bSpecialStore_Daily", false);
            PlayerPrefs2.SetBool("bInviteMsg_Daily", false);

            Singleton<MgrData>.Instance.listFriendId_SendGift.Clear();

            Singleton<MgrData>.Instance.ResetData_Daily();
            Singleton<World>.Instance.arcadeInfo.countPlay = 0;
            Singleton<World>.Instance.arcadeInfo.stateReceiveDailyReward = 0;
            Singleton<MgrData>.Instance.SaveData_Friend();
            // Daily
            Singleton<MgrMission>.Instance.InitDailyMission();
        }
        else
        {
            //Daily
            Singleton<MgrMission>.Instance.LoadDailyMission();
        }

        SetData_Friend();
        SetData_SpcialPack01();
        SetData_ExpBuff();
        SetData_BulletBuff();
        SetData_SkipAd();
        SetData_Building01();
        SetData_Building02();
        SetData_Building03();
        SetData_Building04();
        SetData_Building05();
        SetData_Building06();

        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradeBuilding();
        }
    }

    /// <summary>
    /// Holds the last day used by the daily checks. InitData and CheckNextDay set it from the
    /// clock; CheckNewDay adds one to it.
    /// </summary>
    public int dayOfYear = 1;

    /// <summary>
    /// Only when stateSpecialReward is 0 does this load or create the friend reward deadline. The
    /// deadline is created once, three days after the first call, and saved, so later launches keep
    /// the same date instead of pushing it back.
    /// </summary>
    private void SetData_Friend()
    {
        if (Singleton<MgrData>.Instance.stateSpecialReward == 0)
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("SpecialRewardTime_Friend", "empty");
            if (_tempstartDate != "empty")
            {
                // Convert.ToInt64 throws on text that is not a number. Every stored time in this
                // class is written with ToBinary().ToString(), or set to "empty", so this parse
                // matches that format.
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startDate_friend_reward = System.DateTime.FromBinary(_tempStartDate);
            }
            else
            {
                startDate_friend_reward = System.DateTime.Now.AddDays(3);
                PlayerPrefs.SetString("SpecialRewardTime_Friend", startDate_friend_reward.ToBinary().ToString());
            }
        }
    }
    public DateTime startDate_friend_reward;

    /// <summary>
    /// Same once-only deadline as the friend reward, but two days ahead. It is skipped once
    /// bSpecialPack01 is set.
    /// </summary>
    private void SetData_SpcialPack01()
    {
        Debug.Log("SetData_SpcialPack01()");
        if (!PlayerPrefs2.GetBool("bSpecialPack01"))
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("startDate_special_pack01", "empty");
            if (_tempstartDate != "empty")
            {
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startDate_special_pack01 = System.DateTime.FromBinary(_tempStartDate);
            }
            else
            {
                startDate_special_pack01 = System.DateTime.Now.AddDays(2);
                PlayerPrefs.SetString("startDate_special_pack01", startDate_special_pack01.ToBinary().ToString());
            }
        }
    }
    public DateTime startDate_special_pack01;

    /// <summary>
    /// Starts a new two-day deadline from now, with no check on the current one.
    /// </summary>
    public void ResetData_SpcialPack01()
    {
        startDate_special_pack01 = System.DateTime.Now.AddDays(2);
        PlayerPrefs.SetString("startDate_special_pack01", startDate_special_pack01.ToBinary().ToString());
    }

    public int effectExpBuff = 1;//경험치 두배 fx

    /// <summary>
    /// The stored value replaces the field's initial 1. With nothing saved it becomes 0, meaning no
    /// buff. A buff whose end has passed, or that has no stored end time, is cleared and saved as
    /// off.
    /// </summary>
    private void SetData_ExpBuff()
    {
        effectExpBuff = PlayerPrefs.GetInt("effectExpBuff", 0);
        if (effectExpBuff != 0)
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("startTime_exp_buff", "empty");
            if (_tempstartDate != "empty")
            {
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startTime_exp_buff = System.DateTime.FromBinary(_tempStartDate);

                // The value stored as startTime_exp_buff is the buff's end time, so a positive
                // difference means time is still left.
                System.TimeSpan diff1 = startTime_exp_buff.Subtract(System.DateTime.Now); //returns a TimeSpan object   
                double _sec = diff1.TotalSeconds;

                if (_sec <= 0)
                {
                    effectExpBuff = 0;
                    PlayerPrefs.SetInt("effectExpBuff", effectExpBuff);
                    PlayerPrefs.SetString("startTime_exp_buff", "empty");
                }
            }
            else
            {
                effectExpBuff = 0;
                PlayerPrefs.SetInt("effectExpBuff", effectExpBuff);
                PlayerPrefs.SetString("startTime_exp_buff", "empty");
            }
        }
    }

    /// <summary>
    /// Sets the multiplier and an end time _min minutes from now, 20 if none is given. Starting
    /// again while a buff runs replaces both values.
    /// </summary>
    public void StartExpBuff(int _effectBuff, int _min = 20)
    {
        effectExpBuff = _effectBuff;
        startTime_exp_buff = System.DateTime.Now.AddMinutes(_min);
        PlayerPrefs.SetInt("effectExpBuff", effectExpBuff);
        PlayerPrefs.SetString("startTime_exp_buff", startTime_exp_buff.ToBinary().ToString());
    }
    public DateTime startTime_exp_buff;

    /// <summary>
    /// Returns true only while the buff is on and its end is still ahead. When the end has passed,
    /// this call also turns the buff off and saves that, so the next call returns false at once.
    /// </summary>
    public bool CheckTime_ExpBuff()
    {
        if (effectExpBuff == 0)
        {
            return false;
        }

        System.TimeSpan diff1 = startTime_exp_buff.Subtract(System.DateTime.Now); //returns a TimeSpan object   
        double _sec = diff1.TotalSeconds;
        if (_sec > 0)
        {
            return true;
        }
        else
        {
            effectExpBuff = 0;
            PlayerPrefs.SetInt("effectExpBuff", effectExpBuff);
            PlayerPrefs.SetString("startTime_exp_buff", "empty");
            return false;
        }
    }

    public DateTime startTime_bullet_buff;
    public bool bBulletBuff;

    /// <summary>
    /// Loads the bullet buff. If its end time has passed or is missing, EndBulletBuff clears both
    /// the flag and the stored time.
    /// </summary>
    private void SetData_BulletBuff()
    {
        bBulletBuff = PlayerPrefs2.GetBool("bBulletBuff");
        if (bBulletBuff)
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("startTime_bullet_buff", "empty");
            if (_tempstartDate != "empty")
            {
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startTime_bullet_buff = System.DateTime.FromBinary(_tempStartDate);

                System.TimeSpan diff1 = startTime_bullet_buff.Subtract(System.DateTime.Now); //returns a TimeSpan object   
                double _sec = diff1.TotalSeconds;

                if (_sec <= 0)
                {
                    EndBulletBuff();
                }
            }
            else
            {
                EndBulletBuff();
            }
        }
    }

    /// <summary>
    /// The bullet buff lasts seven days from the call, and calling again restarts the seven days.
    /// </summary>
    public void StartBulletBuff()
    {
        bBulletBuff = true;
        startTime_bullet_buff = System.DateTime.Now.AddDays(7);
        PlayerPrefs2.SetBool("bBulletBuff", bBulletBuff);
        PlayerPrefs.SetString("startTime_bullet_buff", startTime_bullet_buff.ToBinary().ToString());
    }

    public void EndBulletBuff()
    {
        bBulletBuff = false;
        PlayerPrefs2.SetBool("bBulletBuff", bBulletBuff);
        PlayerPrefs.SetString("startTime_bullet_buff", "empty");
    }

    /// <summary>
    /// Same check as CheckTime_ExpBuff: it ends and saves the buff on the first call after the
    /// deadline.
    /// </summary>
    public bool CheckTime_BulletBuff()
    {
        if (bBulletBuff == false)
        {
            return false;
        }

        System.TimeSpan diff1 = startTime_bullet_buff.Subtract(System.DateTime.Now);
        double _sec = diff1.TotalSeconds;

        if (_sec <= 0)
        {
            EndBulletBuff();
            return false;
        }

        return true;
    }

    public bool bSkipAd;
    public DateTime startTime_skip_ad;
    /// <summary>
    /// Loads the ad-skip flag and clears it once its stored end time has passed.
    /// </summary>
    private void SetData_SkipAd()
    {
        bSkipAd = PlayerPrefs2.GetBool("bSkipAd");
        if (bSkipAd)
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("startTime_skip_ad", "empty");
            if (_tempstartDate != "empty")
            {
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startTime_skip_ad = System.DateTime.FromBinary(_tempStartDate);

                System.TimeSpan diff1 = startTime_skip_ad.Subtract(System.DateTime.Now); //returns a TimeSpan object   
                double _sec = diff1.TotalSeconds;

                if (_sec <= 0)
                {
                    bSkipAd = false;
                    PlayerPrefs2.SetBool("bSkipAd", bSkipAd);
                    PlayerPrefs.SetString("startTime_skip_ad", "empty");
                }
            }
            else
            {
                PlayerPrefs2.SetBool("bSkipAd", bSkipAd);
                PlayerPrefs.SetString("startTime_skip_ad", "empty");
            }
        }
    }

    /// <summary>
    /// Ad skipping lasts 20 minutes from this call.
    /// </summary>
    public void StartSkipAd()
    {
        bSkipAd = true;
        startTime_skip_ad = System.DateTime.Now.AddMinutes(20);
        PlayerPrefs2.SetBool("bSkipAd", bSkipAd);
        PlayerPrefs.SetString("startTime_skip_ad", startTime_skip_ad.ToBinary().ToString());
    }

    /// <summary>
    /// Returns whether ad skipping is still on, and switches it off and saves that once the 20
    /// minutes are over.
    /// </summary>
    public bool CheckTime_SkipAd()
    {
        if (bSkipAd == false)
        {
            return false;
        }

        System.TimeSpan diff1 = startTime_skip_ad.Subtract(System.DateTime.Now); //returns a TimeSpan object   
        double _sec = diff1.TotalSeconds;

        if (_sec <= 0)
        {
            bSkipAd = false;
            PlayerPrefs2.SetBool("bSkipAd", bSkipAd);
            PlayerPrefs.SetString("startTime_skip_ad", "empty");
            return false;
        }

        return true;
    }

    /// <summary>
    /// One end time and one running flag for each of the six buildings, used by the matching Start,
    /// LevelUp and Check methods. Buildings 01 to 06 drive lobby map indices 0 to 5.
    /// </summary>
    public DateTime startTime_Building01;
    public DateTime startTime_Building02;
    public DateTime startTime_Building03;
    public DateTime startTime_Building04;
    public DateTime startTime_Building05;
    public DateTime startTime_Building06;
    public bool bBuilding01;
    public bool bBuilding02;
    public bool bBuilding03;
    public bool bBuilding04;
    public bool bBuilding05;
    public bool bBuilding06;

    /// <summary>
    /// Resumes building 01's upgrade timer. If the end time passed while the game was closed, the
    /// level-up is applied now. While it is still running, the flag and end time stay loaded for
    /// CheckEnableTimer_Building01 and GetPrice_Building01.
    /// </summary>
    private void SetData_Building01()
    {
        bBuilding01 = PlayerPrefs2.GetBool("bBuilding01");
        if (bBuilding01)
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("startTime_Building01", "empty");
            if (_tempstartDate != "empty")
            {
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startTime_Building01 = System.DateTime.FromBinary(_tempStartDate);

                System.TimeSpan diff1 = startTime_Building01.Subtract(System.DateTime.Now); //returns a TimeSpan object   
                double _sec = diff1.TotalSeconds;

                if (_sec <= 0)
                {
                    LevelUp_Building01();
                }
            }
        }
    }

    /// <summary>
    /// Upgrade length in seconds is 5 + 15 × level^2.55. Level 1 gives 20 seconds, level 2 about 93
    /// seconds, and level 0 gives 5. Buildings 02 and 05 use the same formula.
    /// </summary>
    public double GetTotalTime_Building01(int _level)
    {
        double _totalTime = 5f + 15f * Mathf.Pow(_level, 2.55f);
        return _totalTime;
    }

    /// <summary>
    /// Saves the flag and end time before telling the lobby map, so the timer survives a restart
    /// even if the map is not present.
    /// </summary>
    public void StartBuilding01(int _level)
    {
        bBuilding01 = true;
        PlayerPrefs2.SetBool("bBuilding01", bBuilding01);
        double _totalTime = GetTotalTime_Building01(_level);
        startTime_Building01 = System.DateTime.Now.AddSeconds(_totalTime);
        PlayerPrefs.SetString("startTime_Building01", startTime_Building01.ToBinary().ToString());

        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.StartTimer(0);
        }
    }

    /// <summary>
    /// Clears the saved timer before calling World.UpgradeWaterInven, then updates lobby map index
    /// 0 and the new-item check. Both UI objects are checked for null because either may be absent.
    /// </summary>
    public void LevelUp_Building01()
    {
        bBuilding01 = false;
        PlayerPrefs2.SetBool("bBuilding01", bBuilding01);
        PlayerPrefs.SetString("startTime_Building01", "empty");

        Singleton<World>.Instance.UpgradeWaterInven();
        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.SetLevelUp(0);
        }
        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradeBuilding();
        }
    }

    /// <summary>
    /// Looks only at the end time, not at bBuilding01. An unset DateTime is its minimum value,
    /// which lies in the past, so this returns false.
    /// </summary>
    public bool CheckEnableTimer_Building01()
    {
        System.TimeSpan diff1 = startTime_Building01.Subtract(System.DateTime.Now);
        double _sec = diff1.TotalSeconds;

        if (_sec <= 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Turns building 01's remaining seconds into a price through GetPrice. After the deadline the
    /// remaining time is negative, and GetPrice then returns its minimum of 10.
    /// </summary>
    public int GetPrice_Building01()
    {
        System.TimeSpan diff1 = startTime_Building01.Subtract(System.DateTime.Now);
        return GetPrice(diff1.TotalSeconds);
    }

    private void SetData_Building02()
    {
        bBuilding02 = PlayerPrefs2.GetBool("bBuilding02");
        if (bBuilding02)
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("startTime_Building02", "empty");
            if (_tempstartDate != "empty")
            {
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startTime_Building02 = System.DateTime.FromBinary(_tempStartDate);

                System.TimeSpan diff1 = startTime_Building02.Subtract(System.DateTime.Now); //returns a TimeSpan object   
                double _sec = diff1.TotalSeconds;

                if (_sec <= 0)
                {
                    LevelUp_Building02();
                }
            }
        }
    }

    public double GetTotalTime_Building02(int _level)
    {
        double _totalTime = 5f + 15f * Mathf.Pow(_level, 2.55f);
        return _totalTime;
    }

    public void StartBuilding02(int _level)
    {
        bBuilding02 = true;
        PlayerPrefs2.SetBool("bBuilding02", bBuilding02);
        double _totalTime = GetTotalTime_Building02(_level);
        startTime_Building02 = System.DateTime.Now.AddSeconds(_totalTime);
        PlayerPrefs.SetString("startTime_Building02", startTime_Building02.ToBinary().ToString());

        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.StartTimer(1);
        }
    }

    public void LevelUp_Building02()
    {
        bBuilding02 = false;
        PlayerPrefs2.SetBool("bBuilding02", bBuilding02);
        PlayerPrefs.SetString("startTime_Building02", "empty");

        // Building 02 finishes by calling World.UpgradeFoodInven and updating map index 1.
        Singleton<World>.Instance.UpgradeFoodInven();
        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.SetLevelUp(1);
        }
        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradeBuilding();
        }
    }
    public bool CheckEnableTimer_Building02()
    {
        System.TimeSpan diff1 = startTime_Building02.Subtract(System.DateTime.Now);
        double _sec = diff1.TotalSeconds;

        if (_sec <= 0)
        {
            return false;
        }

        return true;
    }

    public int GetPrice_Building02()
    {
        System.TimeSpan diff1 = startTime_Building02.Subtract(System.DateTime.Now);
        return GetPrice(diff1.TotalSeconds);
    }

    private void SetData_Building03()
    {
        bBuilding03 = PlayerPrefs2.GetBool("bBuilding03");
        if (bBuilding03)
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("startTime_Building03", "empty");
            if (_tempstartDate != "empty")
            {
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startTime_Building03 = System.DateTime.FromBinary(_tempStartDate);

                System.TimeSpan diff1 = startTime_Building03.Subtract(System.DateTime.Now); //returns a TimeSpan object   
                double _sec = diff1.TotalSeconds;

                if (_sec <= 0)
                {
                    LevelUp_Building03();
                }
            }
        }
    }

    /// <summary>
    /// Buildings 03, 04 and 06 multiply the level by 1.92 before the power. Level 1 gives 5 + 15 ×
    /// 1.92^2.55, about 84 seconds, compared with 20 seconds for the other buildings.
    /// </summary>
    public double GetTotalTime_Building03(int _level)
    {
        double _totalTime = 5f + 15f * Mathf.Pow(_level * 1.92f, 2.55f);
        return _totalTime;
    }

    public void StartBuilding03(int _level)
    {
        bBuilding03 = true;
        PlayerPrefs2.SetBool("bBuilding03", bBuilding03);
        double _totalTime = GetTotalTime_Building03(_level);
        startTime_Building03 = System.DateTime.Now.AddSeconds(_totalTime);
        PlayerPrefs.SetString("startTime_Building03", startTime_Building03.ToBinary().ToString());

        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.StartTimer(2);
        }
    }

    public void LevelUp_Building03()
    {
        bBuilding03 = false;
        PlayerPrefs2.SetBool("bBuilding03", bBuilding03);
        PlayerPrefs.SetString("startTime_Building03", "empty");

        // Building 03 finishes with World.UpgradeWell and map index 2.
        Singleton<World>.Instance.UpgradeWell();
        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.SetLevelUp(2);
        }
        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradeBuilding();
        }
    }

    public bool CheckEnableTimer_Building03()
    {
        System.TimeSpan diff1 = startTime_Building03.Subtract(System.DateTime.Now);
        double _sec = diff1.TotalSeconds;

        if (_sec <= 0)
        {
            return false;
        }

        return true;
    }

    public int GetPrice_Building03()
    {
        System.TimeSpan diff1 = startTime_Building03.Subtract(System.DateTime.Now);
        return GetPrice(diff1.TotalSeconds);
    }

    private void SetData_Building04()
    {
        bBuilding04 = PlayerPrefs2.GetBool("bBuilding04");
        if (bBuilding04)
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("startTime_Building04", "empty");
            if (_tempstartDate != "empty")
            {
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startTime_Building04 = System.DateTime.FromBinary(_tempStartDate);

                System.TimeSpan diff1 = startTime_Building04.Subtract(System.DateTime.Now); //returns a TimeSpan object   
                double _sec = diff1.TotalSeconds;

                if (_sec <= 0)
                {
                    LevelUp_Building04();
                }
            }
        }
    }

    public double GetTotalTime_Building04(int _level)
    {
        double _totalTime = 5f + 15f * Mathf.Pow(_level * 1.92f, 2.55f);
        return _totalTime;
    }

    public void StartBuilding04(int _level)
    {
        bBuilding04 = true;
        PlayerPrefs2.SetBool("bBuilding04", bBuilding04);
        double _totalTime = GetTotalTime_Building04(_level);
        startTime_Building04 = System.DateTime.Now.AddSeconds(_totalTime);
        PlayerPrefs.SetString("startTime_Building04", startTime_Building04.ToBinary().ToString());

        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.StartTimer(3);
        }
    }

    public void LevelUp_Building04()
    {
        bBuilding04 = false;
        PlayerPrefs2.SetBool("bBuilding04", bBuilding04);
        PlayerPrefs.SetString("startTime_Building04", "empty");

        // Building 04 finishes with World.UpgradeFarm and map index 3.
        Singleton<World>.Instance.UpgradeFarm();
        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.SetLevelUp(3);
        }
        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradeBuilding();
        }
    }

    public bool CheckEnableTimer_Building04()
    {
        System.TimeSpan diff1 = startTime_Building04.Subtract(System.DateTime.Now);
        double _sec = diff1.TotalSeconds;

        if (_sec <= 0)
        {
            return false;
        }

        return true;
    }

    public int GetPrice_Building04()
    {
        System.TimeSpan diff1 = startTime_Building04.Subtract(System.DateTime.Now);
        return GetPrice(diff1.TotalSeconds);
    }

    private void SetData_Building05()
    {
        bBuilding05 = PlayerPrefs2.GetBool("bBuilding05");
        if (bBuilding05)
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("startTime_Building05", "empty");
            if (_tempstartDate != "empty")
            {
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startTime_Building05 = System.DateTime.FromBinary(_tempStartDate);
                Debug.Log("startTime_Building05 " + startTime_Building05);
                System.TimeSpan diff1 = startTime_Building05.Subtract(System.DateTime.Now); //returns a TimeSpan object   
                Debug.Log("startTime_Building05 _difference " + diff1);
                double _sec = diff1.TotalSeconds;

                if (_sec <= 0)
                {
                    LevelUp_Building05();
                }
            }
        }
    }

    public double GetTotalTime_Building05(int _level)
    {
        double _totalTime = 5f + 15f * Mathf.Pow(_level, 2.55f);
        return _totalTime;
    }

    public void StartBuilding05(int _level)
    {
        Debug.Log("StartBuilding05 ");
        bBuilding05 = true;
        PlayerPrefs2.SetBool("bBuilding05", bBuilding05);
        Debug.Log("StartBuilding05 bBuilding05 " + bBuilding05);
        double _totalTime = GetTotalTime_Building05(_level);
        startTime_Building05 = System.DateTime.Now.AddSeconds(_totalTime);
        PlayerPrefs.SetString("startTime_Building05", startTime_Building05.ToBinary().ToString());
        Debug.Log("startTime_Building05  " + startTime_Building05);

        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.StartTimer(4);
        }
    }

    public void LevelUp_Building05()
    {
        Debug.Log("LevelUp_Building05 ");
        bBuilding05 = false;
        PlayerPrefs2.SetBool("bBuilding05", bBuilding05);
        PlayerPrefs.SetString("startTime_Building05", "empty");

        // Building 05 finishes with World.UpgradeDefenceWall and map index 4.
        Singleton<World>.Instance.UpgradeDefenceWall();
        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.SetLevelUp(4);
        }
        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradeBuilding();
        }
    }

    public bool CheckEnableTimer_Building05()
    {
        Debug.Log("CheckEnableTimer_Building05 ");
        System.TimeSpan diff1 = startTime_Building05.Subtract(System.DateTime.Now);
        double _sec = diff1.TotalSeconds;

        if (_sec <= 0)
        {
            return false;
        }

        return true;
    }

    public int GetPrice_Building05()
    {
        Debug.Log("GetPrice_Building05 ");
        System.TimeSpan diff1 = startTime_Building05.Subtract(System.DateTime.Now);
        return GetPrice(diff1.TotalSeconds);
    }

    private void SetData_Building06()
    {
        bBuilding06 = PlayerPrefs2.GetBool("bBuilding06");
        if (bBuilding06)
        {
            long _tempStartDate = 0;
            var _tempstartDate = PlayerPrefs.GetString("startTime_Building06", "empty");
            if (_tempstartDate != "empty")
            {
                _tempStartDate = Convert.ToInt64(_tempstartDate);
                startTime_Building06 = System.DateTime.FromBinary(_tempStartDate);

                System.TimeSpan diff1 = startTime_Building06.Subtract(System.DateTime.Now); //returns a TimeSpan object   
                double _sec = diff1.TotalSeconds;

                if (_sec <= 0)
                {
                    LevelUp_Building06();
                }
            }
        }
    }

    public double GetTotalTime_Building06(int _level)
    {
        double _totalTime = 5f + 15f * Mathf.Pow(_level * 1.92f, 2.55f);
        return _totalTime;
    }

    public void StartBuilding06(int _level)
    {
        bBuilding06 = true;
        PlayerPrefs2.SetBool("bBuilding06", bBuilding06);

        double _totalTime = GetTotalTime_Building06(_level);

        startTime_Building06 = System.DateTime.Now.AddSeconds(_totalTime);
        PlayerPrefs.SetString("startTime_Building06", startTime_Building06.ToBinary().ToString());

        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.StartTimer(5);
        }
    }

    public void LevelUp_Building06()
    {
        bBuilding06 = false;
        PlayerPrefs2.SetBool("bBuilding06", bBuilding06);
        PlayerPrefs.SetString("startTime_Building06", "empty");

        // Building 06 finishes with World.UpgradeFence and map index 5.
        Singleton<World>.Instance.UpgradeFence();
        if (CtrLobbyMapImage.Instance != null)
        {
            CtrLobbyMapImage.Instance.SetLevelUp(5);
        }
        if (MgrNewItems.Instance != null)
        {
            MgrNewItems.Instance.Check_UpgradeBuilding();
        }
    }

    public bool CheckEnableTimer_Building06()
    {
        System.TimeSpan diff1 = startTime_Building06.Subtract(System.DateTime.Now);
        double _sec = diff1.TotalSeconds;

        if (_sec <= 0)
        {
            return false;
        }

        return true;
    }

    public int GetPrice_Building06()
    {
        System.TimeSpan diff1 = startTime_Building06.Subtract(System.DateTime.Now);
        return GetPrice(diff1.TotalSeconds);
    }

    /// <summary>
    /// Prices the remaining seconds in three bands, each joined to the one before. Under 3 hours
    /// the price is 0.02 per second, so 3 hours cost 216. From 3 to 10 hours it is 216 plus 0.007
    /// for each second over 3 hours, which reaches 392 at 10 hours. Past 10 hours it is 392 plus
    /// 0.002 for each further second. The result is rounded toward zero by the int cast.
    /// </summary>
    public int GetPrice(double _leftTime)
    {
        int _price = 0;

        if (_leftTime < 3 * 60 * 60)
        {
            _price = (int)((float)_leftTime * (0.02f));
        }
        else if (_leftTime >= 3 * 60 * 60 && _leftTime < 10 * 60 * 60)
        {
            // 3 × 60 × 60 × 0.02 is the 216 reached at the end of the first band.
            _price = (int)((3 * 60 * 60) * (0.02f) + ((float)_leftTime - 3 * 60 * 60) * (0.007f));
        }
        else if (_leftTime >= 10 * 60 * 60)
        {
            // 392 is the value the middle band reaches at 10 hours (216 + 25200 × 0.007 = 392.4,
            // rounded down), so the price has no jump at that point.
            _price = (int)(392f + ((float)_leftTime - 10 * 60 * 60) * 0.002f);
        }

        // The minimum price is 10, which covers any remaining time under 500 seconds, including
        // zero and negative times.
        if (_price < 10)
            _price = 10;

        return _price;
    }

    /// <summary>
    /// Local strong-box state: whether it can be opened now, which reward it holds, the reward's
    /// display name and its four-digit code. InitSafeBox replaces these initial values once the
    /// group level is 5 or more.
    /// </summary>
    public bool bEnableSafeBox = false;
    public int safeBox_itemIndex;
    public string safeBox_itemName = "아이템명";
    public int safeBox_Passward = 1234;

    /// <summary>
    /// Server-side strong-box values. In the code shown, only bEnableSafeBox_Server is read, in
    /// CheckSafeBox.
    /// </summary>
    public bool bEnableSafeBox_Server = false;
    public int safeBox_Passward_Server = 1234;
    public int safeBox_itemCount;
    public string safeBox_itemCode = string.Empty;

    /// <summary>
    /// Below group level 5 the box is always closed. Otherwise the saved reward and code are
    /// loaded. On the first visit (bFirstSafeBox not set), the largest reward is placed and the box
    /// opens right away, with the window starting now. On later visits the box is open only during
    /// the hour after the saved UTC time. If that hour has passed, or no time is saved, a new code
    /// and time are drawn.
    /// </summary>
    public void InitSafeBox()
    {
        if (Singleton<World>.Instance.groupInfo.level < 5)
        {
            bEnableSafeBox = false;
        }
        else
        {
            bEnableSafeBox = false;
            safeBox_itemIndex = PlayerPrefs.GetInt("safeBox_itemIndex", 0);
            // -1 marks "no code saved yet". Generated codes are never negative, so this value
            // can't clash with a real code.
            safeBox_Passward = PlayerPrefs.GetInt("safeBox_Passward", -1);
            // Reward index 0 and 1 map to the two smaller rewards. Any other value, including a
            // corrupted one, falls through to the largest.
            if (safeBox_itemIndex == 0)
            {
                safeBox_itemName = I2.Loc.ScriptLocalization.Get("강화 총알 30발");
            }
            else if (safeBox_itemIndex == 1)
            {
                safeBox_itemName = I2.Loc.ScriptLocalization.Get("강화 총알 50발");
            }
            else
            {
                safeBox_itemName = I2.Loc.ScriptLocalization.Get("강화 총알 100발");
            }
            if (!PlayerPrefs2.GetBool("bFirstSafeBox"))
            {
                safeBox_itemIndex = 2;
                safeBox_itemName = I2.Loc.ScriptLocalization.Get("강화 총알 100발");
                PlayerPrefs.SetInt("safeBox_itemIndex", safeBox_itemIndex);
                if (safeBox_Passward == -1)
                {
                    // Random.Range with int arguments leaves out the upper bound, so the code is 0
                    // to 9999, which fits the four-digit "0000" format used in the alarm text.
                    safeBox_Passward = UnityEngine.Random.Range(0, 10000);
                    PlayerPrefs.SetInt("safeBox_Passward", safeBox_Passward);
                }
                // The open hour is counted from now, so the first box is open at once. This time
                // is not saved here.
                startTime_LocalPush = System.DateTime.UtcNow;
                bEnableSafeBox = true;
            }
            else
            {
                long _tempStartDate = 0;
                var _tempstartDate = PlayerPrefs.GetString("startTime_LocalPush", "empty");
                if (_tempstartDate != "empty")
                {
                    _tempStartDate = Convert.ToInt64(_tempstartDate);
                    startTime_LocalPush = System.DateTime.FromBinary(_tempStartDate);
                    // Negative means the opening time has passed. For example, a time of 15:00
                    // checked at 15:20 UTC gives -1200 seconds, which is inside the hour, so the
                    // box opens. At 16:30 it gives -5400, so a new code is drawn. A time still in
                    // the future leaves the box closed and keeps its code.
                    TimeSpan tempTimeSpan = startTime_LocalPush.Subtract(System.DateTime.UtcNow);
                    if (tempTimeSpan.TotalSeconds <= 0)
                    {
                        if (tempTimeSpan.TotalSeconds >= -(60 * 60))
                        {
                            bEnableSafeBox = true;
                        }
                        else
                        {
                            SetSafeBoxPassward();
                        }
                    }
                }
                else
                {
                    SetSafeBoxPassward();
                }
            }
            Debug.Log("safeBox_itemIndex " + safeBox_itemIndex);
            Debug.Log("safeBox_Passward " + safeBox_Passward);
            Debug.Log("startTime_LocalPush " + startTime_LocalPush);
        }


    }

    /// <summary>
    /// Draws the next box: the opening time, the code and the reward. It saves all of them and then
    /// schedules the alarm that shows the code.
    /// </summary>
    public void SetSafeBoxPassward()
    {
        int _hour = UnityEngine.Random.Range(0, 8);
        // Rounds the current UTC time down to the whole hour and adds one, so 14:37 becomes 15:00.
        // The box then opens at the next full hour.
        startTime_LocalPush = new System.DateTime(System.DateTime.UtcNow.Year, System.DateTime.UtcNow.Month, System.DateTime.UtcNow.Day, System.DateTime.UtcNow.Hour, 0, 0).AddHours(1);
        PlayerPrefs.SetString("startTime_LocalPush", startTime_LocalPush.ToBinary().ToString());
        safeBox_Passward = UnityEngine.Random.Range(0, 10000);
        // A roll of 0 to 999 picks the reward: below 850 (85%) gives index 0, 850 to 969 (12%)
        // gives index 1, and 970 or more (3%) gives index 2.
        int _per = UnityEngine.Random.Range(0, 1000);
        if (_per < 850)
        {
            safeBox_itemIndex = 0;
            safeBox_itemName = I2.Loc.ScriptLocalization.Get("강화 총알 30발");
        }
        else if (_per < 970)
        {
            safeBox_itemIndex = 1;
            safeBox_itemName = I2.Loc.ScriptLocalization.Get("강화 총알 50발");
        }
        else
        {
            safeBox_itemIndex = 2;
            safeBox_itemName = I2.Loc.ScriptLocalization.Get("강화 총알 100발");
        }
        PlayerPrefs.SetInt("safeBox_itemIndex", safeBox_itemIndex);
        PlayerPrefs.SetInt("safeBox_Passward", safeBox_Passward);
        Debug.Log("safeBox_itemIndex " + safeBox_itemIndex);
        Debug.Log("safeBox_Passward " + safeBox_Passward);
        Debug.Log("startTime_LocalPush " + startTime_LocalPush);
        // Called last, so the alarm carries the code and time just saved.
        SendLocalPush_SafeBox();
    }

    /// <summary>
    /// Each call checks whether a player asked for the code. SendLocalPush_SafeBox clears that
    /// request, so one request sends one alarm.
    /// </summary>
    void Update()
    {
        if (bShowLocalPushNow)
        {
            SendLocalPush_SafeBox();
        }
    }

    // The strong box's password as the device's alarm message: now when the player asks for it (bShowLocalPushNow), else when the box opens (startTime_LocalPush).
    void SendLocalPush_SafeBox()
    {
        TimeSpan delay = bShowLocalPushNow ? TimeSpan.Zero : startTime_LocalPush.Subtract(System.DateTime.UtcNow);
        bShowLocalPushNow = false;
        LocalNotification.SendNotification(delay, I2.Loc.ScriptLocalization.Get("금고"), I2.Loc.ScriptLocalization.Get("금고 비밀번호") + " " + safeBox_Passward.ToString("0000"));
    }

    /// <summary>
    /// Recomputes the open hour on each call. For example, 30 minutes after startTime_LocalPush it
    /// is open, and 61 minutes after it is closed. When the local box is closed, it can still
    /// return true for the server box, as long as bServerSafeBox has not been set; in that case
    /// bEnableSafeBox stays false.
    /// </summary>
    public bool CheckSafeBox()
    {
        System.TimeSpan diff1 = startTime_LocalPush.Subtract(System.DateTime.UtcNow);
        if (diff1.TotalSeconds <= 0 && diff1.TotalSeconds >= -(60 * 60))
        {
            bEnableSafeBox = true;
        }
        else
        {
            bEnableSafeBox = false;
        }
        if (!bEnableSafeBox)
        {
            // This path returns early, so the log lines below run only when the local box decides
            // the result.
            if (bEnableSafeBox_Server)
            {
                if (!PlayerPrefs2.GetBool("bServerSafeBox"))
                {
                    return true;
                }
            }
        }
        Debug.Log("CheckSafeBox hour " + startTime_LocalPush.Hour);
        Debug.Log("CheckSafeBox min " + startTime_LocalPush.Minute);
        Debug.Log("CheckSafeBox _difference " + diff1);
        Debug.Log("CheckSafeBox bEnableSafeBox " + bEnableSafeBox);
        return bEnableSafeBox;
    }

    /// <summary>
    /// Seconds left in the current open hour: 3600 plus the signed gap to startTime_LocalPush. Ten
    /// minutes after opening the gap is -600, so this returns 3000. Before opening the gap is
    /// positive, so the result is above 3600.
    /// </summary>
    public int GetLeftTime()
    {
        System.TimeSpan diff1 = startTime_LocalPush.Subtract(System.DateTime.UtcNow);
        return (60 * 60) + ((int)diff1.TotalSeconds);
    }

    /// <summary>
    /// UTC time at which the strong box opens, and the start of its one-hour open window. It also
    /// sets when the code alarm fires.
    /// </summary>
    public DateTime startTime_LocalPush;
    /// <summary>
    /// Set to request the code alarm now instead of at the opening time. SendLocalPush_SafeBox
    /// reads it to choose a zero delay and then clears it.
    /// </summary>
    public bool bShowLocalPushNow;
}
