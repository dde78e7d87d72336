/*
 * Runs a game timer in Update. While running and not paused it counts timeLeft down and totalTime
 * up, and at zero it clamps to 0, stops and calls CtrGame.GameTimeOut once.
 */
using UnityEngine;

public class CountDown : MonoBehaviour
{
	public float timeLeft;
	float totalTime;
	bool bRun;
	bool bPause;

	void Update()
	{
		if (!bRun || bPause)
			return;

		timeLeft -= Time.deltaTime;
		totalTime += Time.deltaTime;
		if (timeLeft <= 0f)
		{
			timeLeft = 0f;
			bRun = false;
			CtrGame.Instance.GameTimeOut();
		}
	}

	public void StartTime(float _time)
	{
		timeLeft = _time;
		totalTime = 0f;
		bRun = true;
		bPause = false;
	}

	public void PauseTimer()
	{
		bPause = true;
	}

	public void ResumeTimer()
	{
		bPause = false;
	}

	public void StopTimer()
	{
		bRun = false;
	}

	public void AddTime(float _time)
	{
		timeLeft += _time;
		bRun = true;
	}

	public float GetTotalTime()
	{
		return totalTime;
	}
}
