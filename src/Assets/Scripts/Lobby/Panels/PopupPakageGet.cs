/*
 * Plays an item reward popup: Awake snaps the panels offscreen and clears the dim, then Start
 * fades the dim in and slides the panels in one after another. GetItem shows only the entries
 * whose itemId matches and passes them the count. ClickDone destroys the whole popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using DG.Tweening;

public class PopupPakageGet : MonoBehaviour
{
    public GameObject[] popupObjects;
    public PopupPakageGetItem[] items;
    public Image blackDim;

    private void Awake()
    {
        for (int k = 0; k < popupObjects.Length; k++)
        {
            // Zero-duration tweens set local x to 1334 at once, so the panels begin offscreen for
            // Start to slide in.
            popupObjects[k].transform.DOLocalMoveX(1334, 0f);
        }

        blackDim.DOFade(0f, 0f);
    }

    public void GetItem(int id, int count)
    {
        for(int k = 0;k < items.Length; k++)
        {
            if(items[k].itemId == id)
            {
                items[k].gameObject.SetActive(true);
                items[k].ItemSetting(count);

                Debug.Log("Item " + id + "를 획득하였습니다.");

            }
            else
            {
                items[k].gameObject.SetActive(false);
            }
        }
    }

    IEnumerator Start()
    {
        blackDim.DOFade(1f, 0.15f).SetEase(Ease.OutFlash);

        for(int k = 0;k < popupObjects.Length; k++)
        {
            popupObjects[k].transform.DOLocalMoveX(0f, 0.15f).SetEase(Ease.InOutFlash);

            // The panels start 0.1 s apart, shorter than the 0.15 s slide, so their movements
            // overlap.
            yield return new WaitForSeconds(0.1f);
        }
    }

    public void ClickDone()
    {
        Destroy(this.gameObject);
    }
}
