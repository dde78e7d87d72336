using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PopupWarningArcade : MonoBehaviour
{
    // Start is called before the first frame update
    IEnumerator Start()
    {
        yield return new WaitForSeconds(4f);
        Destroy(this.gameObject);
    }

    public void ClickClose()
    {
        Destroy(this.gameObject);
    }
}
