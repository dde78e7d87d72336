using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

// Token: 0x0200020A RID: 522
public class CtrStartScene : MonoBehaviour
{
	// Token: 0x06000CFE RID: 3326 RVA: 0x00069CD3 File Offset: 0x00067ED3
	private void Start()
	{
		Singleton<World>.Instance.bStart = true;
		Singleton<MgrNetwork>.Instance.bStart = true;
	}

	// Token: 0x06000CFF RID: 3327 RVA: 0x00069CF0 File Offset: 0x00067EF0
	public void ClickStart()
	{
		Singleton<SoundManager>.Instance.PlayEffect("title_btn_start");
		this.blackFade.DOFade(0f, 0f);
		this.blackFade.DOFade(1f, 1f).SetEase(Ease.Linear).OnComplete(delegate
		{
			this.PlayGame();
		});
	}

	// Token: 0x06000D00 RID: 3328 RVA: 0x00069D5C File Offset: 0x00067F5C
	private void PlayGame()
	{
		if (PlayerPrefs.GetInt("InitLoad", 0) == 0)
		{
			PlayerPrefs.SetInt("InitLoad", 1);
			Singleton<World>.Instance.LoadScene("GunSelect", true);
		}
		else if (Singleton<World>.Instance.listPlayer.Count == 0)
		{
			Singleton<World>.Instance.LoadScene("GunSelect", true);
		}
		else
		{
			Singleton<World>.Instance.LoadScene("Lobby Main", true);
		}
	}

	// Token: 0x06000D01 RID: 3329 RVA: 0x00069DCC File Offset: 0x00067FCC
	public void ClickDeleteAll()
	{
		Singleton<World>.Instance.InitSaveData();
		Singleton<World>.Instance.LoadScene("StartScene", true);
	}

	// Token: 0x06000D02 RID: 3330 RVA: 0x000501AB File Offset: 0x0004E3AB
	public CtrStartScene()
	{
	}

	// Token: 0x04000787 RID: 1927
	public Image blackFade;
}
