using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// Token: 0x02000210 RID: 528
public class FirstGunControl : MonoBehaviour, IBeginDragHandler, IPointerDownHandler
{
	// Token: 0x06000D2F RID: 3375 RVA: 0x0006AC7C File Offset: 0x00068E7C
	private void Awake()
	{
		this.buttonPlayerOk.onClick.AddListener(delegate()
		{
			this.ClickPlayerOK();
		});
		this.guns[0].CenterOn();
	}

	// Token: 0x06000D30 RID: 3376 RVA: 0x0006AC9C File Offset: 0x00068E9C
	private void Start()
	{
		this.blackDim.DOFade(0f, 1f).SetEase(Ease.Linear);
		Singleton<GameManager>.Instance._PanelLoading.LoadingOff();
	}

	// Token: 0x06000D31 RID: 3377 RVA: 0x0006ACD3 File Offset: 0x00068ED3
	public void OnPointerDown(PointerEventData eventData)
	{
		Debug.Log("OnPointerDown");
		this.firstPos = eventData.position;
	}

	// Token: 0x06000D32 RID: 3378 RVA: 0x0006ACEC File Offset: 0x00068EEC
	public void OnBeginDrag(PointerEventData eventData)
	{
		Debug.Log("OnBeginDrag");
		if (this.firstPos.x < eventData.position.x && this.contentNum > 0 && !this.isDown)
		{
			this.isDown = true;
			Singleton<SoundManager>.Instance.PlayEffect("title_sfx_flicking", 1f);
			Debug.Log("Right");
			this.guns[this.contentNum].CenterOff();
			this.contentNum--;
			this.guns[this.contentNum].CenterOn();
			this.content.transform.DOLocalMoveX(this.panelMoveValue, 0.4f, false).SetEase(Ease.InOutCubic).SetRelative(true).OnComplete(delegate
			{
				this.isDown = false;
			});
			return;
		}
		if (this.firstPos.x > eventData.position.x && this.contentNum < this.guns.Count - 1 && !this.isDown)
		{
			this.isDown = true;
			Singleton<SoundManager>.Instance.PlayEffect("title_sfx_flicking", 1f);
			Debug.Log("Left");
			this.guns[this.contentNum].CenterOff();
			this.contentNum++;
			this.guns[this.contentNum].CenterOn();
			this.content.transform.DOLocalMoveX(-this.panelMoveValue, 0.4f, false).SetEase(Ease.InOutCubic).SetRelative(true).OnComplete(delegate
			{
				this.isDown = false;
			});
		}
	}

	// Token: 0x06000D33 RID: 3379 RVA: 0x0006AEA4 File Offset: 0x000690A4
	public void SelectGun(int selectItem)
	{
		Singleton<SoundManager>.Instance.PlayEffect("title_sfx_flicking_select", 1f);
		this.particle.SetActive(false);
		int num = 1;
		int num2 = 0;
		if (selectItem == 0)
		{
			num2 = 36;
		}
		else if (selectItem == 1)
		{
			num2 = 2;
		}
		else if (selectItem == 2)
		{
			num2 = 0;
		}
		else if (selectItem == 3)
		{
			num2 = 11;
		}
		Singleton<World>.Instance.indexFavoriteWeapon = selectItem;
		this.panelFindPlayer.gameObject.SetActive(true);
		this.panelFindPlayer.SetPlayData(num2, 0, num);
		Singleton<World>.Instance.AddNewPlayer(num2, num, 0);
		Singleton<World>.Instance.SaveData();
		base.GetComponent<FirstGunControl>().enabled = false;
	}

	// Token: 0x06000D34 RID: 3380 RVA: 0x0006AF36 File Offset: 0x00069136
	public void ClickPlayerOK()
	{
		Singleton<SoundManager>.Instance.PlayEffect("btn_default");
		this._PanelFindPlayerAnim.OutAnim();
	}

	// Token: 0x06000D35 RID: 3381 RVA: 0x000501AB File Offset: 0x0004E3AB
	public FirstGunControl()
	{
	}

	// Token: 0x040007AE RID: 1966
	private bool isDown;

	// Token: 0x040007AF RID: 1967
	private Vector3 firstPos;

	// Token: 0x040007B0 RID: 1968
	private float panelDistance;

	// Token: 0x040007B1 RID: 1969
	private int contentNum;

	// Token: 0x040007B2 RID: 1970
	private float panelMoveValue = 650f;

	// Token: 0x040007B3 RID: 1971
	public List<FirstGun> guns = new List<FirstGun>();

	// Token: 0x040007B4 RID: 1972
	public GameObject content;

	// Token: 0x040007B5 RID: 1973
	public Button buttonSelect;

	// Token: 0x040007B6 RID: 1974
	public Button buttonPlayerOk;

	// Token: 0x040007B7 RID: 1975
	public Image backLight;

	// Token: 0x040007B8 RID: 1976
	public PanelFindPlayer panelFindPlayer;

	// Token: 0x040007B9 RID: 1977
	public Image blackDim;

	// Token: 0x040007BA RID: 1978
	public GameObject particle;

	// Token: 0x040007BB RID: 1979
	public PanelFindPlayerAnim _PanelFindPlayerAnim;
}
