using System;
using System.Collections;
using DG.Tweening;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.UI;

// Token: 0x0200020B RID: 523
public class CtrTitle : MonoBehaviour
{
	// Token: 0x1700012B RID: 299
	// (get) Token: 0x06000D08 RID: 3336 RVA: 0x00069F44 File Offset: 0x00068144
	public static CtrTitle instance
	{
		get
		{
			if (CtrTitle._instance == null)
			{
				CtrTitle._instance = UnityEngine.Object.FindObjectOfType<CtrTitle>();
			}
			return CtrTitle._instance;
		}
	}

	// Token: 0x06000D09 RID: 3337 RVA: 0x00069F64 File Offset: 0x00068164
	private void Awake()
	{
		this.imageCopyRight.DOFade(0f, 0f);
		this.imagePressToPlay.DOFade(0f, 0f);
		if (PlayerPrefs.GetInt("InitLoad", 0) == 0)
		{
			PlayerPrefs.SetInt("InitLoad", 1);
			this.bInitStart = true;
		}
		else
		{
			this.bInitStart = false;
		}
		if (this.bDeleteData)
		{
			PlayerPrefs.DeleteAll();
		}
	}

	// Token: 0x06000D0A RID: 3338 RVA: 0x00069FE0 File Offset: 0x000681E0
	private void Start()
	{
		Singleton<World>.Instance.bStart = true;
		if (Singleton<World>.Instance.isSOUNDmute)
		{
			AudioListener.volume = 0f;
		}
		else
		{
			AudioListener.volume = 1f;
			Singleton<SoundManager>.Instance.PlayBGM("bgm_title_default");
			Singleton<SoundManager>.Instance.PlaySubBGM("bgm_title_rain");
		}
		Singleton<GameManager>.Instance._PanelLoading.LoadingOff();
	}

