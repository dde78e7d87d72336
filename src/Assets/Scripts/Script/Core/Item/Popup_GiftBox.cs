/*
 * Builds the gift-box list and holds the state that its rows share. When enabled, it registers
 * itself as MgrNetwork.popup_GiftBox and creates one GiftBox_Item per entry in
 * MgrNetwork.listGiftItem. Rows use the registered popup's bProcessUseItem and indexSendItem to
 * claim one gift at a time. Claimed rows are removed through DestroyGiftItem, and CheckGiftItem
 * later shows the empty state once no rows remain. ClickClose unregisters the popup and destroys
 * it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Popup_GiftBox : MonoBehaviour
{
    public Transform contents;
    public GameObject objPrefab;
    public GameObject objEmpty;
    [HideInInspector]
    public List<GiftBox_Item> items = new List<GiftBox_Item>();

    public int indexSendItem;
    public bool bProcessUseItem;

    void OnEnable()
    {
        // Rows reach this popup only through this reference, so it must be set before any row can
        // be clicked.
        Singleton<MgrNetwork>.Instance.popup_GiftBox = this;
        SetData();
    }

    void SetData()
    {
        // Clears rows left from an earlier enable so that gifts are not listed twice. Destroy
        // takes effect at the end of the frame.
        foreach(Transform child in contents)
        {
            Destroy(child.gameObject);
        }

        items.Clear();
        int giftItemCount = Singleton<MgrNetwork>.Instance.listGiftItem.Count;
        for (int i = 0; i < giftItemCount; i++)
        {
            var item = Instantiate(objPrefab);
            item.transform.SetParent(contents);
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
            item.transform.eulerAngles = Vector3.zero;
            item.GetComponent<GiftBox_Item>().SetData(Singleton<MgrNetwork>.Instance.listGiftItem[i]);
            // indexItem equals the list index i, which is what CheckWifi_Success copies into
            // indexSendItem.
            item.GetComponent<GiftBox_Item>().indexItem = i;
            items.Add(item.GetComponent<GiftBox_Item>());
        }

        // Only turns the empty marker on; nothing here turns it off when gifts exist.
        if(giftItemCount == 0)
        {
            objEmpty.SetActive(true);
        }
    }

    public void CheckGiftItem()
    {
        StartCoroutine(CheckGiftItemCo());
    }

    IEnumerator CheckGiftItemCo()
    {
        // After the wait, rows destroyed earlier by Destroy are gone from contents, so childCount
        // counts only the remaining rows.
        yield return new WaitForSeconds(0.5f);

        if(contents.childCount == 0)
        {
            objEmpty.SetActive(true);
            Singleton<MgrNetwork>.Instance.listGiftItem.Clear();
            MgrNewItems.Instance.Check_Hidden_GiftBox();
        }
    }

    public void DestroyGiftItem(int _index)
    {
        for(int i = 0; i < items.Count; i++)
        {
            // Stops at the first row whose indexItem matches; an index with no match changes
            // nothing.
            if(items[i].indexItem == _index)
            {
                Destroy(items[i].gameObject);
                items.Remove(items[i]);
                break;
            }
        }
    }

    public void ClickClose()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");

        if(contents.childCount == 0)
        {
            Singleton<MgrNetwork>.Instance.listGiftItem.Clear();
        }
        MgrNewItems.Instance.Check_HiddenMenu();

        // Cleared before destruction so MgrNetwork no longer refers to this popup after it is
        // gone.
        Singleton<MgrNetwork>.Instance.popup_GiftBox = null;
        
        foreach (Transform child in contents)
        {
            Destroy(child.gameObject);
        }

        items.Clear();

        Destroy(gameObject);
    }

    public void EnableRewardButton(bool _bEnable)
    {
        for(int i = 0; i < items.Count; i ++)
        {
            // The Unity null check skips rows that have already been destroyed, and a row without
            // a button is left alone.
            if (items[i] != null && items[i].btnReward)
            {
                items[i].btnReward.interactable = _bEnable;
            }
        }
    }
}
