/*
 * Shows a single reward icon. ID -1 switches to the disabled view. Any other ID shows spriteItems
 * at that index, at full scale below 8 and at 0.8 scale from 8 up; the scale is set on every call
 * because slots are reused.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelMapDetail_RewardItemSlot : MonoBehaviour
{
    public GameObject objDisable;
    public GameObject objEnable;

    public Image imgItem;
    public Sprite[] spriteItems;

    public void SetItem(int _id)
    {
        if (_id == -1)
        {
            objDisable.SetActive(true);
            objEnable.SetActive(false);
        }
        else
        {
            objDisable.SetActive(false);
            objEnable.SetActive(true);
            imgItem.sprite = spriteItems[_id];
            imgItem.SetNativeSize();

            if (_id < 8)
            {
                imgItem.transform.localScale = Vector3.one;
            }
            else
            {
                imgItem.transform.localScale = Vector3.one * 0.8f;
            }
        }
    }
}
