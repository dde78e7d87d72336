/*
 * Shows one dispatch entry on its panel: the map name, difficulty stars, cards for the assigned
 * players, and either a countdown with an early-finish bullet price or the finished view. The
 * stored start string holds a serialized completion moment. SetData runs on every enable, creates
 * that moment on first activation and otherwise compares it with the clock. A half-second
 * coroutine that restarts itself refreshes the countdown and price, and switches the entry to
 * finish when time runs out, saving through MgrData.
 */
using UnityEngine;
using System.Collections;
using I2.Loc;
using TMPro;

public class PanelDispatch_Item_Search : MonoBehaviour {

    public PanelDispatch_Item ctrDisPatchItem;

    public TextMeshProUGUI textMapName;
    public TextMeshProUGUI textDispatchTime;

    public TextMeshProUGUI textCountPlayer;
    public TextMeshProUGUI textPriceFinish;

    public CtrPlayerCard[] playerCards;

    public GameObject[] objStars;

    public GameObject objProcess;
    public GameObject objFinish;

    public Popup_Dispatch_Finish popupFinish;
    public CtrDispatchResult ctrDispatchResult;

    /// <summary>
    /// Bullet cost to finish early. Only the CheckWaitTime tick updates it, so before the first
    /// tick it keeps its earlier value, and ClickFinishByBullet checks the player's bullets against
    /// that value.
    /// </summary>
    int priceFinish;

    /// <summary>
    /// Despite its name, this holds the moment the dispatch completes (now plus timeDispatch
    /// minutes), so subtracting now gives the remaining time.
    /// </summary>
    private System.DateTime startTime_DispatchItem;

    void OnEnable() {
        SetData();
    }

    public void SetData() {
        var map = Google2u.dispatch_map_table.Instance.Rows[ctrDisPatchItem.info.indexMap];
        textMapName.GetComponent<Localize>().SetTerm(map._map_name);

        // Both finish states show the finished view with no countdown. Any other state outside
        // active only updates the stars and player cards below.
        if (ctrDisPatchItem.info.state == DispatchItemState.finish || ctrDisPatchItem.info.state == DispatchItemState.finishByBullet) {
            objFinish.SetActive(true);
            objProcess.SetActive(false);
        } else if (ctrDisPatchItem.info.state == DispatchItemState.active) {
            long _temp = 0;

            var checkingTime = ctrDisPatchItem.info.strStartTime;

            // The literal "empty" marks an entry with no stored completion moment. It is written
            // back after finishing so a later activation can tell the two cases apart.
            if (checkingTime != "empty") {
                // The string is a DateTime.ToBinary value saved by the branch below, so
                // Convert.ToInt64 and FromBinary restore the same moment.
                _temp = System.Convert.ToInt64(checkingTime);
                startTime_DispatchItem = System.DateTime.FromBinary(_temp);

                System.TimeSpan _difference = startTime_DispatchItem.Subtract(System.DateTime.Now);

                // The dispatch finished while the panel was hidden, so the state is changed and
                // saved right away without starting the tick.
                if (_difference.TotalSeconds <= 0) {
                    ctrDisPatchItem.info.state = DispatchItemState.finish;
                    objFinish.SetActive(true);
                    objProcess.SetActive(false);
                    MgrData.Instance.SaveData_Dispatch();
                } else {
                    objFinish.SetActive(false);
                    objProcess.SetActive(true);

                    textDispatchTime.text = _difference.Hours.ToString("00") + ":" + _difference.Minutes.ToString("00") + ":" + _difference.Seconds.ToString("00");

                    // Stops any tick still running so two ticks never refresh the same labels.
                    StopAllCoroutines();
                    StartCoroutine(CheckWaitTime());
                }
            } else {
                // On first activation the completion moment is set, stored and saved before the
                // countdown starts, so a later enable resumes the same deadline. For example,
                // timeDispatch 90 gives a first label of about 01:30:00.
                startTime_DispatchItem = System.DateTime.Now.AddMinutes(ctrDisPatchItem.info.timeDispatch);
                ctrDisPatchItem.info.strStartTime = startTime_DispatchItem.ToBinary().ToString();
                MgrData.Instance.SaveData_Dispatch();

                System.TimeSpan _difference = startTime_DispatchItem.Subtract(System.DateTime.Now);

                textDispatchTime.text = _difference.Hours.ToString("00") + ":" + _difference.Minutes.ToString("00") + ":" + _difference.Seconds.ToString("00");

                StopAllCoroutines();
                StartCoroutine(CheckWaitTime());
            }
        }

        // Lights the first levelDifficulty stars. For example, 3 turns on stars 0 to 2 and hides
        // the rest.
        for (int i = 0; i < objStars.Length; i++) {
            if (i < ctrDisPatchItem.info.levelDifficulty) {
                objStars[i].SetActive(true);
            } else {
                objStars[i].SetActive(false);
            }
        }

        int _count = ctrDisPatchItem.info.listPlayer.Count;

        // When more than five players are assigned, the label shows how many are beyond five. For
        // example, 8 players sets "count" to 3.
        if (_count > 5) {

            textCountPlayer.gameObject.SetActive(true);
            textCountPlayer.GetComponent<LocalizationParamsManager>().SetParameterValue("count", (_count - 5).ToString(), true);
        } else {
            textCountPlayer.gameObject.SetActive(false);
        }

        // Fills card slots in list order. A slot is hidden when it has no player or when the
        // unique ID no longer resolves to player info.
        for (int i = 0; i < playerCards.Length; i++) {
            if (i < ctrDisPatchItem.info.listPlayer.Count) {
                int _uniquedID = ctrDisPatchItem.info.listPlayer[i];
                var playInfo = World.Instance.GetPlayerInfoByUniqueID(_uniquedID);
                if (playInfo != null) {
                    playerCards[i].gameObject.SetActive(true);
                    playerCards[i].SetPlayerData(playInfo);

                } else {
                    playerCards[i].gameObject.SetActive(false);
                }

            } else {
                playerCards[i].gameObject.SetActive(false);
            }
        }
    }

