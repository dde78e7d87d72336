/*
 * Shows the dispatch upgrade level and its cost, and spends the World cap count to raise that
 * level up to a cap of 10. SetData reads the level from MgrData and derives the cost. It runs on
 * enable and again after each upgrade. Once the level reaches 10, SetData swaps the upgrade
 * controls for the max marker. ClickUpagrade checks the cached cost against the caps, then
 * deducts, refreshes the top bar, increments, saves and redraws.
 */
using DG.Tweening;
using DoozyUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using TMPro;
using SmartLocalization;

public class PanelDispatchInfo : MonoBehaviour
{
    public TextMeshProUGUI textLevel;
    public TextMeshProUGUI textCostUpgrade;
    public GameObject objMax;
    public GameObject objUpagrade;
    public Button btnUpgrade;

    int level = 1;
    /// <summary>
    /// Cached by SetData; ClickUpagrade compares against this value, so SetData must have run
    /// first, which OnEnable ensures.
    /// </summary>
    int cost = 1;

    void OnEnable()
    {
        SetData();
    }

    void SetData()
    {
        level = Singleton<MgrData>.Instance.levelDispatch;
        // Cost grows by 20 per level, e.g. level 3 costs 60 caps.
        cost = 20 * level;
        textCostUpgrade.text = cost.ToString();
        textLevel.text = "Lv." + level.ToString();

        // Levels 1 to 9 can still upgrade; any level of 10 or more shows the max state.
        if (level < 10)
        {
            btnUpgrade.interactable = true;
            objUpagrade.SetActive(true);
            objMax.SetActive(false);
        }
        else
        {
            btnUpgrade.interactable = false;
            objUpagrade.SetActive(false);
            objMax.SetActive(true);
        }
    }

    public void ClickUpagrade()
    {
        // Re-reads the stored level instead of the cached field before spending anything.
        if (Singleton<MgrData>.Instance.levelDispatch >= 10)
        {
            return;
        }

        if (Singleton<World>.Instance.countCap >= cost)
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

            // Deduct before refreshing the top bar so it shows the new count.
            Singleton<World>.Instance.countCap -= cost;          
            LobbyController.instance.mgrCamp._CtrCampTopbar.UpdateResourceInfo();

			// Increment and save, then SetData recomputes the cost for the next level and may
			// switch to the max view.
			Singleton<MgrData>.Instance.levelDispatch++;
			Singleton<MgrData>.Instance.SaveData_Dispatch();
			SetData();
        }
        else
        {
            // Not enough caps: plays a warning sound and shows a localized toast, changing
            // nothing.
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("병뚜껑이 부족합니다."));
        }
    }
}