	// Token: 0x06000D0C RID: 3340 RVA: 0x0006A058 File Offset: 0x00068258
	public void InitData()
	{
		Debug.Log("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
		Debug.Log("CtrTitle InitData");
		Debug.Log("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
		this.blackFade.DOFade(1f, 0f);
		this.blackFade.DOFade(0f, 2f).SetEase(Ease.Linear).OnComplete(delegate
		{
			base.StartCoroutine(this.Lighting());
		});
		this._CarControl.CarStart();
	}

	// Token: 0x06000D0D RID: 3341 RVA: 0x0006A0FC File Offset: 0x000682FC
	private void Update()
	{
		if (!this.bClickButton && Input.GetKey(KeyCode.Escape))
		{
			base.StartCoroutine(this.ClickButtonCo());
			this.objQuit.SetActive(!this.objQuit.activeSelf);
		}
	}

	// Token: 0x06000D0E RID: 3342 RVA: 0x0006A151 File Offset: 0x00068351
	private IEnumerator ClickButtonCo()
	{
		this.bClickButton = true;
		yield return new WaitForSecondsRealtime(0.5f);
		this.bClickButton = false;
		yield break;
	}

	// Token: 0x06000D0F RID: 3343 RVA: 0x0006A160 File Offset: 0x00068360
	public void TitleReady()
	{
		this.titleAnim.SetActive(true);
		Singleton<SoundManager>.Instance.PlayEffect("title_sfx_title_in");
		this.imageCopyRight.DOFade(1f, 1f).SetDelay(2f).SetEase(Ease.Linear).OnComplete(delegate
		{
			if (this.bInitStart)
			{
				this.obj_FaceBook.SetActive(false);
				this.obj_Login_02.SetActive(false);
				this.obj_Login_01.SetActive(true);
			}
			else
			{
				if (!FB.IsLoggedIn)
				{
					this.obj_FaceBook.SetActive(true);
					if (Singleton<MgrData>.Instance.stateFacebookLogin == 0)
					{
						this.obj_FaceBookTooptip.SetActive(true);
					}
					else
					{
						this.obj_FaceBookTooptip.SetActive(false);
					}
				}
				this.imagePressToPlay.gameObject.SetActive(true);
				this.imagePressToPlay.DOFade(1f, 0.8f).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo);
			}
		});
	}

	// Token: 0x06000D10 RID: 3344 RVA: 0x0006A211 File Offset: 0x00068411
	public void ClickFBLogin()
	{
		Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
		Singleton<RENREVIAFacebook>.Instance.Login();
	}

	// Token: 0x06000D11 RID: 3345 RVA: 0x0006A22E File Offset: 0x0006842E
	public void ClickGuestLogin()
	{
		Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
		this.obj_Login_01.SetActive(false);
		this.obj_Login_02.SetActive(true);
		this.bLogin02 = true;
	}

	// Token: 0x06000D12 RID: 3346 RVA: 0x0006A268 File Offset: 0x00068468
	public void ResetFBPage()
	{
		this.obj_FaceBook.SetActive(false);
		this.obj_Login_01.SetActive(false);
		this.obj_Login_02.SetActive(false);
		if (this.bInitStart || this.bLogin02)
		{
			this.ClickStart();
		}
	}

	// Token: 0x06000D14 RID: 3348 RVA: 0x0006A2AC File Offset: 0x000684AC
	public void ClickStart()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			Debug.Log("Error. Check internet connection!");
		}
		else if (!Singleton<MgrNetwork>.Instance.bRenreviaAccessToken)
		{
			Singleton<MgrNetwork>.Instance.SetInfo();
		}
		Singleton<MgrNetwork>.Instance.SendServiceInit();
		if (this.obj_Login_02.activeSelf)
		{
			this.obj_Login_02.SetActive(false);
		}
		this.startImage.DOFade(0f, 0.15f).SetEase(Ease.OutCubic).SetLoops(-1, LoopType.Yoyo);
		Singleton<SoundManager>.Instance.PlayEffect("title_btn_start");
		this.blackFade.DOFade(0f, 0f);
		this.blackFade.DOFade(1f, 1f).SetEase(Ease.Linear).OnComplete(delegate
		{
			this.PlayGame();
		});
	}

	// Token: 0x06000D15 RID: 3349 RVA: 0x0006A3A1 File Offset: 0x000685A1
	private IEnumerator CoPlayGame()
	{
		this.obj_FaceBook.SetActive(false);
		this.obj_Login_01.SetActive(false);
		this.obj_Login_02.SetActive(false);
		this.objWarningData.SetActive(true);
		yield return new WaitForSeconds(2f);
		if (PlayerPrefs.GetInt("InitLoad", 0) == 0)
		{
			PlayerPrefs.SetInt("InitLoad", 1);
			if (Singleton<World>.Instance.listPlayer.Count == 0)
			{
				Singleton<World>.Instance.LoadScene("Synopsis", false);
			}
			else
			{
				Singleton<World>.Instance.LoadScene("Lobby Main", true);
			}
		}
		else if (Singleton<World>.Instance.listPlayer.Count == 0)
		{
			Singleton<World>.Instance.LoadScene("Synopsis", false);
		}
		else
		{
			Singleton<World>.Instance.LoadScene("Lobby Main", true);
		}
		yield break;
	}

	// Token: 0x06000D16 RID: 3350 RVA: 0x0006A3B0 File Offset: 0x000685B0
	private void PlayGame()
	{
		base.StartCoroutine(this.CoPlayGame());
	}

	// Token: 0x06000D17 RID: 3351 RVA: 0x0006A3BF File Offset: 0x000685BF
	private IEnumerator Lighting()
	{
		while (true)
		{
			if (UnityEngine.Random.Range(0, 10) < 5)
			{
				this.LightEffectOne();
			}
			else
			{
				this.LightEffectOne();
				yield return new WaitForSeconds(0.3f);
				this.LightEffectOne();
			}
			yield return new WaitForSeconds(UnityEngine.Random.Range(4f, 6f));
		}
	}

	// Token: 0x06000D18 RID: 3352 RVA: 0x0006A3D0 File Offset: 0x000685D0
	private void LightEffectOne()
	{
		this.lightingPanel[0].DOKill(false);
		this.lightingPanel[0].DOFade(1f, 0f);
		this.lightingPanel[1].DOKill(false);
		this.lightingPanel[1].DOFade(0.1f, 0f);
		this.lightingPanel[2].DOKill(false);
		this.lightingPanel[2].DOFade(1f, 0f);
		float num = UnityEngine.Random.Range(0.5f, 0.15f);
		for (int i = 0; i < this.spriteObject.Length; i++)
		{
			this.spriteObject[i].DOKill(false);
			this.spriteObject[i].DOFade(1f, 0f);
		}
		for (int i = 0; i < this.spriteObject.Length; i++)
		{
			this.spriteObject[i].DOFade(0f, num);
		}
		for (int j = 0; j < this.lightingPanel.Length; j++)
		{
			this.lightingPanel[j].DOFade(0f, num);
		}
		for (int k = 0; k < this.lightingSprite.Length; k++)
		{
			this.lightingSprite[k].gameObject.SetActive(false);
		}
		int num2 = UnityEngine.Random.Range(0, 3);
		this.lightingSprite[num2].gameObject.SetActive(true);
		switch (num2)
		{
		case 0:
			Singleton<SoundManager>.Instance.PlayEffect("title_Lighting_01");
			break;
		case 1:
			Singleton<SoundManager>.Instance.PlayEffect("title_Lighting_02");
			break;
		case 2:
			Singleton<SoundManager>.Instance.PlayEffect("title_Lighting_03");
			break;
		}
	}

	// Token: 0x06000D19 RID: 3353 RVA: 0x000501AB File Offset: 0x0004E3AB
	public CtrTitle()
	{
	}

	// Token: 0x04000788 RID: 1928
	private static CtrTitle _instance;

	// Token: 0x04000789 RID: 1929
	public CarControl _CarControl;

	// Token: 0x0400078A RID: 1930
	public Image blackFade;

	// Token: 0x0400078B RID: 1931
	public Image imageCopyRight;

	// Token: 0x0400078C RID: 1932
	public Image imagePressToPlay;

	// Token: 0x0400078D RID: 1933
	public GameObject obj_FaceBook;

	// Token: 0x0400078E RID: 1934
	public GameObject obj_FaceBookTooptip;

	// Token: 0x0400078F RID: 1935
	public GameObject obj_Login_01;

	// Token: 0x04000790 RID: 1936
	public GameObject obj_Login_02;

	// Token: 0x04000791 RID: 1937
	public GameObject objWarningData;

	// Token: 0x04000792 RID: 1938
	public GameObject objUpdateCheck;

	// Token: 0x04000793 RID: 1939
	private bool bInitStart;

	// Token: 0x04000794 RID: 1940
	public GameObject titleAnim;

	// Token: 0x04000795 RID: 1941
	public SpriteRenderer[] lightingPanel;

	// Token: 0x04000796 RID: 1942
	public SpriteRenderer[] lightingSprite;

	// Token: 0x04000797 RID: 1943
	public SpriteRenderer[] spriteObject;

	// Token: 0x04000798 RID: 1944
	public bool bDeleteData;

	// Token: 0x04000799 RID: 1945
	private bool bClickButton;

	// Token: 0x0400079A RID: 1946
	public GameObject objQuit;

	// Token: 0x0400079B RID: 1947
	public bool bLogin02;

	// Token: 0x0400079C RID: 1948
	public Image startImage;
}
