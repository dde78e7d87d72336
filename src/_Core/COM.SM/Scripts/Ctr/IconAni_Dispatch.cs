/*
 * Cycles imgIcon through spriteIcons every half second while the object is enabled, starting over
 * from the first sprite each time it is enabled.
 */
using UnityEngine;
using System.Collections;

public class IconAni_Dispatch : MonoBehaviour {

    public UnityEngine.UI.Image imgIcon;
    public Sprite[] spriteIcons;

    private void OnEnable() {
        StopAllCoroutines();
        StartCoroutine(IconAniCo());
    }

    IEnumerator IconAniCo() {
        for (int i=0;i< spriteIcons.Length; i++) {
            imgIcon.sprite = spriteIcons[i];
            yield return new WaitForSeconds(0.5f);
        }

        StartCoroutine(IconAniCo());
    }
}
