using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

/// <summary>
/// Represents one selectable battle item in PanelItemChange. SetData reads the World count for this
/// item's type, and an item with nothing owned is unchecked. ClickItem sends its itemID to the
/// panel's SelectItem, which decides whether it becomes checked. EnableCheck stores the checked
/// state and swaps the background sprite to match, and the panel reads bCheck to count selections
/// and fill the slots.
/// </summary>
public class PanelItemChange_Item : MonoBehaviour
{
    public BattleItem_Type type;
    public PanelItemChange panelItemChange;
    public int itemID;
    public bool bCheck;
    public TextMeshProUGUI textCount;
    public int countItem;
    private bool bEnbleClick = false;
    public Image bgImage;
    public Sprite bgDefault;
    public Sprite bgActive;

    private void Awake()
    {
        // The button's click is wired in code here rather than through the inspector.
        GetComponent<Button>().onClick.AddListener(()=>{
            ClickItem();
        });
    }

    public void SetData()
    {
        // A type not listed below keeps its previous countItem.
        if (type == BattleItem_Type.Armor)
        {
            countItem = Singleton<World>.Instance.countArmor;
        }
        else if (type == BattleItem_Type.Bomb)
        {
            countItem = Singleton<World>.Instance.countBomb;
        }
        else if (type == BattleItem_Type.Knife)
        {
            countItem = Singleton<World>.Instance.countKnife;
        }
        else if (type == BattleItem_Type.Can)
        {
            countItem = Singleton<World>.Instance.countCan;
        }
        else if (type == BattleItem_Type.Grip)
        {
            countItem = Singleton<World>.Instance.countGrip;
        }
        else if (type == BattleItem_Type.Scope)
        {
            countItem = Singleton<World>.Instance.countScope;
        }
        else if (type == BattleItem_Type.Magazine)
        {
            countItem = Singleton<World>.Instance.countMagazine;
        }
        else if (type == BattleItem_Type.Compensator)
        {
            countItem = Singleton<World>.Instance.countCompensator;
        }

        textCount.text = countItem.ToString();

        // Only unchecks; an item with a nonzero count keeps its current state.
        if (countItem == 0)
        {
            EnableCheck(false);
        }
    }

    public void ClickItem()
    {
        // The sound plays even when the click is then ignored.
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_option");

        // Items with zero count can't be selected, and a second click within 0.1 s is dropped.
        if (countItem == 0 || bEnbleClick)
        {
            return;
        }

        bEnbleClick = true;

        panelItemChange.SelectItem(itemID);

        StartCoroutine(ClickItemCo());
    }

    IEnumerator ClickItemCo()
    {
        // WaitForSeconds uses scaled time, so this debounce lasts longer when Time.timeScale is
        // below 1.
        yield return new WaitForSeconds(0.1f);
        bEnbleClick = false;
    }

    /// <summary>
    /// The sprite always follows the stored flag, so bCheck and the background never disagree.
    /// </summary>
    public void EnableCheck(bool _bCheck)
    {
        bCheck = _bCheck;

        if (!_bCheck)
        {
            bgImage.sprite = bgDefault;
        }
        else
        {
            bgImage.sprite = bgActive;
        }
    }
}