    public void ClickCancel() {
        SoundManager.Instance.PlayEffect("common_btn_in");

        ctrDisPatchItem.DispatchCanel();
    }

    /// <summary>
    /// Each run waits 0.5 s, then either finishes the entry or refreshes the labels and starts a
    /// new run. The chain continues until time is up or StopAllCoroutines is called.
    /// </summary>
    IEnumerator CheckWaitTime() {
        yield return new WaitForSeconds(0.5f);

        System.TimeSpan _difference = startTime_DispatchItem.Subtract(System.DateTime.Now);

        if (_difference.TotalSeconds <= 0) {
            // Resets the sentinel before saving so a later SetData does not read a finished
            // deadline.
            ctrDisPatchItem.info.strStartTime = "empty";
            ctrDisPatchItem.info.state = DispatchItemState.finish;

            objFinish.SetActive(true);
            objProcess.SetActive(false);
            MgrData.Instance.SaveData_Dispatch();
        } else {
            // The price follows the remaining seconds, so it is recomputed on every tick.
            priceFinish = MgrTime.Instance.GetPrice(_difference.TotalSeconds);
            textPriceFinish.text = priceFinish.ToString();
            textDispatchTime.text = _difference.Hours.ToString("00") + ":" + _difference.Minutes.ToString("00") + ":" + _difference.Seconds.ToString("00");
            StartCoroutine(CheckWaitTime());
        }
    }

    /// <summary>
    /// Computes the price from the current remaining time instead of the cached tick value.
    /// </summary>
    public int GetPriceFinish() {
        int _value;
        System.TimeSpan _difference = startTime_DispatchItem.Subtract(System.DateTime.Now);
        _value = MgrTime.Instance.GetPrice(_difference.TotalSeconds);

        return _value;
    }

    public void SetFinishByBullet() {

        Debug.Log("SetFinishByBullet");

        // Stops the countdown first so a pending tick cannot later overwrite the finishByBullet
        // state with finish.
        StopAllCoroutines();

        ctrDisPatchItem.info.strStartTime = "empty";
        objFinish.SetActive(true);
        objProcess.SetActive(false);


        // The state is written through the MgrData list entry at indexItem, and that entry is what
        // SaveData_Dispatch then persists.
        MgrData.Instance.listDispatchItem[ctrDisPatchItem.info.indexItem].state = DispatchItemState.finishByBullet;
        Debug.Log("MgrData.Instance.listDispatchItem[ctrDisPatchItem.info.indexItem].state " + MgrData.Instance.listDispatchItem[ctrDisPatchItem.info.indexItem].state);
        Debug.Log("ctrDisPatchItem.info.state " + ctrDisPatchItem.info.state);
        MgrData.Instance.SaveData_Dispatch();
        Debug.Log("ctrDisPatchItem.info.state " + ctrDisPatchItem.info.state);

        // Re-sorts the dispatch list after the state change and before the result panel opens.
        ctrDisPatchItem.ctrDisPatch.SortedListItem();
        Debug.Log("ctrDisPatchItem.info.state " + ctrDisPatchItem.info.state);

        ctrDispatchResult.gameObject.SetActive(true);
        ctrDispatchResult.SetData(this, false);

        Debug.Log("ctrDisPatchItem.info.state " + ctrDisPatchItem.info.state);
    }

    public void ClickFinishByBullet() {
        // The popup opens only when the player's bullets cover the last price the tick computed.
        // Otherwise a warning toast is shown.
        if (World.Instance.countBullet >= priceFinish) {
            SoundManager.Instance.PlayEffect("common_btn_in");

            popupFinish.gameObject.SetActive(true);
            popupFinish.SetData(this);
        } else {
            SoundManager.Instance.PlayEffect("common_sfx_tooltip_warning");
            GameManager.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));
        }
    }

    public void ClickDispatchResult() {
        SoundManager.Instance.PlayEffect("common_btn_in");

        ctrDispatchResult.gameObject.SetActive(true);

        // The second argument is false only for entries finished with bullets, matching what
        // SetFinishByBullet passes.
        if (ctrDisPatchItem.info.state == DispatchItemState.finishByBullet) {
            ctrDispatchResult.SetData(this, false);

        } else {
            ctrDispatchResult.SetData(this, true);
        }
    }
}
