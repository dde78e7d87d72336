/*
 * Shows and hides a full-screen loading panel behind a DOTween black fade. The dim fades to black
 * over 0.3 s, the panel is switched at full black, then the dim fades back out; isAnim ignores a
 * second LoadingOn mid-show.
 */
using UnityEngine;

using DG.Tweening;
using TMPro;
using I2.Loc;
using UnityEngine.UI;

public class PanelLoading : MonoBehaviour
{
	public Image blackdim;

	public TextMeshProUGUI textLoading;
	
	public TextMeshProUGUI textInfo;
	
	string loadingText;
	
	bool isAnim;

	public Image loadingImage;

	public Slider loadingBar;

	public GameObject loadingPanel;

	void Awake()
	{
	}

	/// <summary>
	/// 로딩 씬 게임 오브젝트를 활성화.
	/// </summary>
	public void LoadingOn()
	{
		if(isAnim == true)
		{
			return;
		}
		
		isAnim = true;
		
		LoadingImageChange();

		blackdim.DOFade(1f, 0.3f).OnComplete(
			delegate()
			{
				loadingPanel.SetActive(true);
				loadingBar.value = 0.03f;

				textLoading.DOKill ();
				textLoading.DOFade (1f, 0.15f);
				
				blackdim.DOFade(0f, 0.3f);
				isAnim = false;
			});
	}

	private void LoadingImageChange()
	{
		// Range with int arguments excludes the upper bound, so n is 0-14, and the same n picks
		// both sprite loading{n} and term Loading_{n}.
		int currentImageNumber = UnityEngine.Random.Range(0, 15);
		
		loadingImage.sprite = (Sprite)Resources.Load<Sprite>(string.Format("{0}{1}", "_LoadingImage/loading", currentImageNumber));
		
        textInfo.GetComponent<Localize>().SetTerm ("Loading_" + currentImageNumber);
    }

	public void LoadingOff()
	{
		Debug.Log("LoadingOff");

		// A show still under way has its dim tween killed with completion first.
		if(isAnim == true)
		{
			blackdim.DOKill (true);
		}
		
		isAnim = true;

		blackdim.DOKill ();
		
		blackdim.DOFade(1f, 0.3f).OnComplete(
			delegate()
			{
				isAnim = false;

				loadingBar.value = 0.03f;
				textLoading.DOFade (0f, 0f);
				loadingPanel.SetActive(false);
				
				blackdim.DOFade(0f, 0.3f);
				textLoading.text = "Loading...0%";
			});
	}

	public void LoadingDone()
	{
		textLoading.DOFade(1.0f, 0.7f).SetLoops(-1, LoopType.Yoyo);
	}
}
