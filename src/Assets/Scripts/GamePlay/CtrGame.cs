/*
 * Runs the flow of one battle scene: sound setup, pause and resume from Escape or app refocus, the
 * clear, fail and timeout endings, and the return to a lobby. Other scripts reach it through the
 * static Instance. It also switches the button groups between normal and special bullet modes.
 * Endings write results into the World singleton, fade imgFadeInOut to opaque, and load the next
 * scene in the fade's completion callback, so the scene changes only after the fade.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CtrGame : MonoBehaviour
{
    /// <summary>
    /// Start sets this when World's battle type is arcade. It picks the lobby scene, takes the
    /// arcade fail path, and makes EnableGamePlay skip the UI.
    /// </summary>
    public bool bArcadeMode = false;
    public Image imgFadeInOut;
    public GameObject objPanel;
	public CountDown timer;
	public GameObject[] objNormalUI;
	public GameObject[] objSpecialUI;

	/// <summary>
	/// True while the normal bullet buttons are shown. ClickChangeUI flips it and copies its
	/// inverse into the player's special bullet flag.
	/// </summary>
	[System.NonSerialized]
	public bool bNormalMode = true;
	public GameObject objButtonRelaod;

	[System.NonSerialized]
	public bool bBulletTime;
	bool bBomb;

	public GameObject objPause;
	PanelPause panelPause;
	[System.NonSerialized]
	public static CtrGame Instance;

	/// <summary>
	/// Debounce flag: while it is true, Escape is ignored. ClickButtonCo keeps it set for 0.5 real
	/// seconds.
	/// </summary>
	public bool bClickButton = false;

	public GameObject popupVictory;
	public GameObject popupVictoryStage;
	public ChangeBullet _ChangeBullet;
	void Awake()
	{
		// Assigned in Awake so that other scripts' Start methods can already reach it.
		Instance = this;
		Input.multiTouchEnabled = true;
	}

	void Start()
	{
		if (Singleton<World>.Instance.isSOUNDmute)
		{
			AudioListener.volume = 0;
		}
		else
		{
			AudioListener.volume = 1.0f;
		}

		panelPause = objPause.GetComponent<PanelPause>();

		if (Singleton<World>.Instance.battleType == BattleMode_Type.ArcadeMode)
		{
			Singleton<SoundManager>.Instance.PlayBGM(SoundList.PlayerBgmPlay());

			bArcadeMode = true;

			// The arcade guide popup appears only while the best arcade score is below 15.
			if (Singleton<World>.Instance.groupInfo.arcadeBestScore < 15)
			{
				GameObject objPopup = Instantiate(Resources.Load("Panels/Popup_warning_guide_arcade")) as GameObject;
				objPopup.transform.SetParent(objPanel.transform, false);
				objPopup.transform.localPosition = Vector3.zero;
				objPopup.transform.localScale = Vector3.one;
			}
		}
		else
		{
			Singleton<SoundManager>.Instance.PlayBGM(SoundList.PlayerBgmPlay());
		}
		

	}

	void Update()
	{
        // GetKey is true on every frame the key is held, so without the 0.5 second debounce, pause
        // and resume would flip each frame.
        if (bClickButton == false && Input.GetKey(KeyCode.Escape))            
        {
            StartCoroutine(ClickButtonCo());
            if (objPause.activeSelf == false)
			{
                Debug.Log("ClickPause");
				ClickPause();
			}
			else
			{
                Debug.Log("ClickResume");
				panelPause.ClickResume();
			}

		}
	}

    IEnumerator ClickButtonCo()
    {      
        bClickButton = true;
        // A realtime wait is needed because pausing sets timeScale to 0, which would stall a
        // scaled wait and leave Escape locked.
        yield return new WaitForSecondsRealtime(0.5f);
        bClickButton = false;
    }

	// Handle this when the user switches tasks
	void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus)
		{
		}
		else
		{
			// Focus Out -> Focus In
			// 게임이 진행중일 때만...
			if (Time.timeScale != 0)
				ClickPause();
		}
	}

	public void EnableGamePlay()
	{
		if (bArcadeMode == false)
		{
			ShowUI();
		}
	}

	public void GameClear()
	{
		StartCoroutine(GameClearCo());
	}

    IEnumerator GameClearCo()
    {
		// Clears outside arcade mode advance the survival day before the one second wait.
		if (Singleton<World>.Instance.battleType != BattleMode_Type.ArcadeMode)
		{
			Singleton<World>.Instance.IncreaseSurvialDay();
		}

        yield return new WaitForSeconds(1.0f);

		// Search mode shows its victory popup for 2 seconds and stage mode for 3. Other modes go
		// straight to the fade.
		if (Singleton<World>.Instance.battleType == BattleMode_Type.SearchMode)
		{
			popupVictory.SetActive(true);
			yield return new WaitForSeconds(2.0f);
		}
		else if (Singleton<World>.Instance.battleType == BattleMode_Type.StageMode)
		{
			popupVictoryStage.SetActive(true);
			yield return new WaitForSeconds(3.0f);
		}

		// fade out
		imgFadeInOut.gameObject.SetActive(true);
		// The result scene loads only when this fade completes, so CancelGameClear can still stop
		// it by killing the tween.
		imgFadeInOut.DOFade(1, 0.5f).OnComplete(() =>
			{
				Singleton<World>.Instance.bSearchVictory = true;
				Singleton<World>.Instance.LoadScene("Result Search", false);
			});
    }

	void HighScoreCheck(bool _result)
	{
		if (_result)
		{
			Debug.Log("score submission successful");
		}
		else
		{
			Debug.Log("score submission failed");
		}
	}

	/// <summary>
	/// Outside arcade mode this undoes a pending clear: it hides the popup, kills the fade so its
	/// scene load never runs, and stops the clear coroutine.
	/// </summary>
	public void CancelGameClear()
	{
        if (bArcadeMode == false)
        {
            Singleton<World>.Instance.bSearchVictory = false;
            popupVictory.SetActive(false);
            imgFadeInOut.DOKill(false);
            StopAllCoroutines();
        }
	}
	public void GameFail()
	{
		// Early days with stateReborn 0 pass the failure to the replay action instead of ending
		// the run. For example, countDay 5 replays and countDay 8 goes on.
		if(Singleton<World>.Instance.countDay < 8 && Singleton<MgrTutorial>.Instance.stateReborn == 0 && Play_ResourceDataLink.Instance != null)
		{
			Play_ResourceDataLink.Instance.Action_Replay();
			return;
		}

        Singleton<World>.Instance.SetKillEnermy(MgrEnermy.Instance.countEnermyKill);
		if (bArcadeMode)
		{
			int iScore = CtrPlayer.Instance.ctrPlayerAttack.scoreArcade;
			// A new best arcade score is saved locally and, when login has succeeded, reported to
			// the leaderboard. HighScoreCheck only logs the outcome.
			if (Singleton<World>.Instance.groupInfo.arcadeBestScore < iScore)
			{
				Singleton<World>.Instance.groupInfo.arcadeBestScore = iScore;
				if (Singleton<MgrNetwork>.Instance.loginSuccessful)
				{
					Social.ReportScore(Singleton<World>.Instance.groupInfo.arcadeBestScore, "YOUR_LEADERBOARD_ID", HighScoreCheck);
				}
				
			}

			Singleton<World>.Instance.arcadeInfo.countPlay++;
			Singleton<MgrNetwork>.Instance.SendData_ArcadePlayRecord(iScore, Singleton<World>.Instance.currentPlayerInfo);

            int killCount = MgrEnermy.Instance.countEnermyKill;
            // The stored kill count is capped at 100, so 137 kills store 100.
            if (killCount > 100)
            {
                killCount = 100;
            }

            Singleton<World>.Instance.countEnermyKill = killCount;
            Singleton<World>.Instance.exp += Singleton<World>.Instance.GetAddExp();
			GoToArcadeLobby();


		}
		else
		{
			if (Singleton<World>.Instance.battleType != BattleMode_Type.ArcadeMode)
			{
				Singleton<World>.Instance.IncreaseSurvialDay();
			}
			

			// fade out
			imgFadeInOut.gameObject.SetActive(true);
			imgFadeInOut.DOFade(1, 0.5f).OnComplete(() =>
				{
					Singleton<World>.Instance.bSearchVictory = false;
					Singleton<World>.Instance.LoadScene("Result Search", false);
				});
		}
	}

	public void GameTimeOut()
	{
		// Uses the same early-day check as GameFail, but the player is locked before the timeout
		// action runs.
		if(Singleton<World>.Instance.countDay<8 && Singleton<MgrTutorial>.Instance.stateReborn==0 && Play_ResourceDataLink.Instance!=null)
		{
			CtrPlayer.Instance.bLock = true;
			Play_ResourceDataLink.Instance.Action_TimeOut();
			return;
		}

		GameObject objFail = Instantiate(Resources.Load("Panels/Panel_search_fail_timeout")) as GameObject;
		objFail.transform.SetParent(objPanel.transform, false);
		objFail.transform.localPosition = Vector3.zero;
		objFail.transform.localScale = Vector3.one;

		// Time stops while the timeout panel is shown.
		Time.timeScale = 0;
	}

	public void GoToArcadeLobby()
	{
		Singleton<World>.Instance.SetKillEnermy(MgrEnermy.Instance.countEnermyKill);

		// fade out
		imgFadeInOut.gameObject.SetActive(true);
		imgFadeInOut.DOFade(1, 0.2f).OnComplete(() =>
			{
				Singleton<World>.Instance.LoadScene("Lobby Arcade", true);
			});
	}

	public void ClickPause()
	{
        Debug.Log("ClickPause");
		// Pausing is refused once the player has died.
		if (CtrPlayer.Instance.bDie)
			return;

		Time.timeScale = 0;
		objPause.SetActive(true);
		DisableUI();
	}

	public void ClickLobby()
    {
		// Stage mode takes its kill count from MgrData. Other modes pass the enemy manager's count
		// through SetKillEnermy.
		if (Singleton<World>.Instance.battleType == BattleMode_Type.StageMode)
		{
			Singleton<World>.Instance.countEnermyKill = Singleton<MgrData>.Instance.stageMode_KillCount;
		}
		else
		{
			Singleton<World>.Instance.SetKillEnermy(MgrEnermy.Instance.countEnermyKill);
		}
		
		Singleton<World>.Instance.exp += Singleton<World>.Instance.GetAddExp();
		// Outside arcade mode, the day advances and resources are checked before the fade starts.
		if (Singleton<World>.Instance.battleType != BattleMode_Type.ArcadeMode)
		{
			Singleton<World>.Instance.IncreaseSurvialDay();
			Singleton<World>.Instance.CheckResourceBeforeNextDay();
		}


		// fade out
		imgFadeInOut.gameObject.SetActive(true);
		imgFadeInOut.DOFade(1, 1.0f).OnComplete(() =>
		{
			if (bArcadeMode == false)
			{				
				Singleton<World>.Instance.LoadScene("Lobby Main", true);
			}
			else
			{
				Singleton<World>.Instance.LoadScene("Lobby Arcade", true);
			}

		});
    }

	public void ClickReload()
	{
		Singleton<World>.Instance.ReloadScene();
	}

    public void ClickChangeUI()
    {
		Singleton<SoundManager>.Instance.PlayEffect("sfx_swap");
		bNormalMode = !bNormalMode;
		CtrPlayer.Instance.bSpecialBulletMode = !bNormalMode;

		ShowUI();

		_ChangeBullet.Change();
    }

	public void DisableUI()
	{
		for (int i = 0; i < objNormalUI.Length; i++)
		{
			objNormalUI[i].SetActive(false);
		}

		for (int i = 0; i < objSpecialUI.Length; i++)
		{
			objSpecialUI[i].SetActive(false);
		}

		objButtonRelaod.SetActive(false);
	}

	public void ShowUI()
	{
		// The button at index 2 in each group shows only when the player has the bomb item.
		// Without it, normal mode shows indices 0, 1 and 3 and hides every special button.
		bool bItem = CtrPlayer.Instance.bBattleItem_Bomb;
		// 통상 탄.
		if (bNormalMode)
		{
			for (int i = 0; i < objNormalUI.Length; i++)
			{
				if (bItem == false)
				{
					if (i == 2)
					{
						objNormalUI[i].SetActive(false);
					}
					else
					{
						objNormalUI[i].SetActive(true);
					}
				}
				else
				{
					objNormalUI[i].SetActive(true);
				}

			}
			
			for (int i = 0; i < objSpecialUI.Length; i++)
			{
				objSpecialUI[i].SetActive(false);
			}
		}
		// 특수탄
		else
		{
			for (int i = 0; i < objNormalUI.Length; i++)
			{
				objNormalUI[i].SetActive(false);
			}

			for (int i = 0; i < objSpecialUI.Length; i++)
			{
				if (bItem == false)
				{
					if (i == 2)
					{
						objSpecialUI[i].SetActive(false);
					}
					else
					{
						objSpecialUI[i].SetActive(true);
					}
				}
				else
				{
					objSpecialUI[i].SetActive(true);
				}

			}
		}

		// The reload button shows in both modes. In this class only DisableUI hides it.
		objButtonRelaod.SetActive(true);

	}
}
