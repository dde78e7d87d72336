/*
 * Offers one more survivor slot, priced in caps or, when caps are short, in bullets. SetData works
 * out the price and mode and must run before ClickAddSlot. ClickAddSlot charges that cost in the
 * chosen currency and raises totalCountPlayerSlot by one. A bullet shortfall opens a bullet popup
 * in the lobby and shows a warning toast elsewhere.
 */
using UnityEngine;
using TMPro;

public class PopupMoreSlot_PlayerAdd : MonoBehaviour
{
    public GameObject objBullet;
    public GameObject objCap;

    public TextMeshProUGUI textCost;

    public bool bBulletMode;

    public int cost;

    public void SetData()
    {
        // At 50 slots the popup just hides, with no price set and no registration.
        if (Singleton<World>.Instance.totalCountPlayerSlot >= 50)
        {
            this.gameObject.SetActive(false);
        }

        else
        {
            // The price grows by 5 for each slot above 4. With 6 slots it is 5 × 2 = 10, and from
            // 14 slots up the check below clamps it to 50.
            cost = 5 * (Singleton<World>.Instance.totalCountPlayerSlot - 4);

            if (cost > 50)
            {
                cost = 50;
            }

            // If caps can't cover the price, it switches to bullets at five times the amount, so
            // 10 caps become 50 bullets.
            if (Singleton<World>.Instance.countCap < cost)
            {
                cost = cost * 5;

                bBulletMode = true;
            }
            else
            {
                bBulletMode = false;
            }

            objBullet.SetActive(bBulletMode);
            objCap.SetActive(!bBulletMode);

            textCost.text = cost.ToString();

            MgrPopupObject.Instance.objPopups.Add(this.gameObject);
        }
    }

    public void ClickClose()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        this.gameObject.SetActive(false);
    }
    public void ClickAddSlot()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        if (bBulletMode == false)
        {
            // In caps mode, a shortfall at click time does nothing and has no bullet fallback.
            if (Singleton<World>.Instance.countCap >= cost)
            {
                Singleton<World>.Instance.countCap -= cost;
                Singleton<World>.Instance.totalCountPlayerSlot += 1;

                Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("생존자 슬롯이 추가되었습니다."), false);
            }
        }
        else if (Singleton<World>.Instance.countBullet >= cost)
        {
            Singleton<World>.Instance.countBullet -= cost;
            Singleton<World>.Instance.totalCountPlayerSlot += 1;

            Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("생존자 슬롯이 추가되었습니다."), false);
        }
        else
        {
            if (LobbyController.instance != null)
            {
                SoundManager.Instance.PlayEffect("common_sfx_tooltip_warning");

                GameObject obj = (GameObject)Instantiate(Resources.Load("Panels/Popup_move_bullet"));
                obj.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;

                MgrPopupObject.Instance.objPopupClone = obj;
            }
            else
            {
                SoundManager.Instance.PlayEffect("common_sfx_tooltip_warning");

                Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));
            }
        }

        this.gameObject.SetActive(false);
    }
}
