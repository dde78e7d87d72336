/*
 * Shows an upgrade item's icon by mapping the item id to an index in spriteItems.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class CtrUpgradeItemUI : MonoBehaviour 
{
    public Image imgItem;
    public Sprite[] spriteItems;
    public void SetItem(int _id) 
    {
        // Ids 401–403 map to 0–2 and ids 201–208 map to 3–10 (205 gives 7), so spriteItems needs
        // at least 11 sprites. Any other id keeps index 0 and shows the first sprite.
        int indexSprite = 0;
        switch(_id) 
        {
            case 401 :
                indexSprite = 0;
                break;
            case 402 :
                indexSprite = 1;
                break;
            case 403 :
                indexSprite = 2;
                break;
            case 201 :
                indexSprite = 3;
                break;
            case 202 :
                indexSprite = 4;
                break;
            case 203 :
                indexSprite = 5;
                break;
            case 204 :
                indexSprite = 6;
                break;
                case 205:
                    indexSprite = 7;
                    break;
                case 206:
                    indexSprite = 8;
                    break;
            case 207:
                indexSprite = 9;
                break;
                case 208:
                    indexSprite = 10;
                    break;
        }

        imgItem.sprite = spriteItems[indexSprite];
    }
}
