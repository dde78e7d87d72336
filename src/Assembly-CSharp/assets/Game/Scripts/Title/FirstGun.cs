using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

// Token: 0x0200020F RID: 527
public class FirstGun : MonoBehaviour
{
	// Token: 0x06000D2A RID: 3370 RVA: 0x0006AA18 File Offset: 0x00068C18
	private void Awake()
	{
		this.mySelectButton.onClick.AddListener(delegate()
		{
			this.SelectGun(this.myValue);
		});
	}

	// Token: 0x06000D2B RID: 3371 RVA: 0x0006AA38 File Offset: 0x00068C38
	public void CenterOff()
	{
		this.mySelectButton.transform.DOScaleX(0f, 0f);
		this.defaultImage.transform.DOKill(false);
		this.defaultImage.transform.DOScale(0.7f, 0.4f).SetEase(Ease.OutCubic);
		this.gunText.DOKill(false);
		this.backLight.DOFade(0f, 0.1f).SetEase(Ease.OutCubic);
		this.backLight.transform.DOScaleX(0f, 0.1f).SetEase(Ease.OutCubic);
		this.gunText.DOFade(0.1f, 0.4f).SetEase(Ease.OutCubic);
		this.actvieImage.DOFade(0f, 0.4f).SetEase(Ease.OutCubic);
	}

	// Token: 0x06000D2C RID: 3372 RVA: 0x0006AB38 File Offset: 0x00068D38
	public void CenterOn()
	{
		this.mySelectButton.transform.DOScaleX(1f, 0.15f).SetEase(Ease.OutCubic).SetDelay(0.25f);
		this.defaultImage.transform.DOKill(false);
		this.defaultImage.transform.DOScale(1f, 0.3f).SetEase(Ease.OutBack).SetEase(Ease.InCubic);
		this.backLight.transform.DOScaleX(1f, 0.4f).SetEase(Ease.InCubic);
		this.backLight.DOFade(1f, 0.4f).SetEase(Ease.OutCubic);
		this.gunText.DOKill(false);
		this.gunText.DOFade(1f, 0.3f).SetEase(Ease.InCubic);
		this.actvieImage.DOFade(1f, 0.3f).SetEase(Ease.InCubic);
	}

	// Token: 0x06000D2D RID: 3373 RVA: 0x0006AC53 File Offset: 0x00068E53
	private void SelectGun(int value)
	{
		Singleton<SoundManager>.Instance.PlayEffect("btn_default");
		this._FirstGunControl.SelectGun(value);
	}

	// Token: 0x06000D2E RID: 3374 RVA: 0x000501AB File Offset: 0x0004E3AB
	public FirstGun()
	{
	}

	// Token: 0x040007A6 RID: 1958
	public Image defaultImage;

	// Token: 0x040007A7 RID: 1959
	public Image actvieImage;

	// Token: 0x040007A8 RID: 1960
	public TextMeshProUGUI gunText;

	// Token: 0x040007A9 RID: 1961
	public CanvasGroup myCanvasGroup;

	// Token: 0x040007AA RID: 1962
	public Image backLight;

	// Token: 0x040007AB RID: 1963
	public FirstGunControl _FirstGunControl;

	// Token: 0x040007AC RID: 1964
	public Button mySelectButton;

	// Token: 0x040007AD RID: 1965
	public int myValue;
}
