using System;
using DG.Tweening;
using UnityEngine;

// Token: 0x02000212 RID: 530
public class LightningBolt : MonoBehaviour
{
	// Token: 0x06000D37 RID: 3383 RVA: 0x0006AF60 File Offset: 0x00069160
	private void OnEnable()
	{
		base.transform.DOKill(false);
		base.transform.DOLocalMoveX(UnityEngine.Random.Range(-5f, 5f), 0f, false);
		if (UnityEngine.Random.Range(0, 10) < 5)
		{
			base.transform.DOScaleX(1f, 0f);
		}
		else
		{
			base.transform.DOKill(false);
			base.transform.DOScaleX(-1f, 0f);
		}
		this.mySprite.DOKill(false);
		this.mySprite.DOFade(1f, 0f);
		this.mySprite.DOFade(0f, UnityEngine.Random.Range(0.2f, 0.5f)).SetEase(Ease.Linear);
	}

	// Token: 0x06000D38 RID: 3384 RVA: 0x000501AB File Offset: 0x0004E3AB
	public LightningBolt()
	{
	}

	// Token: 0x040007C2 RID: 1986
	public SpriteRenderer mySprite;
}
