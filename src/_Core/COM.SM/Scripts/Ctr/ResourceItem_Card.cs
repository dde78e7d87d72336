/*
 * Shows one resource icon and an optional count on a card.
 */
using UnityEngine;
using TMPro;

public class ResourceItem_Card : MonoBehaviour {

    public UnityEngine.UI.Image imgResource;
    public Sprite[] spriteItem;

    public TextMeshProUGUI textCount;

    public void SetItem(int _index) {
        // -1 hides the icon; any other value indexes spriteItem and resizes the image to the
        // sprite.
        if (_index == -1) {
            imgResource.gameObject.SetActive(false);
        } else {
            imgResource.sprite = spriteItem[_index];
            imgResource.SetNativeSize();
            imgResource.gameObject.SetActive(true);
        }
    }

    public void SetCount(int _count) {
        // textCount may be unassigned, in which case the count is not shown.
        if (textCount != null) {
            textCount.text = _count.ToString();
        }
    }
}
