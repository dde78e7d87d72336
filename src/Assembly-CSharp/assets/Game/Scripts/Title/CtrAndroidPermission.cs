using System;
using UnityEngine;

// Token: 0x02000209 RID: 521
public class CtrAndroidPermission : MonoBehaviour
{
	// Token: 0x06000CF4 RID: 3316 RVA: 0x000699C8 File Offset: 0x00067BC8
	private void Start()
	{
		// The null guard makes setup and the first check run only once, even if Start is called
		// again. The callbacks are wired before CheckPermissions so every result from the check
		// reaches this component.
		if (this.permissionCheck == null)
		{
			this.permissionCheck = new AndroidPermission();
			this.permissionCheck.Init();
			this.permissionCheck.OnCheckExplainAction = new Action<CheckEventArgs>(this.OnCheckExplain);
			this.permissionCheck.OnCheckNonExplainAction = new Action<CheckEventArgs>(this.OnCheckNonExplain);
			this.permissionCheck.OnCheckAlreadyAction = new Action<CheckEventArgs>(this.OnCheckAlready);
			this.permissionCheck.OnCheckFailedAction = new Action<ErrorEventArgs>(this.OnCheckFailed);
			this.permissionCheck.OnResultAction = new Action<ResultEventArgs>(this.OnRequestResult);
			this.CheckPermissions();
		}
	}

	// Token: 0x06000CF5 RID: 3317 RVA: 0x00069A60 File Offset: 0x00067C60
	public void CheckPermissions()
	{
		if (this.permissionCheck != null && this.permissions != null)
		{
			this.deninedPermissions = null;
			this.deninedPermissions = this.permissionCheck.DeninedPermissions(this.permissions);
			// A null result does nothing: no popup is shown and the title does not proceed. An
			// empty array means nothing is denied, so title data loads.
			if (this.deninedPermissions != null)
			{
				if (this.deninedPermissions.Length > 0)
				{
					if (this.popup != null)
					{
						this.popup.SetActive(true);
					}
				}
				else if (CtrTitle.instance != null)
				{
					CtrTitle.instance.InitData();
				}
			}
		}
	}

	// Token: 0x06000CF6 RID: 3318 RVA: 0x00069AE7 File Offset: 0x00067CE7
	public void ClickRequestPermissions()
	{
		// The value 1 matches MULTIPLE_PERMISSION. It requests the list stored by the last
		// CheckPermissions call.
		this.permissionCheck.RequestPermissions(this.deninedPermissions, 1);
	}

	// Token: 0x06000CF7 RID: 3319 RVA: 0x00069AFC File Offset: 0x00067CFC
	public void OnCheckExplain(CheckEventArgs args)
	{
		if (this.permissionCheck != null && this.popup != null)
		{
			this.popup.SetActive(true);
		}
	}

	// Token: 0x06000CF8 RID: 3320 RVA: 0x00002B00 File Offset: 0x00000D00
	public void OnCheckNonExplain(CheckEventArgs args)
	{
	}

	// Token: 0x06000CF9 RID: 3321 RVA: 0x00069B28 File Offset: 0x00067D28
	public void OnCheckAlready(CheckEventArgs args)
	{
		Debug.Log("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
		Debug.Log("OnCheckAlready");
		this.popup.SetActive(false);
		if (CtrTitle.instance != null)
		{
			CtrTitle.instance.InitData();
		}
	}

	// Token: 0x06000CFA RID: 3322 RVA: 0x00069B6C File Offset: 0x00067D6C
	public void OnCheckFailed(ErrorEventArgs errArgs)
	{
		Debug.Log("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
		Debug.Log("OnCheckFailed");
		// A failed check does not block the title; it hides the popup and loads title data as if
		// access were granted.
		this.popup.SetActive(false);
		if (CtrTitle.instance != null)
		{
			CtrTitle.instance.InitData();
		}
	}

	// Token: 0x06000CFB RID: 3323 RVA: 0x00069BB0 File Offset: 0x00067DB0
	public void OnRequestResult(ResultEventArgs args)
	{
		Debug.Log("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
		Debug.Log("CtrAndroidPermission OnRequestResult");
		Debug.Log("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
		// Only denials listed in needPermissions keep the popup up. For example, if A and B are
		// denied and needPermissions holds B, the popup stays. If only A is denied, the title
		// continues.
		if (args.denined.Length > 0)
		{
			bool flag = false;
			for (int i = 0; i < args.denined.Length; i++)
			{
				for (int j = 0; j < this.needPermissions.Length; j++)
				{
					if (args.denined[i] == this.needPermissions[j])
					{
						flag = true;
						break;
					}
				}
				// The inner break only leaves the inner loop, so the flag also has to stop the
				// outer loop.
				if (flag)
				{
					break;
				}
			}
			if (flag)
			{
				this.popup.SetActive(true);
			}
			else
			{
				this.popup.SetActive(false);
				if (CtrTitle.instance != null)
				{
					CtrTitle.instance.InitData();
				}
			}
		}
		else
		{
			this.popup.SetActive(false);
			if (CtrTitle.instance != null)
			{
				CtrTitle.instance.InitData();
			}
		}
	}

	// Token: 0x06000CFC RID: 3324 RVA: 0x000501AB File Offset: 0x0004E3AB
	public CtrAndroidPermission()
	{
	}

	// Token: 0x04000780 RID: 1920
	private AndroidPermission permissionCheck;

	// Token: 0x04000781 RID: 1921
	private const int SINGLE_PERMISSION = 0;

	// Token: 0x04000782 RID: 1922
	private const int MULTIPLE_PERMISSION = 1;

	// Token: 0x04000783 RID: 1923
	public GameObject popup;

	// Token: 0x04000784 RID: 1924
	public string[] permissions;

	// Token: 0x04000785 RID: 1925
	public string[] needPermissions;

	// Token: 0x04000786 RID: 1926
	private string[] deninedPermissions;
}
