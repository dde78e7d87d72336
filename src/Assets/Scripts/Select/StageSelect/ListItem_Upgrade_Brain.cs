/*
 * Runs one store row that upgrades World.levelBrain up to maxLevel and pays for it with
 * World.countCap. The price is read once from MgrData.price_Brain in Start, and textCost is set
 * there only. SetData redraws the level labels and a value of startValue plus level times
 * addValue, followed by a localized unit. ClickUpgrade raises the level, redraws, deducts the
 * price and refreshes the PanelStore resource display.
 */
using I2.Loc;
using Mopsicus.InfiniteScroll;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ListItem_Upgrade_Brain : MonoBehaviour
{
   
    public PanelStore panelStore;
    public TextMeshProUGUI textLevel;
    public TextMeshProUGUI textCurrentLevel;
    public TextMeshProUGUI textNextLevel;
    public TextMeshProUGUI textCurrentValue;
    public TextMeshProUGUI textCost;
    public GameObject objUpgrade;
    public GameObject objUpgradeMax;
    public string myterm;
    /// <summary>
    /// With the defaults 1 and 1, level 3 displays 4 now and 5 at the next level.
    /// </summary>
    public int startValue = 1;
    public int addValue = 1;
    public int maxLevel = 10;

    /// <summary>
    /// SetData never reads or updates this field. It changes only in Start, so the cost stays fixed
    /// while this component lives.
    /// </summary>
    private int price = 500;



    void Start()
    {
        objUpgrade.GetComponent<Button>().onClick.AddListener(() => { ClickUpgrade(); });

        price = Singleton<MgrData>.Instance.price_Brain;
        textCost.text = price.ToString();

        SetData();
    }

    private void OnEnable()
    {
        SetData();
    }

    public void SetData()
    {
        int theLevel = Singleton<World>.Instance.levelBrain;
        int nextLevel = theLevel + 1;

        // A stored level at or above maxLevel is written back as maxLevel. The max layout shows
        // only the current value, without the term label.
        if (theLevel >= maxLevel)
        {
            Singleton<World>.Instance.levelBrain = maxLevel;
            objUpgrade.SetActive(false);
            objUpgradeMax.SetActive(true);

            textLevel.text = "Lv." + theLevel.ToString();
            textCurrentLevel.text = "Lv." + theLevel.ToString();
            textNextLevel.text = "MAX";
            textCurrentValue.text = (startValue + (theLevel * addValue)).ToString() + ScriptLocalization.Get("초");

        }
        else
        {
            textLevel.text = "Lv." + theLevel.ToString();
            textCurrentLevel.text = "Lv." + theLevel.ToString();
            textNextLevel.text = "Lv." + nextLevel.ToString();

            // Worked example: at level 2 with the default values, this reads the term, then 3 and
            // the unit, an arrow sprite, then 4 and the unit.
            textCurrentValue.text = ScriptLocalization.Get(myterm) + " " + (startValue + (theLevel * addValue)) + ScriptLocalization.Get("초") + "<sprite=1>"+ (startValue + (nextLevel * addValue)) + ScriptLocalization.Get("초");

            MgrNewItems.Instance.Check_UpgradeStoreItem();
        }
    }

    public void ClickUpgrade()
    {
        Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup_bonus_upgrade");

        // At maxLevel a click only plays the sound.
        if (Singleton<World>.Instance.levelBrain < maxLevel)
        {
            if (Singleton<World>.Instance.countCap >= price)
            {
                // The level rises and the row redraws before countCap is reduced. The panel
                // refresh comes after the deduction, so it reflects the new balance.
                Singleton<World>.Instance.levelBrain++;
                SetData();
                Singleton<World>.Instance.countCap -= price;
                panelStore.UpdateResourceInfo();

                Singleton<GameManager>.Instance.MiddleToastWithVaule("{[value01]} 레벨이 상승하였습니다.", ScriptLocalization.Get("기억력 강화"));
            }
            else
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                Singleton<GameManager>.Instance.BottomWarringToast(ScriptLocalization.Get("병뚜껑이 부족합니다."));
            }
        }
    }
}
