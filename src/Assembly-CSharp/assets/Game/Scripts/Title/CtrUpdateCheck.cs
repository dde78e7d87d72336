using TMPro;
using UnityEngine;

// Token: 0x0200020C RID: 524
public class CtrUpdateCheck : MonoBehaviour
{
	// Token: 0x06000D1B RID: 3355 RVA: 0x0006A811 File Offset: 0x00068A11
	private void Start()
	{
		this.thisGameObject = base.gameObject;
		this.textVersion.text = Singleton<MgrNetwork>.Instance.versionCode.ToString();
	}

	// Token: 0x06000D1C RID: 3356 RVA: 0x0006A839 File Offset: 0x00068A39
	public void ClickUpadate()
	{
		this.thisGameObject.SetActive(false);
		Application.OpenURL("market://details?id=com.renrevia.headshot");
		Application.Quit();
	}

	// Token: 0x06000D1D RID: 3357 RVA: 0x0006A856 File Offset: 0x00068A56
	public void ClickNo()
	{
		this.thisGameObject.SetActive(false);
	}

	// Token: 0x06000D1E RID: 3358 RVA: 0x000501AB File Offset: 0x0004E3AB
	public CtrUpdateCheck()
	{
	}

	// Token: 0x0400079D RID: 1949
	public TextMeshProUGUI textVersion;

	// Token: 0x0400079E RID: 1950
	private GameObject thisGameObject;
}
