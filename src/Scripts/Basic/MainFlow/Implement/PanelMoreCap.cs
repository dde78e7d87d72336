/*
 * Popup that sells a number of caps for bullets. SetCapCount fixes the count and price, fills both
 * labels and shows the panel, so it must run before ClickBuy, which reads both fields.
 */
using UnityEngine;
using TMPro;
using I2.Loc;

public class PanelMoreCap : MonoBehaviour
{
    public TextMeshProUGUI textCapCount;
    public TextMeshProUGUI textCost;

    [System.NonSerialized]
    public GameObject objLinkPanel;
    private int countCap;
    private int cost;

    public void SetCapCount(int _count)
    {
        countCap = _count;
        // Price is five bullets per cap, so 3 caps cost 15; a count of 0 would give 0 and is
        // raised to a floor of 1.
        cost = countCap * 5;
        if (cost == 0)
        {
            cost = 1;
        }

        textCapCount.text = countCap.ToString();
        textCost.text = cost.ToString();

        this.gameObject.SetActive(true);
    }

    public void ClickBuy()
    {
        // On a shortfall nothing is deducted: the lobby gets a bullet popup under its panel
        // canvas, and anywhere else a localized toast is shown.
        if (Singleton<World>.Instance.countBullet >= cost)
        {
            Singleton<World>.Instance.countBullet -= cost;
            Singleton<World>.Instance.countCap += countCap;
        }
        else
        {
            if (LobbyController.instance != null)
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                GameObject panelMoveBullet = (GameObject)Instantiate(Resources.Load("Panels/Popup_move_bullet"));
                panelMoveBullet.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
                panelMoveBullet.transform.localPosition = Vector3.zero;
                panelMoveBullet.transform.localScale = Vector3.one;
            }
            else
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                Singleton<GameManager>.Instance.BottomWarringToast(ScriptLocalization.Get("강화 총알이 부족합니다."));
            }
        }

        Debug.Log("ClickBuy countCap" + Singleton<World>.Instance.countCap);

        if (objLinkPanel != null)
        {
            objLinkPanel.SendMessage("UpdateResourceInfo");
        }

        // The panel destroys itself whether or not the purchase went through, after asking
        // objLinkPanel to refresh its resource display.
        Destroy(this.gameObject);
    }

    public void ClickCancel()
    {
        Destroy(this.gameObject);
    }
}
