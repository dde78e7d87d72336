/*
 * Fills the detail view of a slot that is ready to dispatch. Map name and description terms come
 * from the dispatch_map_table row at info.indexMap. Dispatch time and failure rate are scaled by a
 * difficulty factor. The view also lights the difficulty stars, shows four weapon counts and fills
 * reward cards chosen by the row's reward map id. The research button hands this panel to
 * CtrDispatch. SetDispatchResearch is the callback that applies research to the info and redraws.
 */
using DG.Tweening;
using DoozyUI;
using Google2u;
using I2.Loc;
using SmartLocalization;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PanelDispatch_Item_Ready : MonoBehaviour
{
    /// <summary>
    /// Every value shown comes from this item's info, so it must be assigned before the panel is
    /// enabled.
    /// </summary>
    public PanelDispatch_Item ctrDisPatchItem;

    public TextMeshProUGUI textMapName;
    public TextMeshProUGUI textMapInfo;

    public TextMeshProUGUI textRateFail;
    public TextMeshProUGUI textDispatchTime;

    public TextMeshProUGUI[] textCountWeapons;
    public CanvasGroup[] canvasGroupWeapons;

    public GameObject[] objStars;

    /// <summary>
    /// Difficulty multiplier plus the table's addend, recomputed by SetBalanceValue on each
    /// SetData.
    /// </summary>
    float balanceValue = 1f;

    public ResourceItem_Card[] rewardItems;

    public Button btnResearchAd;
    public Image imgResearchAd;

    void OnEnable()
    {
        SetData();
    }

    public void SetData()
    {
        // Each redraw makes the research button usable and opaque again; a zero-duration DOFade
        // applies the alpha at once.
        btnResearchAd.interactable = true;
        imgResearchAd.DOFade(1, 0);

        // Must run before the time and rate below, which read balanceValue.
        SetBalanceValue();

        dispatch_map_tableRow l_row = dispatch_map_table.Instance.Rows[ctrDisPatchItem.info.indexMap];
        textMapName.GetComponent<Localize>().SetTerm(l_row._map_name);
        // The description term is the map name plus a fixed suffix, so that term must exist in the
        // localization data.
        textMapInfo.GetComponent<Localize>().SetTerm($"{l_row._map_name} 파견 안내글");

        // timeDispatch is split as minutes, and the cast truncates: 100 at difficulty 3 (1.2,
        // addend 0) gives 120, shown as 02:00:00; seconds are always 00.
        float timeTemp = (float)ctrDisPatchItem.info.timeDispatch * balanceValue;
        int tempTime = (int)timeTemp;
        int hour = tempTime / 60;
        int min = tempTime % 60;
        int sec = 0;
        // E.g. rateInfection 50 with balance 1.2 gives 0.6, shown as "0.60%".
        float rate = (float)ctrDisPatchItem.info.rateInfection * balanceValue * 0.01f;

        textRateFail.text = rate.ToString("0.00") + "%";
        textDispatchTime.text = hour.ToString("00") + ":" + min.ToString("00") + ":" + sec.ToString("00");

        // Lights stars at indices below levelDifficulty, e.g. difficulty 3 lights the first three.
        for (int i = 0; i < objStars.Length; i++)
        {
            if (i < ctrDisPatchItem.info.levelDifficulty)
            {
                objStars[i].SetActive(true);
            }
            else
            {
                objStars[i].SetActive(false);
            }
        }

        textCountWeapons[0].text = ctrDisPatchItem.info.countWeapon01.ToString();
        textCountWeapons[1].text = ctrDisPatchItem.info.countWeapon02.ToString();
        textCountWeapons[2].text = ctrDisPatchItem.info.countWeapon03.ToString();
        textCountWeapons[3].text = ctrDisPatchItem.info.countWeapon04.ToString();

        // A weapon with a zero count is dimmed to 0.4 alpha.
        if (ctrDisPatchItem.info.countWeapon01 != 0)
        {
            canvasGroupWeapons[0].alpha = 1f;
        }
        else
        {
            canvasGroupWeapons[0].alpha = 0.4f;
        }

        if (ctrDisPatchItem.info.countWeapon02 != 0)
        {
            canvasGroupWeapons[1].alpha = 1f;
        }
        else
        {
            canvasGroupWeapons[1].alpha = 0.4f;
        }

        if (ctrDisPatchItem.info.countWeapon03 != 0)
        {
            canvasGroupWeapons[2].alpha = 1f;
        }
        else
        {
            canvasGroupWeapons[2].alpha = 0.4f;
        }

        if (ctrDisPatchItem.info.countWeapon04 != 0)
        {
            canvasGroupWeapons[3].alpha = 1f;
        }
        else
        {
            canvasGroupWeapons[3].alpha = 0.4f;
        }

        int rewardId = l_row._reward_map_id;

        SetRewardItem(rewardId);
    }

    void SetBalanceValue()
    {
        // Difficulty 1 to 7 maps to 1.0 to 1.6 in steps of 0.1; any other value keeps balanceValue
        // from the previous call, or 1 initially.
        if (ctrDisPatchItem.info.levelDifficulty == 1)
        {
            balanceValue = 1f;
        }
        else if (ctrDisPatchItem.info.levelDifficulty == 2)
        {
            balanceValue = 1.1f;
        }
        else if (ctrDisPatchItem.info.levelDifficulty == 3)
        {
            balanceValue = 1.2f;
        }
        else if (ctrDisPatchItem.info.levelDifficulty == 4)
        {
            balanceValue = 1.3f;
        }
        else if (ctrDisPatchItem.info.levelDifficulty == 5)
        {
            balanceValue = 1.4f;
        }
        else if (ctrDisPatchItem.info.levelDifficulty == 6)
        {
            balanceValue = 1.5f;
        }
        else if (ctrDisPatchItem.info.levelDifficulty == 7)
        {
            balanceValue = 1.6f;
        }

        int indexAdd = dispatch_map_table.Instance.Rows[ctrDisPatchItem.info.indexMap]._difficult_add;
        // The table addend is an integer added on top, so an addend of 1 at difficulty 1 doubles
        // both time and rate.
        balanceValue += indexAdd;
    }

    public void SetRewardItem(int _mapID)
    {
        // Clear every card with -1 first so cards from an earlier map never linger; an id not
        // listed below leaves all cards empty.
        for (int i = 0; i < rewardItems.Length; i++)
        {
            rewardItems[i].SetItem(-1);
        }

        // Each reward map id shows a fixed set of card item ids; 301 and 306 use six cards, so
        // rewardItems needs at least six entries.
        if (_mapID == 101)
        {
            rewardItems[0].SetItem(2);
        }
        else if (_mapID == 102)
        {
            rewardItems[0].SetItem(1);
        }
        else if (_mapID == 103)
        {
            rewardItems[0].SetItem(3);
        }
        else if (_mapID == 104)
        {
            rewardItems[0].SetItem(4);
            rewardItems[1].SetItem(5);
        }
        else if (_mapID == 201)
        {
            rewardItems[0].SetItem(3);
            rewardItems[1].SetItem(6);
        }
        else if (_mapID == 202)
        {
            rewardItems[0].SetItem(1);
            rewardItems[1].SetItem(2);
        }
        else if (_mapID == 203)
        {
            rewardItems[0].SetItem(1);
            rewardItems[1].SetItem(2);
            rewardItems[2].SetItem(3);
            rewardItems[3].SetItem(4);
            rewardItems[4].SetItem(5);
        }
        else if (_mapID == 204)
        {
            rewardItems[0].SetItem(3);
            rewardItems[1].SetItem(5);
            rewardItems[2].SetItem(7);
            rewardItems[3].SetItem(8);
        }
        else if (_mapID == 205)
        {
            rewardItems[0].SetItem(1);
            rewardItems[1].SetItem(2);
            rewardItems[2].SetItem(10);
        }
        else if (_mapID == 206)
        {
            rewardItems[0].SetItem(1);
            rewardItems[1].SetItem(2);
            rewardItems[2].SetItem(3);
            rewardItems[3].SetItem(5);
        }
        else if (_mapID == 301)
        {
            rewardItems[0].SetItem(1);
            rewardItems[1].SetItem(2);
            rewardItems[2].SetItem(3);
            rewardItems[3].SetItem(4);
            rewardItems[4].SetItem(5);
            rewardItems[5].SetItem(13);
        }
        else if (_mapID == 302)
        {
            rewardItems[0].SetItem(0);
            rewardItems[1].SetItem(1);
            rewardItems[2].SetItem(2);
        }
        else if (_mapID == 303)
        {
            rewardItems[0].SetItem(3);
            rewardItems[1].SetItem(4);
        }
        else if (_mapID == 304)
        {
            rewardItems[0].SetItem(3);
            rewardItems[1].SetItem(5);
            rewardItems[2].SetItem(7);
            rewardItems[3].SetItem(11);
        }
        else if (_mapID == 305)
        {
            rewardItems[0].SetItem(0);
            rewardItems[1].SetItem(1);
            rewardItems[2].SetItem(2);
            rewardItems[3].SetItem(3);
            rewardItems[4].SetItem(5);
        }
        else if (_mapID == 306)
        {
            rewardItems[0].SetItem(9);
            rewardItems[1].SetItem(10);
            rewardItems[2].SetItem(12);
            rewardItems[3].SetItem(13);
            rewardItems[4].SetItem(14);
            rewardItems[5].SetItem(15);
        }
    }

    public void ClickDispatchResearch()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        // The button stays disabled and dimmed until the next SetData.
        btnResearchAd.interactable = false;
        imgResearchAd.DOFade(0.4f, 0);
        // The controller gets the panel itself so it can call back SetDispatchResearch.
        ctrDisPatchItem.ctrDisPatch.SetResearch_Ad(this);
    }

    public void SetDispatchResearch()
    {
        // Applies research to the info through the controller, then redraws, which also re-enables
        // the research button.
        ctrDisPatchItem.ctrDisPatch.DispatchResearch(ctrDisPatchItem.info);
        SetData();
    }
}
