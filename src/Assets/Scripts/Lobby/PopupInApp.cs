/*
 * Confirms a purchase for the item named by item_code, then closes. Four codes go to
 * InAppPurchaser as product IDs with the same string, while the bullet code is handed to the
 * linked list item.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PopupInApp : MonoBehaviour
{
    public TextMeshProUGUI textTitle;
    public TextMeshProUGUI textCost;

    public string item_code;

    public ListItem_Item_Bullet listItem;

    public void ClickClose()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        this.gameObject.SetActive(false);
    }

    public void ClickInApp()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        // An item_code that matches none of the branches buys nothing, but the popup still closes.
        if (item_code == "first_purchase_pack_2_tier2")
        {
            InAppPurchaser.Instance.BuyProductID("first_purchase_pack_2_tier2");
        }
        else if (item_code == "starter_pack_tier10")
        {
            InAppPurchaser.Instance.BuyProductID("starter_pack_tier10");
        }
        else if (item_code == "survivor_pack_tier25")
        {
            InAppPurchaser.Instance.BuyProductID("survivor_pack_tier25");
        }
        else if (item_code == "special_supply_pack_tier1")
        {
            InAppPurchaser.Instance.BuyProductID("special_supply_pack_tier1");
        }
        else if (item_code == "listitem_bullet")
        {
            listItem.BuyBullet();
        }

        this.gameObject.SetActive(false);
    }
}
