/*
 * Confirmation popup that spends countBullet to finish a dispatch search at once; SetData must be
 * called with the item before ClickFinish.
 */
using UnityEngine;
using I2.Loc;
using TMPro;

public class Popup_Dispatch_Finish : MonoBehaviour {

    public TextMeshProUGUI textPriceFinish;

    PanelDispatch_Item_Search item;

    int priceFinish;




    public void SetData(PanelDispatch_Item_Search _item) {
        item = _item;
        priceFinish = item.GetPriceFinish();
        textPriceFinish.text = priceFinish.ToString();
    }

    public void ClickFinish() {
        // Bullets are deducted and the top bar is refreshed before SetFinishByBullet. With too few
        // bullets a warning toast shows instead, and the popup closes in both cases.
        if (World.Instance.countBullet >= priceFinish) {
            SoundManager.Instance.PlayEffect("common_btn_in");
            World.Instance.countBullet -= priceFinish;
            LobbyController.instance.mgrCamp._CtrCampTopbar.UpdateResourceInfo();

            item.SetFinishByBullet();
        } else {
            SoundManager.Instance.PlayEffect("common_sfx_tooltip_warning");
            GameManager.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));
        }

        gameObject.SetActive(false);
    }

    public void ClickClose() {
        SoundManager.Instance.PlayEffect("common_btn_close");
        gameObject.SetActive(false);
    }
}
