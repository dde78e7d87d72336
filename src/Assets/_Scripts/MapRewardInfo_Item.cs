/*
 * Sets one reward icon: -1 shows spriteDefault, and any other id indexes spriteItems.
 */
using UnityEngine;
using UnityEngine.UI;

public class MapRewardInfo_Item : MonoBehaviour
{
    public Image imgItem;
    public Sprite[] spriteItems;
    public Sprite spriteDefault;

    public void SetItem(int _id)
    {
        if (_id == -1)
        {
            this.imgItem.sprite = this.spriteDefault;
            return;
        }

        // Ids other than -1 must lie within spriteItems.
        this.imgItem.sprite = this.spriteItems[_id];
    }
}
