/*
 * Shows a countdown on the special pack button until the deadline in
 * MgrTime.startDate_special_pack01, then hides the button. Start and InitData read the deadline,
 * show the remaining time as HH:MM:SS, and clear bComplete while time remains. Update then redraws
 * the countdown each frame while bComplete is false. When the deadline passes, any of the three
 * sets the persisted PlayerPrefs2 flag bSpecialPack01 and deactivates the object. Once that flag
 * is set, Start hides the button straight away on later runs.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public class CtrSpecialPackButton : MonoBehaviour
{
	public TextMeshProUGUI textProcessInfo;

	private string _hour;

	private string _min;

	private string _sec;

	private DateTime startTime;

	/// <summary>
	/// Starts true so Update does nothing until Start or InitData finds time left and clears it.
	/// </summary>
	public bool bComplete = true;

	private IEnumerator Start()
	{
		if (PlayerPrefs2.GetBool("bSpecialPack01"))
		{
			base.gameObject.SetActive(false);
			base.StopAllCoroutines();
		}
		this.bComplete = true;
		Debug.Log("CtrSpecialPackButton Start");
		this.textProcessInfo.gameObject.SetActive(false);
		this.textProcessInfo.text = "00:00:00";
		// The label stays hidden and reads zeros until this 1.5-second wait ends, when the
		// countdown is first read.
		yield return new WaitForSeconds(1.5f);
		if (!PlayerPrefs2.GetBool("bSpecialPack01"))
		{
			this.textProcessInfo.gameObject.SetActive(true);
			this.startTime = Singleton<MgrTime>.Instance.startDate_special_pack01;
			Debug.Log("CtrSpecialPackButton startTime " + this.startTime);
			TimeSpan timeSpan = this.startTime.Subtract(DateTime.Now);
			double totalSeconds = timeSpan.TotalSeconds;
			// Example: 3725 seconds left gives hour 1, remainder 125, minute 2 and second 5, shown
			// as "01:02:05". Hours are not wrapped at 24, so 90000 seconds shows "25:00:00".
			this._hour = Mathf.Floor((float)totalSeconds / 3600f).ToString("00");
			float f = (float)totalSeconds % 3600f;
			this._min = Mathf.Floor(f / 60f).ToString("00");
			this._sec = Mathf.Floor(f % 60f).ToString("00");
			this.textProcessInfo.text = string.Concat(new string[]
			{
				this._hour,
				":",
				this._min,
				":",
				this._sec
			});
			if (totalSeconds < 0.0)
			{
				this.bComplete = true;
				PlayerPrefs2.SetBool("bSpecialPack01", true);
				base.gameObject.SetActive(false);
			}
			else
			{
				this.bComplete = false;
			}
			Debug.Log("CtrSpecialPackButton _lefttime " + totalSeconds);
		}
	}

	/// <summary>
	/// Runs the same check and drawing as the delayed part of Start, without the wait, so callers
	/// can refresh the countdown on demand.
	/// </summary>
	public void InitData()
	{
		if (!PlayerPrefs2.GetBool("bSpecialPack01"))
		{
			this.textProcessInfo.gameObject.SetActive(true);
			this.startTime = Singleton<MgrTime>.Instance.startDate_special_pack01;
			Debug.Log("CtrSpecialPackButton startTime " + this.startTime);
			TimeSpan timeSpan = this.startTime.Subtract(DateTime.Now);
			double totalSeconds = timeSpan.TotalSeconds;
			this._hour = Mathf.Floor((float)totalSeconds / 3600f).ToString("00");
			float f = (float)totalSeconds % 3600f;
			this._min = Mathf.Floor(f / 60f).ToString("00");
			this._sec = Mathf.Floor(f % 60f).ToString("00");
			this.textProcessInfo.text = string.Concat(new string[]
			{
				this._hour,
				":",
				this._min,
				":",
				this._sec
			});
			if (totalSeconds < 0.0)
			{
				this.bComplete = true;
				PlayerPrefs2.SetBool("bSpecialPack01", true);
				base.gameObject.SetActive(false);
			}
			else
			{
				this.bComplete = false;
			}
			Debug.Log("CtrSpecialPackButton _lefttime " + totalSeconds);
		}
	}

	private void Update()
	{
		if (!this.bComplete)
		{
			// The remaining time is recomputed from the clock every frame rather than counted
			// down, so frame timing does not make it drift.
			TimeSpan TimeSpan = this.startTime.Subtract(DateTime.Now);
			double totalSeconds = TimeSpan.TotalSeconds;
			if (totalSeconds < 0.0)
			{
				this.bComplete = true;
				PlayerPrefs2.SetBool("bSpecialPack01", true);
				base.gameObject.SetActive(false);
				return;
			}
			this._hour = Mathf.Floor((float)totalSeconds / 3600f).ToString("00");
			float f = (float)totalSeconds % 3600f;
			this._min = Mathf.Floor(f / 60f).ToString("00");
			this._sec = Mathf.Floor(f % 60f).ToString("00");
			this.textProcessInfo.text = string.Concat(new string[]
			{
				this._hour,
				":",
				this._min,
				":",
				this._sec
			});
		}
	}

	public void ClickSpecialPack()
	{
		Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
		LobbyController.instance.ClickSpecialPack01();
	}
}
