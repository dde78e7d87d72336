using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

// Token: 0x020001CC RID: 460
public class TextAnimation : MonoBehaviour
{
	// Token: 0x06000BED RID: 3053 RVA: 0x00061ABF File Offset: 0x0005FCBF
	private IEnumerator Start()
	{
		this.infoText = base.GetComponent<Text>();
		this.middleText_01 = this.middleT.ToCharArray();
		yield return new WaitForSeconds(4f);
		base.StartCoroutine(this.MiddleText_00());
		yield break;
	}

	// Token: 0x06000BEE RID: 3054 RVA: 0x00061ACE File Offset: 0x0005FCCE
	private IEnumerator MiddleText_00()
	{
		for (int i = 0; i < this.middleText_01.Length; i++)
		{
			string n = this.middleText_01[i].ToString();
			this.infoText.text += n;
			Singleton<SoundManager>.Instance.PlayEffect("intro_button", 1f);
			yield return new WaitForSeconds(0.05f);
		}
		yield return new WaitForSeconds(2f);
		this.infoText.DOFade(0f, 1f).SetEase(Ease.Linear);
		yield break;
	}

	// Token: 0x06000BEF RID: 3055 RVA: 0x000501AB File Offset: 0x0004E3AB
	public TextAnimation()
	{
	}

	// Token: 0x04000676 RID: 1654
	private char[] middleText_01;

	// Token: 0x04000677 RID: 1655
	private Text infoText;

	// Token: 0x04000678 RID: 1656
	private string middleT = "2048 SEOUL. KOREA\nTHE DUTSKIRTS OF A CITY";
}
