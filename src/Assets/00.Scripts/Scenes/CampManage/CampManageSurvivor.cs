/*
 * Survivor tab of the camp screen. Enabling it slides it in and refreshes the survivor list. The
 * detail and skill tabs switch which side panel is visible. Upgrade and back swap the survivor
 * panel with the upgrade panel, move the left tab strip and change the top bar mode. The selected
 * player is read from CampMgr_SurvivorMgr.Instance.playerDetail.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class CampManageSurvivor : MonoBehaviour
{
    public CtrCampTopbar _CtrCampTopbar;
    public RectTransform leftTapPanel;
    public CampMgr_SurvivorMgr survivorMgr;
    public GameObject leftTapDetail;
    public GameObject rightTapSkill;
    public Image leftTapImg;
    public Image rightTapImg;
    private bool isDetailTap = true;
    private bool isSkillTap;
    public GameObject panelUpgrade;
    public GameObject panelSuvivor;

    public GameObject skillInfoPopup;

    private void OnEnable()
    {
        transform.DOLocalMoveX(0, 0.2f).SetEase(Ease.InOutCubic);
        survivorMgr.UpdatePlayerInfo();
    }

    private void OnDisable()
    {
        transform.DOLocalMoveX(1500, 0);
    }

    public void ClickTap_Detail()
    {
        // Clicking the tab that is already active does nothing, so no sound plays.
        if (isDetailTap)
            return;
        isDetailTap = true;
        isSkillTap = false;
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_tab");
        // The active tab's image stops taking raycasts, so only the other tab can be clicked.
        leftTapImg.raycastTarget = false;
        rightTapImg.raycastTarget = true;
        this.leftTapDetail.SetActive(isDetailTap);
        this.rightTapSkill.SetActive(!isDetailTap);
    }
    public void ClickTap_Skill()
    {
        // A second click on the skill tab while it is open only logs.
        if (isSkillTap)
        {
            Debug.Log("SkillInfoPopup Open");
            return;
        }
        isDetailTap = false;
        isSkillTap = true;
        leftTapImg.raycastTarget = true;
        rightTapImg.raycastTarget = false;
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_tab");
        this.leftTapDetail.SetActive(isDetailTap);
        this.rightTapSkill.SetActive(!isDetailTap);
    }
    public void ClickUpgrade()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        // Fills the upgrade panel with the player currently shown before the panel slides in.
        panelUpgrade.GetComponent<CampMgr_SurvivorUpgrade>().SetData(CampMgr_SurvivorMgr.Instance.playerDetail.playerInfo);
        // The survivor panel is deactivated only after its 0.2 s slide to -1800 finishes, so it
        // stays visible while it moves.
        panelSuvivor.transform.DOLocalMoveX(-1800, 0.2f).SetEase(Ease.OutQuad).OnComplete(() => { panelSuvivor.SetActive(false); });
        panelUpgrade.SetActive(true);
        panelUpgrade.transform.DOLocalMoveX(0, 0.2f).SetEase(Ease.OutQuad);
        leftTapPanel.DOAnchorPosX(-205.6f, 0.15f).SetEase(Ease.OutCubic);
        _CtrCampTopbar.SetTopBar(CtrCampTopbar.eContent.UPGRADE);
    }
    public void ClickBackSuvivor()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        // Redraws the detail view first, so the survivor panel shows current player data when it
        // returns.
        CampMgr_SurvivorMgr.Instance.playerDetail.UpdatePlayerData();
        leftTapPanel.DOAnchorPosX(105.6f, 0.15f).SetEase(Ease.OutCubic);
        _CtrCampTopbar.SetTopBar(CtrCampTopbar.eContent.SURVIVOR);
        panelSuvivor.SetActive(true);
        panelSuvivor.transform.DOLocalMoveX(0, 0.2f).SetEase(Ease.OutQuad);
        // The upgrade panel leaves to the right (1334) and is deactivated when the slide ends,
        // reversing ClickUpgrade.
        panelUpgrade.transform.DOLocalMoveX(1334, 0.2f).SetEase(Ease.OutQuad).OnComplete(() => { panelUpgrade.SetActive(false); });
    }
    public void ClickSkillInfo()
    {
        // Toggles the popup, playing the close sound when hiding it and the open sound when
        // showing it.
        if (skillInfoPopup.activeSelf)
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
            skillInfoPopup.SetActive(false);
        }
        else
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
            skillInfoPopup.SetActive(true);
        }
    }
}
