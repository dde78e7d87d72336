/*
 * Shows a countdown for the bullet buff tracked by MgrTime, and hides itself when the buff is off
 * or has run out. Each enable calls SetData, which checks MgrTime, copies the buff's time into
 * startTime and restarts a coroutine that schedules itself again. Each pass formats the time left,
 * picks the wait before the next pass, and on expiry tells MgrTime to end the buff.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;

public class CtrBulletBuff : MonoBehaviour
{
    public TextMeshProUGUI textTime;

    public bool bTimeCheck;
    DateTime startTime;
    double totalSec;
    double leftTime;
    float delayTime;

    string strSaveTimeName = "startTime_bullet_buff";
    string strValue01;
    string strValue02;

    GameObject myGameObject;
    private void Awake()
    {
        myGameObject = gameObject;
    }

    void OnEnable()
    {
        SetData();
    }

    public void SetData()
    {
        if (Singleton<MgrTime>.Instance.bBulletBuff == false)
        {
            myGameObject.SetActive(false);
            return;
        }
        
        
        bTimeCheck = Singleton<MgrTime>.Instance.CheckTime_BulletBuff();
        if (bTimeCheck == false)
        {
            myGameObject.SetActive(false);
            return;
        }
        else
        {
            myGameObject.SetActive(true);
        }

        startTime = Singleton<MgrTime>.Instance.startTime_bullet_buff;

        delayTime = 0.0f;
        // Stops the timer chain from an earlier call, so that calling SetData again does not leave
        // two chains updating the text.
        StopAllCoroutines();
        StartCoroutine(CoCheckTimer());
    }


    IEnumerator CoCheckTimer()
    {
        yield return new WaitForSeconds(delayTime);

        bool _bSkip = false;

        // startTime is used as the moment the buff ends, so the seconds left go negative once it
        // has passed.
        TimeSpan difference = startTime.Subtract(DateTime.Now);
        leftTime = difference.TotalSeconds;

        if (leftTime < 0)
        {
            myGameObject.SetActive(false);
            Singleton<MgrTime>.Instance.EndBulletBuff();
            _bSkip = true;

            delayTime = 0.0f;

            gameObject.SetActive(false);
        }
        else if (leftTime < 60)
        {
            // The refresh wait grows with the time left: 0.1s under a minute, 0.5s under an hour,
            // 30s under a day, and an hour otherwise.
            delayTime = 0.1f;
            strValue01 = leftTime.ToString("00");
            textTime.text = "00:" + strValue01;
        }
        else if (leftTime < 60 * 60)
        {
            delayTime = 0.5f;
            strValue01 = Mathf.Floor((float)leftTime / 60).ToString();
            textTime.text = strValue01 + "m";
            _bSkip = false;
        }
        else if (leftTime < 24 * 60 * 60)
        {
            delayTime = 30f;
            strValue01 = Mathf.Floor((float)leftTime / 3600).ToString();

            // For example, 5400 seconds gives 1 hour, then 5400 % 3600 = 1800 and 1800 / 60 = 30,
            // shown as "1h 30m".
            int iValue2 = (int)leftTime % 3600;
            iValue2 = iValue2 / 60;

            strValue02 = iValue2.ToString();
            textTime.text = strValue01 + "h " + strValue02 + "m";
            _bSkip = false;
        }
        else
        {
            delayTime = 3600f;
            strValue01 = Mathf.Floor((float)leftTime / 86400).ToString();

            // For example, 90000 seconds gives 1 day, then 90000 % 86400 = 3600 and 3600 / 3600 =
            // 1, shown as "1d 1h".
            int iValue2 = (int)leftTime % 86400;
            iValue2 = iValue2 / 3600;

            strValue02 = iValue2.ToString();
            textTime.text = strValue01 + "d " + strValue02 + "h";
            _bSkip = false;
        }

        if (!_bSkip)
        {
            // Each pass starts a new coroutine rather than looping, and the chain ends once expiry
            // sets _bSkip.
            StartCoroutine(CoCheckTimer());
        }        
    }
}
