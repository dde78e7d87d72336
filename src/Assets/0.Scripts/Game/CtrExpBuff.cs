/*
 * Shows a countdown badge for a timed experience buff whose multiplier comes from
 * MgrTime.effectExpBuff and whose end moment is kept in PlayerPrefs as a binary DateTime string.
 * SetData runs once from Start, picks the icon, reads the stored moment and decides whether the
 * badge stays visible. While bTimeCheck is set, Update recounts the remaining seconds every frame.
 * When time runs out, Update clears both the multiplier and the stored moment in PlayerPrefs and
 * hides the object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;

public class CtrExpBuff : MonoBehaviour
{
    public Image imgIcon;
    public Sprite[] spriteIcons;
    public TextMeshProUGUI textTime;

    /// <summary>
    /// Gate for Update: true only while a stored end moment lies in the future.
    /// </summary>
    public bool bTimeCheck;
    public double leftTime;

    string minutes;
    string seconds;

    public DateTime startTime_exp_buff;
    /// <summary>
    /// PlayerPrefs key for the stored moment; the literal "empty" marks that no buff is running.
    /// </summary>
    string strSaveTimeName = "startTime_exp_buff";

    void Start()
    {
        SetData();
    }

    public void SetData()
    {
        if (Singleton<MgrTime>.Instance.effectExpBuff == 0)
        {
            gameObject.SetActive(false);
            return;
        }

        int index = 0;
        // Maps multiplier 2, 3 or 5 to icon slots 0, 1 and 2.
        if (Singleton<MgrTime>.Instance.effectExpBuff == 2)
        {
            index = 0;
        }
        else if (Singleton<MgrTime>.Instance.effectExpBuff == 3)
        {
            index = 1;
        }
        else if (Singleton<MgrTime>.Instance.effectExpBuff == 5)
        {
            index = 2;
        }
        else
        {
            gameObject.SetActive(false);
        }

        imgIcon.sprite = spriteIcons[index];

        long temp = 0;

        string strValue = PlayerPrefs.GetString(strSaveTimeName, "empty");
        if (strValue != "empty")
        {
            temp = Convert.ToInt64(strValue);
            startTime_exp_buff = DateTime.FromBinary(temp);

            // Now is subtracted from the stored moment, so that moment is the buff's end, not its
            // start; a moment already past gives a negative leftTime.
            TimeSpan difference = startTime_exp_buff.Subtract(DateTime.Now);
            leftTime = difference.TotalSeconds;

            if (leftTime <= 0)
            {
                bTimeCheck = false;
            }
            else
            {
                bTimeCheck = true;
            }
        }
        else
        {
            bTimeCheck = false;
        }

        if (bTimeCheck == false)
        {
            PlayerPrefs.SetString(strSaveTimeName, "empty");
            gameObject.SetActive(false);
        }
        else
        {
            gameObject.SetActive(true);
        }

    }

    void Update()
    {
        if (bTimeCheck == true)
        {
            TimeSpan difference = startTime_exp_buff.Subtract(DateTime.Now);
            leftTime = difference.TotalSeconds;

            if (leftTime <= 0)
            {
                bTimeCheck = false;
                Singleton<MgrTime>.Instance.effectExpBuff = 0;

                PlayerPrefs.SetInt("effectExpBuff", Singleton<MgrTime>.Instance.effectExpBuff);
                PlayerPrefs.SetString("startTime_exp_buff", "empty");

                gameObject.SetActive(false);
            }
            else
            {
                // Example: leftTime 125.4 gives 125.4 / 60 = 2.09, floored to "02", and 125.4 % 60
                // = 5.4, floored to "05", so the text shows 02:05.
                minutes = Mathf.Floor((float)leftTime / 60).ToString("00");
                seconds = Mathf.Floor((float)leftTime % 60).ToString("00");

                textTime.text = minutes + ":" + seconds;
            }
        }
    }

}
