/*
 * Drives the survivor upgrade panel. SetData hands the survivor to the before and after views,
 * prices the upgrade in bullets and decides whether the upgrade button is usable. ClickUpgrade
 * spends the bullets and recipe items, upgrades the PlayerInfo and opens the result popup. That
 * popup's OK handler calls SetData again to refresh this panel for the new grade. ClickOpenInfo
 * and ClickCloseInfo slide and fade an info popup in and out with DOTween.
 */
using DG.Tweening;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
public class CampMgr_SurvivorUpgrade : MonoBehaviour
{
    public CampMgr_SurvivorUpgrade_Before beforePlayer;
    public CampMgr_SurvivorUpgrade_After afterPlayer;
    public GameObject objUpgradeItemInfo;
    public CampMgr_SurvivorUpgrade_Done panelPopupUpgradeResult;

    public Button btnUpgrade;
    public TextMeshProUGUI textCost;
    public TextMeshProUGUI textCost_Disable;

    PlayerInfo playerInfo;

    public CanvasGroup popupInfo;
    public RectTransform popupInfoTopbar;

    /// <summary>
    /// Bullet price, recomputed by every SetData call. ClickUpgrade subtracts whatever value
    /// SetData last left here.
    /// </summary>
    int cost = 100;

    public void SetData(PlayerInfo _playerInfo)
    {
        playerInfo = _playerInfo;

        beforePlayer.SetPlayerData(playerInfo);
        afterPlayer.SetPlayerData(playerInfo);

        // Tutorial - upgrade, set 0 default bullet
        if (Singleton<MgrTutorial>.Instance.indexTutorial_Upgrade == 1)
        {
            cost = 0;
        }
        else
        {
            // The price grows with tier: a tier 3 survivor costs 300 bullets.
            cost = 100 * playerInfo.playerTier;
        }
        textCost.text = cost.ToString();
        textCost_Disable.text = cost.ToString();


        // Check to be possible upgrade players.
        if (_playerInfo.playerGrade >= 4)
        {
            btnUpgrade.interactable = false;
            // This relies on the button's hierarchy keeping the unavailable overlay at child index
            // 2.
            btnUpgrade.transform.GetChild(2).gameObject.SetActive(true);
            CampMgr_SurvivorMgr.Instance.CampMgrSurvivor.ClickBackSuvivor();
        }
        else
        {
            // The button is enabled only when the before view's recipe check found every required
            // item and enough bullets are held.
            if (beforePlayer.playerResourceInfo.bEnableUpgrade)
            {
                if (Singleton<World>.Instance.countBullet < cost)
                {
                    btnUpgrade.interactable = false;
                    btnUpgrade.transform.GetChild(2).gameObject.SetActive(true);

                }
                else
                {
                    btnUpgrade.interactable = true;
                    // This UI is about the condition of disable upgrade button
                    btnUpgrade.transform.GetChild(2).gameObject.SetActive(false);

                }
            }
            else
            {
                btnUpgrade.interactable = false;
                btnUpgrade.transform.GetChild(2).gameObject.SetActive(true);


            }
        }

    }

    public void ClickUpgrade()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        // Use bullets
        Singleton<World>.Instance.countBullet -= cost;

        // Use resources
        beforePlayer.playerResourceInfo.DeleteItems();

        // update game info.
        playerInfo.SetPlayerUpgrade();

        // The popup is activated before it gets its data, so its OnEnable sound and popup
        // registration run first.
        panelPopupUpgradeResult.gameObject.SetActive(true);
        panelPopupUpgradeResult.SetPlayerData(playerInfo);
    }


    public void ClickOpenInfo()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        popupInfo.gameObject.SetActive(true);

        // The top bar slides to y -85 while the group fades in; closing moves it back to y 85.
        popupInfoTopbar.DOAnchorPosY(-85.0f, 0.2f).SetEase(Ease.OutFlash);
        popupInfo.DOFade(1.0f, 0.15f).SetEase(Ease.OutFlash);
    }

    public void ClickCloseInfo()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");

        popupInfoTopbar.DOAnchorPosY(85.0f, 0.15f).SetEase(Ease.OutFlash);
        // Deactivation waits for the fade to finish so that the fade-out stays visible.
        popupInfo.DOFade(0.0f, 0.15f).SetEase(Ease.OutFlash).OnComplete(() =>
        {
            popupInfo.gameObject.SetActive(false);
        });
    }
}
