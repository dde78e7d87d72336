/*
 * Shows the countdown for one building's upgrade, with the building chosen by the type field. All
 * timing state comes from the MgrTime singleton: whether an upgrade is running, whether its timer
 * is still active, its stored time and the total duration for the building's current World level.
 * SetData runs on enable and can also be called from outside. It goes to one of six parallel
 * methods, which hide the timer, finish the upgrade through MgrTime's LevelUp, or copy the times
 * into fields and restart CoCheckTimer. That coroutine reschedules itself, ticking more often as
 * the end approaches, and triggers the level-up when time runs out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;


public class LobbyBuilding_TimeInfo : MonoBehaviour
{
    /// <summary>
    /// The values 0 to 5 each select one SetData_BuildingNN method and one LevelUp call. none
    /// matches no branch, so SetData and LevelUp_Building do nothing for it.
    /// </summary>
    public enum BuildingType
    {
        water_inven = 0,
        food_inven,
        well,
        farm,
        defence_wall,
        fence,
        none
    }
    public BuildingType type;
    public GameObject objTimer;
    public Slider sliderTimer;
    public TextMeshProUGUI textTime;


    /// <summary>
    /// Treated as the moment the upgrade ends, because CoCheckTimer computes the remaining time as
    /// startTime minus now.
    /// </summary>
    DateTime startTime;
    /// <summary>
    /// Full upgrade length in seconds; the slider divides by it to get the fraction that has
    /// elapsed.
    /// </summary>
    double totalSec;
    double leftTime;
    /// <summary>
    /// Wait before the next CoCheckTimer tick. Each tick sets it for the tick that follows, and
    /// SetData resets it to 0 so the first tick runs without an extra wait.
    /// </summary>
    float delayTime;
    string strValue01;
    string strValue02;

    /// <summary>
    /// Recomputes every time the object becomes active, because deactivating the GameObject stops
    /// its coroutines and leaves the display stale.
    /// </summary>
    private void OnEnable()
    {
        SetData();
    }
    public void SetData()
    {
        if (type == BuildingType.water_inven)
        {
            SetData_Building01();
        }
        else if (type == BuildingType.food_inven)
        {
            SetData_Building02();
        }
        else if (type == BuildingType.well)
        {
            SetData_Building03();
        }
        else if (type == BuildingType.farm)
        {
            SetData_Building04();
        }
        else if (type == BuildingType.defence_wall)
        {
            SetData_Building05();
        }
        else if (type == BuildingType.fence)
        {
            SetData_Building06();
        }
    }

    /// <summary>
    /// There are three outcomes. With no upgrade running, the timer is hidden and any tick chain is
    /// stopped. With a run whose timer has already ended, the building levels up at once. Otherwise
    /// the countdown starts.
    /// </summary>
    public void SetData_Building01()
    {
        //  물탱크
        if (Singleton<MgrTime>.Instance.bBuilding01 == false)
        {
            StopAllCoroutines();
            objTimer.SetActive(false);
            return;
        }

        // Covers an upgrade that ended while this view was inactive, so it finishes without
        // waiting for a tick.
        if (Singleton<MgrTime>.Instance.CheckEnableTimer_Building01() == false)
        {
            objTimer.SetActive(false);
            Singleton<MgrTime>.Instance.LevelUp_Building01();
        }
        else
        {
            objTimer.SetActive(true);

            startTime = Singleton<MgrTime>.Instance.startTime_Building01;
            // The duration depends on the water tank's current level, so it is read again on each
            // SetData call.
            totalSec = Singleton<MgrTime>.Instance.GetTotalTime_Building01(Singleton<World>.Instance.levelWaterInven);
            delayTime = 0;

            // Stops any earlier chain first; without this, repeated SetData calls would stack
            // several ticking loops on one label.
            StopAllCoroutines();
            StartCoroutine(CoCheckTimer());
        }
    }

    /// <summary>
    /// Same three-way logic as SetData_Building01, using MgrTime's Building02 members and the food
    /// storage level.
    /// </summary>
    public void SetData_Building02()
    {
        //  식량 창고
        if (Singleton<MgrTime>.Instance.bBuilding02 == false)
        {
            StopAllCoroutines();
            objTimer.SetActive(false);
            return;
        }

        if (Singleton<MgrTime>.Instance.CheckEnableTimer_Building02() == false)
        {
            objTimer.SetActive(false);
            Singleton<MgrTime>.Instance.LevelUp_Building02();
        }
        else
        {
            objTimer.SetActive(true);

            startTime = Singleton<MgrTime>.Instance.startTime_Building02;
            totalSec = Singleton<MgrTime>.Instance.GetTotalTime_Building02(Singleton<World>.Instance.levelFoodInven);
            delayTime = 0;
            StopAllCoroutines();
            StartCoroutine(CoCheckTimer());
        }
    }

    /// <summary>
    /// Same three-way logic, using the Building03 members and the well level.
    /// </summary>
    public void SetData_Building03()
    {
        //  우물
        if (Singleton<MgrTime>.Instance.bBuilding03 == false)
        {
            StopAllCoroutines();
            objTimer.SetActive(false);
            return;
        }

        if (Singleton<MgrTime>.Instance.CheckEnableTimer_Building03() == false)
        {
            objTimer.SetActive(false);
            Singleton<MgrTime>.Instance.LevelUp_Building03();
        }
        else
        {
            objTimer.SetActive(true);

            startTime = Singleton<MgrTime>.Instance.startTime_Building03;
            totalSec = Singleton<MgrTime>.Instance.GetTotalTime_Building03(Singleton<World>.Instance.levelWell);
            delayTime = 0;
            StopAllCoroutines();
            StartCoroutine(CoCheckTimer());
        }
    }

    /// <summary>
    /// Same three-way logic, using the Building04 members and the farm level.
    /// </summary>
    public void SetData_Building04()
    {
        //  농장
        if (Singleton<MgrTime>.Instance.bBuilding04 == false)
        {
            StopAllCoroutines();
            objTimer.SetActive(false);
            return;
        }

        if (Singleton<MgrTime>.Instance.CheckEnableTimer_Building04() == false)
        {
            objTimer.SetActive(false);
            Singleton<MgrTime>.Instance.LevelUp_Building04();
        }
        else
        {
            objTimer.SetActive(true);

            startTime = Singleton<MgrTime>.Instance.startTime_Building04;
            totalSec = Singleton<MgrTime>.Instance.GetTotalTime_Building04(Singleton<World>.Instance.levelFarm);
            delayTime = 0;
            StopAllCoroutines();
            StartCoroutine(CoCheckTimer());
        }
    }

    /// <summary>
    /// Same three-way logic, using the Building05 members and the defence wall level, with the
    /// loaded times also logged.
    /// </summary>
    public void SetData_Building05()
    {
        //  방어벽
        if (Singleton<MgrTime>.Instance.bBuilding05 == false)
        {
            StopAllCoroutines();
            objTimer.SetActive(false);
            return;
        }

        if (Singleton<MgrTime>.Instance.CheckEnableTimer_Building05() == false)
        {
            objTimer.SetActive(false);
            Singleton<MgrTime>.Instance.LevelUp_Building05();
        }
        else
        {
            objTimer.SetActive(true);

            startTime = Singleton<MgrTime>.Instance.startTime_Building05;
            totalSec = Singleton<MgrTime>.Instance.GetTotalTime_Building05(Singleton<World>.Instance.levelDefenceWall);
            Debug.Log("startTime " + startTime);
            Debug.Log("totalSec " + totalSec);
            delayTime = 0;
            StopAllCoroutines();
            StartCoroutine(CoCheckTimer());
        }
    }

    /// <summary>
    /// Same three-way logic, using the Building06 members and the fence level.
    /// </summary>
    public void SetData_Building06()
    {
        //  철조망
        if (Singleton<MgrTime>.Instance.bBuilding06 == false)
        {
            StopAllCoroutines();
            objTimer.SetActive(false);
            return;
        }

        if (Singleton<MgrTime>.Instance.CheckEnableTimer_Building06() == false)
        {
            objTimer.SetActive(false);
            Singleton<MgrTime>.Instance.LevelUp_Building06();
        }
        else
        {
            objTimer.SetActive(true);

            startTime = Singleton<MgrTime>.Instance.startTime_Building06;
            totalSec = Singleton<MgrTime>.Instance.GetTotalTime_Building06(Singleton<World>.Instance.levelFence);
            delayTime = 0;
            StopAllCoroutines();
            StartCoroutine(CoCheckTimer());
        }
    }

    /// <summary>
    /// Called by CoCheckTimer when the countdown reaches zero, so the level-up follows the
    /// configured type without repeating the per-building branching.
    /// </summary>
    void LevelUp_Building()
    {
        if (type == BuildingType.water_inven)
        {
            Singleton<MgrTime>.Instance.LevelUp_Building01();
        }
        else if (type == BuildingType.food_inven)
        {
            Singleton<MgrTime>.Instance.LevelUp_Building02();
        }
        else if (type == BuildingType.well)
        {
            Singleton<MgrTime>.Instance.LevelUp_Building03();
        }
        else if (type == BuildingType.farm)
        {
            Singleton<MgrTime>.Instance.LevelUp_Building04();
        }
        else if (type == BuildingType.defence_wall)
        {
            Singleton<MgrTime>.Instance.LevelUp_Building05();
        }
        else if (type == BuildingType.fence)
        {
            Singleton<MgrTime>.Instance.LevelUp_Building06();
        }
    }

    /// <summary>
    /// Runs one tick. It waits the delay chosen by the previous tick, updates the slider and the
    /// label, and then starts a fresh copy of itself rather than looping, so StopAllCoroutines in
    /// SetData ends the chain.
    /// </summary>
    IEnumerator CoCheckTimer()
    {
        yield return new WaitForSeconds(delayTime);

        bool _bSkip = false;
        // For example, a stored time of 10:05:00 with the clock at 10:00:00 gives 300 seconds
        // left.
        TimeSpan _difference = startTime.Subtract(DateTime.Now);
        leftTime = _difference.TotalSeconds;

        float _delay = 1f;

        // Once time runs out, the building levels up and no further tick is scheduled.
        if (leftTime < 0)
        {
            objTimer.SetActive(false);
            LevelUp_Building();
            _bSkip = true;
            delayTime = 0;
        }
        else
        {
            // This is the elapsed fraction. With totalSec 600 and leftTime 150, the slider shows
            // 0.75.
            sliderTimer.value = 1f - (float)(leftTime / totalSec);

            // 1 min
            if (leftTime < 60)
            {
                delayTime = 0.1f;
                strValue01 = leftTime.ToString("00");

                textTime.text = string.Format("{0}s", strValue01);
            }

            // 1 hour
            else if (leftTime < 3600)
            {
                delayTime = 0.5f;
                strValue01 = Mathf.Floor((float)leftTime / 60).ToString("00");
                strValue02 = Mathf.Floor((float)leftTime % 60).ToString("00");

                textTime.text = string.Format("{0}m {1}s", strValue01, strValue02);
            }

            // 1day
            else if (leftTime < 86400)
            {
                delayTime = 30;
                strValue01 = Mathf.Floor((float)leftTime / 3600).ToString("00");
                int _tempTime = (int)leftTime % 3600;
                _tempTime /= 60;
                strValue02 = _tempTime.ToString("00");

                textTime.text = string.Format("{0}h {1}m", strValue01, strValue02);
            }
            else
            {
                delayTime = 3600;
                strValue01 = Mathf.Floor((float)leftTime / 86400).ToString("00");
                int _tempTime = (int)leftTime % 86400;
                _tempTime /= 3600;
                strValue02 = _tempTime.ToString("00");

                textTime.text = string.Format("{0}d {1}h", strValue01, strValue02);

                _bSkip = true;
            }
        }

        if (_bSkip == false)
            StartCoroutine(CoCheckTimer());
    }
}
