/*
 * Writes a count into the TextMeshPro label on its second child; the label is looked up again on
 * each call.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using DG.Tweening;


public class PopupPakageGetItem : MonoBehaviour
{
    TextMeshProUGUI textCount;
    public int itemId;

    public void ItemSetting(int count)
    {
        textCount = this.transform.GetChild(1).GetComponent<TextMeshProUGUI>();

        textCount.text = count.ToString();

    }
}
