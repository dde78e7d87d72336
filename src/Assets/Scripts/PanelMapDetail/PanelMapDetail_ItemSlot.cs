/*
 * Shows one item slot on the map detail panel. An item ID picks a sprite and a localized name, and
 * a count decides whether the active or the disabled child is visible. For IDs 0 through 7 the
 * count comes from the matching counter on the World singleton, so the caller's count matters only
 * for other IDs. Awake must run before SetItem, because it fills the child references.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;

public class PanelMapDetail_ItemSlot : MonoBehaviour
{
    public Sprite[] spriteItems;
    public string[] nameItems;

    public GameObject objDisable;
    public GameObject objActive;
    public Image imgItem;

    public TextMeshProUGUI textItem;
    public TextMeshProUGUI textCount;

    /// <summary>
    /// Overwrites any inspector references by child position. Child 0 is the active view and child
    /// 1 the disabled view; under the active view, children 0, 1 and 2 are the name text, the count
    /// text and the image.
    /// </summary>
    private void Awake()
    {
        objActive = transform.GetChild(0).gameObject;
        objDisable = transform.GetChild(1).gameObject;

        textItem = objActive.transform.GetChild(0).GetComponent<TextMeshProUGUI>();
        textCount = objActive.transform.GetChild(1).GetComponent<TextMeshProUGUI>();
        imgItem = objActive.transform.GetChild(2).GetComponent<Image>();
    }

    public void SetItem(int _id, int _count)
    {
        Debug.Log("SetItemSlot " + _id);
        if (_id == -1)
        {
            objActive.SetActive(false);
            objDisable.SetActive(true);
        }
        else
        {

            if (_id == 0)
            {
                _count = Singleton<World>.Instance.countArmor;
            }
            else if (_id == 1)
            {
                _count = Singleton<World>.Instance.countBomb;
            }
            else if (_id == 2)
            {
                _count = Singleton<World>.Instance.countKnife;
            }
            else if (_id == 3)
            {
                _count = Singleton<World>.Instance.countCan;
            }
            else if (_id == 4)
            {
                _count = Singleton<World>.Instance.countGrip;
            }
            else if (_id == 5)
            {
                _count = Singleton<World>.Instance.countScope;
            }
            else if (_id == 6)
            {
                _count = Singleton<World>.Instance.countMagazine;
            }
            else if (_id == 7)
            {
                _count = Singleton<World>.Instance.countCompensator;
            }
            // A zero count shows the disabled view and returns before the sprite and texts are
            // set, so they keep whatever the slot showed last.
            if (_count == 0)
            {
                objActive.SetActive(false);
                objDisable.SetActive(true);
                return;
            }

            objActive.SetActive(true);
            objDisable.SetActive(false);

            // spriteItems and nameItems are indexed by the item ID, so both need an entry for
            // every ID shown; with countBomb at 3, ID 1 shows "X 3".
            imgItem.sprite = spriteItems[_id];
            imgItem.SetNativeSize();
            textItem.text = ScriptLocalization.Get(nameItems[_id]);
            textCount.text = "X " + _count.ToString();
        }
    }
}
