/*
 * Shows a countdown to the next dispatch map, kept across sessions in PlayerPrefs under
 * startTime_Dispatch as a binary DateTime string, where "empty" means no countdown is stored.
 * SetWaitTime runs on each enable, and Update ticks the text every frame while bWaitTime is set.
 */
using UnityEngine;
using I2.Loc;
using TMPro;

public class PanelDispatch_Item_Wait : MonoBehaviour {

    public PanelDispatch_Item ctrDisPatchItem;

    public TextMeshProUGUI textWaitTime;

    private System.DateTime startTime_Dispatch;
    private bool bWaitTime;

    void OnEnable() {
        SetWaitTime();
    }

    public void SetWaitTime() {

        bWaitTime = false;

        long _temp = 0;

        string checkingTime = PlayerPrefs.GetString("startTime_Dispatch", "empty");

        if (checkingTime != "empty") {
            _temp = System.Convert.ToInt64(checkingTime);
            startTime_Dispatch = System.DateTime.FromBinary(_temp);

            System.TimeSpan _difference = startTime_Dispatch.Subtract(System.DateTime.Now);

            // An expired deadline clears the key and asks ctrDisPatchItem for a new map; the next
            // enable then starts a fresh three-hour wait.
            if (_difference.TotalSeconds < 0) {
                textWaitTime.text = "00:00:00";

                bWaitTime = false;
                PlayerPrefs.SetString("startTime_Dispatch", "empty");

                ctrDisPatchItem.CreateDispacthMap();
                
            } else {
                // Only hours, minutes and seconds are shown; a day or more would be dropped from
                // the text.
                textWaitTime.text = _difference.Hours.ToString("00") + ":" + _difference.Minutes.ToString("00") + ":" + _difference.Seconds.ToString("00");
                bWaitTime = true;
            }
        } else {
            // With no stored deadline, a three-hour one is saved; the text shows zeros until
            // Update's first tick.
            textWaitTime.text = "00:00:00";
            startTime_Dispatch = System.DateTime.Now.AddHours(3);
            PlayerPrefs.SetString("startTime_Dispatch", startTime_Dispatch.ToBinary().ToString());
            bWaitTime = true;
        }
    }

    void Update() {
        if (bWaitTime) {
            System.TimeSpan _difference = startTime_Dispatch.Subtract(System.DateTime.Now);

            // Expiry here only stops the ticking; the key is cleared and the map created on the
            // next SetWaitTime.
            if (_difference.TotalSeconds < 0) {
                textWaitTime.text = "00:00:00";
                bWaitTime = false;
            } else {
                textWaitTime.text =  _difference.Hours.ToString("00") + ":" + _difference.Minutes.ToString("00") + ":" + _difference.Seconds.ToString("00");
                bWaitTime = true;
            }

        }
    }
}
