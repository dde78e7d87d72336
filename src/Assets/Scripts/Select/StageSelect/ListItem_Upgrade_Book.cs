/*
 * Runs one store row that upgrades the shared World.countBattleBook level and pays for it with
 * World.countCap. SetData rebuilds every label from World state and re-reads the price from
 * MgrData. It runs from Start, from OnEnable and after each purchase. ClickUpgrade is attached to
 * the objUpgrade button in Start. It checks the 200 cap and the balance, deducts the price,
 * refreshes the PanelStore resource display, raises the level and then redraws. At 200 the row
 * swaps its upgrade button and arrow for the max marker.
 */
using I2.Loc;
using Mopsicus.InfiniteScroll;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ListItem_Upgrade_Book : MonoBehaviour
{
   
    public PanelStore panelStore;
    public TextMeshProUGUI textLevel;
    public TextMeshProUGUI textCurrentLevel;
    public TextMeshProUGUI textNextLevel;
    public TextMeshProUGUI textCurrentValue;
    public TextMeshProUGUI textNextValue;
    public TextMeshProUGUI textCost;
    public GameObject objUpgrade;
    public GameObject objUpgradeMax;
    public GameObject objArrow;
    public string myterm;
    public int addValue = 2;
    public int price = 100;

    void Start()
    {
        objUpgrade.GetComponent<Button>().onClick.AddListener(() => { ClickUpgrade(); });

        SetData();
    }


    private void OnEnable()
    {
        SetData();
    }

    public void SetData()
    {
        int theLevel = Singleton<World>.Instance.countBattleBook;
        int nextLevel = theLevel + 1;

        // The price is fetched on every refresh rather than cached. ClickUpgrade therefore
        // compares the balance against the same value shown in textCost.
        price = Singleton<MgrData>.Instance.GetPrice_BattleBook();
        textCost.text = price.ToString();

        // A stored level at or above 200 is written back as 200, and the row switches to its max
        // layout.
        if (Singleton<World>.Instance.countBattleBook >= 200)
        {
            Singleton<World>.Instance.countBattleBook = 200;
            objUpgrade.SetActive(false);
            objUpgradeMax.SetActive(true);
            objArrow.SetActive(false);
            
            textLevel.text = "Lv." + theLevel.ToString();
            textCurrentLevel.text = "Lv." + theLevel.ToString();
            textNextLevel.text = "MAX";

            string tempString1 = "+" + (theLevel * addValue).ToString();
            textCurrentValue.text = ScriptLocalization.Get(myterm) + " " + tempString1;
            // Only the max layout hides the separate next-value label; the other branch leaves
            // textNextValue unchanged.
            textNextValue.gameObject.SetActive(false);
        }
        else
        {
            textLevel.text = "Lv." + theLevel.ToString();
            textCurrentLevel.text = "Lv." + theLevel.ToString();
            textNextLevel.text = "Lv." + nextLevel.ToString();

            // Worked example: at level 3 with addValue 2, this shows "+8" as the current value and
            // "+10" as the next value.
            string tempString1 = "+" + ((theLevel+1)*addValue).ToString();
            string tempString2 = "+" + ((nextLevel+1) * addValue).ToString();
            textCurrentValue.text = ScriptLocalization.Get(myterm) +" " + tempString1 + "<sprite=1>" + tempString2;

            // The new-item check in the store runs only on refreshes below the cap.
            MgrNewItems.Instance.Check_UpgradeStoreItem();
        }
    }

    public void ClickUpgrade()
    {
        Singleton<SoundManager>.Instance.PlayEffect("survivor_sfx_levelup_bonus_upgrade");

        // At the cap a click only plays the sound and changes nothing.
        if (Singleton<World>.Instance.countBattleBook < 200)
        {
            if (Singleton<World>.Instance.countCap >= price)
            {
                // The balance is reduced and the panel refreshed before the level rises. The
                // SetData call that follows then shows the level and price fetched after the
                // purchase.
                Singleton<World>.Instance.countCap -= price;
                panelStore.UpdateResourceInfo();

                Singleton<World>.Instance.countBattleBook++;
                SetData();

                Singleton<GameManager>.Instance.MiddleToastWithVaule("{[value01]} 레벨이 상승하였습니다.", ScriptLocalization.Get("전투교본"));
            }
            else
            {
                Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                Singleton<GameManager>.Instance.BottomWarringToast(ScriptLocalization.Get("병뚜껑이 부족합니다."));
            }
        }
    }
}
