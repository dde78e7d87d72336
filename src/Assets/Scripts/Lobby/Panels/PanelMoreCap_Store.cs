/*
 * Confirmation panel for buying caps with bullets. SetCapCount prices the offer, fills both labels
 * and shows the panel. ClickBuy then either charges World.countBullet and calls listItem.AddItem,
 * or warns that bullets are short. Both buttons hide the panel again.
 */
using UnityEngine;
using DG.Tweening;
using TMPro;

public class PanelMoreCap_Store : MonoBehaviour
{
    public PanelStore panelStore;
    public ListItem_Item listItem;

    public TextMeshProUGUI textCapCount;
    public TextMeshProUGUI textCost;

    int countCap = 0;
    int cost = 0;

    public void SetCapCount(int _count)
    {
        countCap = _count;
        // Price is five bullets per cap, with a floor of one when the count is zero: 3 caps cost
        // 15, and 0 caps cost 1.
        cost = countCap * 5;
        
        if(cost == 0)
        {
            cost = 1;
        }

        textCapCount.text = countCap.ToString();
        textCost.text = cost.ToString();

        gameObject.SetActive(true);
    }

    public void ClickBuy()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");

        if (Singleton<World>.Instance.countBullet >= cost)
        {
            Singleton<World>.Instance.countBullet -= cost;

            listItem.AddItem();

            panelStore.UpdateResourceInfo();
        }
        else if(LobbyController.instance != null)
        {
            // A live LobbyController means the lobby is loaded, so a bullet-transfer popup prefab
            // is spawned under its panel canvas; without one, only a toast is shown.
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");

            GameObject obj = (GameObject)Instantiate(Resources.Load("Panels/Popup_move_bullet"));
            obj.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
        }
        else
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));
        }

        // Reached on success and on failure alike, so the panel closes after every buy attempt.
        gameObject.SetActive(false);

    }

    public void ClickCancel()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");

        gameObject.SetActive(false);
    }
}
