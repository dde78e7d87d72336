/*
 * Drives one reward slot in a search-victory result: it shows an item with its count, can hide it
 * under a closed box, and animates the box opening and closing. Awake finds child objects by
 * position, so the prefab's child order matters. InitItem applies resource bonuses before display,
 * while SetItem shows the count as given; both store the id and count and clear bSelectItem. The
 * show, open and close methods toggle the same box and item objects, with DOTween animations
 * layered on top.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG;
using DG.Tweening;
using TMPro;
using Google2u;
using I2.Loc;

public class SearchResultItem : MonoBehaviour
{
    [System.NonSerialized]
    public PanelSearchVictory panelSearchVictory;

    public Sprite[] spriteItems;

    [System.NonSerialized]
    public Button btnBox;

    GameObject objItem;
    GameObject objItemEffect;
    GameObject objBox;
    GameObject objBoxClose;
    GameObject objBoxOpen;

    Image imgItem;
    TextMeshProUGUI textItem;

    Transform myTransform;
    Vector3 posOrign;

    int itemID;

    [System.NonSerialized]
    public int itemCount;

    [System.NonSerialized]
    public bool bSelectItem;

    void Awake()
    {
        myTransform = transform;
        // The resting local position is captured once here and is where the shake in ShowItemCo
        // ends.
        posOrign = myTransform.localPosition;

        // Expected layout: child 0 is the box with closed (0) and open (1) states; child 1 is the
        // item with effect (0), image (1) and text (2).
        objBox = myTransform.GetChild(0).gameObject;

        objBoxClose = objBox.transform.GetChild(0).gameObject;
        objBoxOpen = objBox.transform.GetChild(1).gameObject;

        objItem = myTransform.GetChild(1).gameObject;
        objItemEffect = objItem.transform.GetChild(0).gameObject;
        imgItem = objItem.transform.GetChild(1).GetComponent<Image>();
        textItem = objItem.transform.GetChild(2).GetComponent<TextMeshProUGUI>();

        btnBox = myTransform.GetComponent<Button>();
        btnBox.onClick.AddListener(delegate { ClickBox(); });
    }

    public void InitItem(MapRewardItemData _item)
    {
        // For items 102, 103 and 104, each level of the matching search stat adds 10%, then a flat
        // skill bonus is added; e.g. 50 at level 2 becomes (int)(50*1.2)=60, plus value_01.
        if (_item.item_id == 102)
        {
            if (Singleton<World>.Instance.levelFindFood != 0)
            {
                _item.count = (int)(_item.count * (1 + (Singleton<World>.Instance.levelFindFood * 0.1f)));
            }
            if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2302"))
            {
                _item.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2302"].value_01;
            }

        }
        else if (_item.item_id == 103)
        {
            if (Singleton<World>.Instance.levelFindWater != 0)
            {
                _item.count = (int)(_item.count * (1 + (Singleton<World>.Instance.levelFindWater * 0.1f)));
            }
            if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2301"))
            {
                _item.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2301"].value_01;
            }

        }
        else if (_item.item_id == 104)
        {
            if (Singleton<World>.Instance.levelFindWood != 0)
            {
                _item.count = (int)(_item.count * (1 + (Singleton<World>.Instance.levelFindWood * 0.1f)));
            }
            if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("2303"))
            {
                _item.count += (int)Singleton<MgrSkill>.Instance.skillDatas["2303"].value_01;
            }

        }
        else if (_item.item_id == 106)
        {
            if (Singleton<World>.Instance.levelFindParts != 0)
            {
                _item.count = (int)(_item.count * (1 + (Singleton<World>.Instance.levelFindParts * 0.1f)));
            }

            // Parts take the level bonus, then the group percentage, then the 9902 skill as a
            // fractional multiplier, truncated once at the end; e.g. 60 with rate 20 and skill 0.1
            // gives 60*1.2*1.1=79.2, stored as 79.
            float parts = _item.count * (1 + (Singleton<World>.Instance.groupInfo.GetAddPartsRate() * 0.01f));
	        if ( Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("9902") )
	        {
		        parts *= 1.0f + Singleton<MgrSkill>.Instance.skillDatas["9902"].value_01;
	        }
            _item.count = (int)parts;
        }


        //차량 기반 보상 수치 증가
        if (Singleton<World>.Instance.levelCar != 0 && _item.item_id != 301
            && _item.item_id != 401 && _item.item_id != 402 && _item.item_id != 403)
        {
            // Any non-zero car level adds GetAddResourceRate percent to every item except 301,
            // 401, 402 and 403, after the per-item bonuses; e.g. 60 at rate 15 becomes 69.
            float val = _item.count * (1 + (Singleton<World>.Instance.GetAddResourceRate() * 0.01f));
            _item.count = (int)val;
        }


        imgItem.sprite = spriteItems[_item.img_index];
        imgItem.SetNativeSize();

        textItem.text = ScriptLocalization.Get(_item.item_name) + " X" + _item.count;

        itemID = _item.item_id;
        itemCount = _item.count;

        bSelectItem = false;
    }

    /// <summary>
    /// Shows the count unchanged, skipping every bonus InitItem applies.
    /// </summary>
    public void SetItem(MapRewardItemData _item)
    {
        imgItem.sprite = spriteItems[_item.img_index];
        imgItem.SetNativeSize();

        textItem.text = ScriptLocalization.Get(_item.item_name) + " X" + _item.count;

        itemID = _item.item_id;
        itemCount = _item.count;

        bSelectItem = false;
    }

    IEnumerator ShowItemCo()
    {
        // Shows the item for 2 seconds, covers it with the box, then shakes the slot after another
        // second.
        yield return new WaitForSeconds(2.0f);
        ShowBox();

        yield return new WaitForSeconds(1.0f);
        // Subtracting Vector3.zero changes nothing, so targets are fractions of posOrign from the
        // parent's origin: for posOrign (200, 0, 0) the slot goes to x 20, swings between 30 and
        // 10 five times, then returns to 200.
        myTransform.DOLocalMove((posOrign - Vector3.zero) * 0.1f, 0.2f).SetEase(Ease.Linear);
        yield return new WaitForSeconds(0.2f);
        for (int i = 0; i < 5; i++)
        {
            myTransform.DOLocalMove((posOrign - Vector3.zero) * 0.15f, 0.1f).SetEase(Ease.Linear);
            // Each wait equals its tween's duration, so the moves don't overlap.
            yield return new WaitForSeconds(0.1f);
            myTransform.DOLocalMove((posOrign - Vector3.zero) * 0.05f, 0.1f).SetEase(Ease.Linear);
            yield return new WaitForSeconds(0.1f);
        }
        myTransform.DOLocalMove(posOrign, 0.2f).SetEase(Ease.Linear);
    }

    /// <summary>
    /// Starts with the item and its text visible and the box hidden; ShowItemCo later swaps in the
    /// box.
    /// </summary>
    public void ShowItem()
    {
        objBox.SetActive(false);
        objItem.SetActive(true);
        objItemEffect.SetActive(false);
        textItem.gameObject.SetActive(true);
        StartCoroutine(ShowItemCo());
    }

    public void ShowBox()
    {
        btnBox.interactable = true;
        objBox.SetActive(true);
        objBoxClose.SetActive(true);
        objBoxOpen.SetActive(false);
        objItem.SetActive(false);
        textItem.gameObject.SetActive(false);
    }

    public void ShowOpenBox()
    {
        objBoxClose.SetActive(false);
        objBoxOpen.SetActive(true);
        objItem.SetActive(true);

        objItemEffect.SetActive(false);
        // The item pops up from zero scale while rising to y 49 above the open box.
        objItem.transform.localScale = Vector3.zero;
        objItem.transform.DOScale(Vector3.one, 0.25f);
        objItem.transform.DOLocalMoveY(49.0f, 0.2f);

        // Marks this slot as opened; InitItem and SetItem reset it.
        bSelectItem = true;
    }

    public void CloseBox()
    {
        objBox.SetActive(false);
        // The label appears only after the item has dropped back to y 0, and the effect's 0.2 s
        // delay matches that drop.
        objItem.transform.DOLocalMoveY(0.0f, 0.2f).OnComplete(() => { textItem.gameObject.SetActive(true); });

        objItemEffect.SetActive(true);
        objItemEffect.transform.localScale = Vector3.zero;
        objItemEffect.transform.DOScale(Vector3.one, 0.2f).SetDelay(0.2f);
    }

    public void ClickBox()
    {

    }

    /// <summary>
    /// Opens the box, holds half a second, then closes it, leaving the item shown with its effect.
    /// </summary>
    IEnumerator CloseBoxCo()
    {
        ShowOpenBox();
        yield return new WaitForSeconds(0.5f);
        CloseBox();
    }
}
