using DG.Tweening;
using UnityEngine;

// Token: 0x0200020D RID: 525
public class FacebookTooltip : MonoBehaviour
{
	// Token: 0x06000D20 RID: 3360 RVA: 0x0006A86A File Offset: 0x00068A6A
	private void OnEnable()
	{
		base.transform.GetComponent<RectTransform>().DOAnchorPosY(43.6f, 0.5f, false).SetEase(Ease.InOutFlash).SetLoops(-1, LoopType.Yoyo);
	}

	// Token: 0x06000D21 RID: 3361 RVA: 0x000501AB File Offset: 0x0004E3AB
	public FacebookTooltip()
	{
	}
}
