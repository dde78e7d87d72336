using System;
using System.Collections;
using UnityEngine;

// Token: 0x020001CB RID: 459
public class Objects : MonoBehaviour
{
	// Token: 0x06000BE8 RID: 3048 RVA: 0x000619F0 File Offset: 0x0005FBF0
	private IEnumerator Start()
	{
		yield return new WaitForSeconds(1.5f);
		UnityEngine.Object.Destroy(base.gameObject);
		yield break;
	}

	// Token: 0x06000BE9 RID: 3049 RVA: 0x000619F6 File Offset: 0x0005FBF6
	private void FixedUpdate()
	{
		base.transform.Translate(Vector3.left * this.speed * Time.smoothDeltaTime);
	}

	// Token: 0x06000BEA RID: 3050 RVA: 0x000501AB File Offset: 0x0004E3AB
	public Objects()
	{
	}

	// Token: 0x04000675 RID: 1653
	public float speed = 15f;
}
