/*
 * Lets the player pick battle items for the current player, with a limit set by playerGrade.
 * InitData checks the items that are already in the player's three item slots. SelectItem toggles
 * an item within that limit, and ClosePanel writes the checked items back into the slots before
 * refreshing PanelMapDetail. Awake places the text group, content and top bar off-screen,
 * InAnimation brings them in, and OutAnimation sends them out and deactivates the panel.
 * PanelMapDetail.isPanelAnim is shared as a lock against overlapping open and close transitions.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using I2.Loc;
using TMPro;

public class PanelItemChange : MonoBehaviour
{
    public GameObject objPrevPanel;
    public int totalCountItem;
    public PanelItemChange_Item[] items;
    public TextMeshProUGUI textCount;
    public TextMeshProUGUI textTotalCount;
    public GameObject topBar;
    public GameObject textGorup;
    public GameObject content;
    public GameObject buttonDone;

    /// <summary>
    /// Debounces the Escape key for 0.5 s of real time through ClickButtonCo.
    /// </summary>
    bool bClickButton = false;

    public PanelMapDetail _PanelMapDetail;

    void Awake()
    {
        // Zero-duration relative offsets move the pieces off-screen. InAnimation's relative -1500
        // and -100 moves bring the text group and top bar back, while content is tweened to an
        // absolute local X of 0.
        textGorup.transform.DOLocalMoveX(1500, 0f).SetRelative();
        content.transform.DOLocalMoveX(1500, 0f).SetRelative();
        topBar.transform.DOLocalMoveY(100, 0f).SetRelative();
        buttonDone.transform.DOScale(0, 0f);

        for (int i = 0; i < items.Length; i++)
        {
            // itemID equals the array index. SelectItem indexes items by it, and SetData_ItemSlots
            // stores that index in the player slots.
            items[i].itemID = i;
        }
    }

    void Update()
    {
        // GetKey is true on every frame the key is held, so the flag set by ClickButtonCo keeps
        // this from firing again for 0.5 s. The lock is cleared first so ClosePanel's guard does
        // not block the close.
        if (!bClickButton && Input.GetKey(KeyCode.Escape))
        {
            StartCoroutine(ClickButtonCo());

            _PanelMapDetail.isPanelAnim = false;
            ClosePanel();
        }
    }

    IEnumerator ClickButtonCo()
    {
        bClickButton = true;
        yield return new WaitForSecondsRealtime(0.5f);
        bClickButton = false;
    }

    void OnEnable()
    {
        InitData();
        InAnimation();

        // Reset here because deactivating the GameObject stops ClickButtonCo, which could leave
        // the flag set.
        bClickButton = false;
    }

    void OnDisable()
    {
        // Killing the scale tween and snapping to 0 lets the next InAnimation grow the Done button
        // from nothing.
        buttonDone.transform.DOKill();
        buttonDone.transform.DOScale(0, 0f);
    }


    public void InAnimation()
    {
        textGorup.transform.DOLocalMoveX(-1500, 0.15f)
            .SetEase(Ease.OutCubic)
            .SetRelative();

        topBar.transform.DOLocalMoveY(-100, 0.15f)
            .SetEase(Ease.OutCubic)
            .SetDelay(0.15f)
            .SetRelative();

        // The Done button appears and the lock is released only after content arrives, so the
        // panel can be closed only once it is in place.
        content.transform.DOLocalMoveX(0, 0.15f)
            .SetEase(Ease.OutCubic)
            .SetDelay(0.05f)
            .OnComplete(() =>
            {
                buttonDone.transform.DOScale(1f, 0.15f)
                    .SetEase(Ease.OutBack);

                _PanelMapDetail.isPanelAnim = false;
            });
    }

    public void OutAnimation()
    {
        // Map detail begins its entrance while this panel leaves.
        _PanelMapDetail.InAnimation();

        // Running tweens are killed before the reverse moves start. Content moves to an absolute X
        // of 1500 because no SetRelative is used here.
        content.transform.DOKill();
        textGorup.transform.DOKill();

        textGorup.transform.DOLocalMoveX(1500, 0.15f)
            .SetEase(Ease.OutCubic)
            .SetRelative();

        content.transform.DOLocalMoveX(1500, 0.15f)
            .SetEase(Ease.OutCubic)
            .SetDelay(0.05f);

        buttonDone.transform.DOScale(0, 0.15f)
            .SetEase(Ease.OutCubic);

        topBar.transform.DOKill();

        topBar.transform.DOLocalMoveY(100, 0.15f)
            .SetEase(Ease.OutCubic)
            .SetRelative()
            .OnComplete(() =>
            {
                // The panel is deactivated and the lock released only when the top bar finishes,
                // which is the last tween started.
                gameObject.SetActive(false);
                _PanelMapDetail.isPanelAnim = false;
            });
    }

    public void InitData()
    {
        // The limit depends on grade: 0 allows 1 item, 1 or 2 allows 2, and any other value allows
        // 3. Slots beyond the limit are not read.
        int playerGrade = Singleton<World>.Instance.currentPlayerInfo.playerGrade;
        int itemID01 = Singleton<World>.Instance.currentPlayerInfo.playerItemSlot01;
        int itemID02 = Singleton<World>.Instance.currentPlayerInfo.playerItemSlot02;
        int itemID03 = Singleton<World>.Instance.currentPlayerInfo.playerItemSlot03;

        if (playerGrade == 0)
        {
            totalCountItem = 1;

            for (int i = 0; i < items.Length; i++)
            {
                // SetData refreshes the count and unchecks items with zero count. EnableCheck then
                // runs, so the slot match decides the final state. A slot value of -1 matches no
                // index.
                items[i].SetData();

                if (i == itemID01)
                {
                    items[i].EnableCheck(true);
                }
                else
                {
                    items[i].EnableCheck(false);
                }
            }
        }
        else if (playerGrade == 1 || playerGrade == 2)
        {
            totalCountItem = 2;

            for (int i = 0; i < items.Length; i++)
            {
                items[i].SetData();

                if (i == itemID01)
                {
                    items[i].EnableCheck(true);
                }
                else if (i == itemID02)
                {
                    items[i].EnableCheck(true);
                }
                else
                {
                    items[i].EnableCheck(false);
                }
            }
        }
        else
        {
            totalCountItem = 3;

            for (int i = 0; i < items.Length; i++)
            {
                items[i].SetData();

                if (i == itemID01)
                {
                    items[i].EnableCheck(true);
                }
                else if (i == itemID02)
                {
                    items[i].EnableCheck(true);
                }
                else if (i == itemID03)
                {
                    items[i].EnableCheck(true);
                }
                else
                {
                    items[i].EnableCheck(false);
                }
            }
        }

        // Counts what is actually checked instead of assuming every slot held an item.
        int count = 0;
        for (int i = 0; i < items.Length; i++)
        {
            if(items[i].bCheck)
            {
                count++;
            }
        }

        textCount.text = count.ToString();
        textTotalCount.text = "/" + totalCountItem.ToString();

        bool bEnableItem = false;

        // The toast appears only when every item count is zero.
        for (int i = 0; i < items.Length; i++)
        {
            if(items[i].countItem != 0)
            {
                bEnableItem = true;
            }
        }

        if(!bEnableItem)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("장착 가능한 아이템이 없습니다."), false);
        }
    }

    /// <summary>
    /// Below the limit, a click toggles the item. At the limit, it can only uncheck. For example,
    /// with a limit of 2 and two items checked, clicking an unchecked item does nothing and
    /// clicking a checked one drops the count to 1.
    /// </summary>
    public void SelectItem(int _itemID)
    {
        int count = 0;
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].bCheck)
            {
                count ++;
            }
        }

        if(count < totalCountItem)
        {
            if(!items[_itemID].bCheck)
            {
                items[_itemID].EnableCheck(true);
            }
            else if(items[_itemID].bCheck)
            {
                items[_itemID].EnableCheck(false);
            }
        }
        else
        {
            if (items[_itemID].bCheck)
            {
                items[_itemID].EnableCheck(false);
            }
        }

        count = 0;
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].bCheck)
            {
                count ++;
            }
        }

        textCount.text = count.ToString();
    }

    /// <summary>
    /// Clears all three slots to -1, then fills them in ascending index order. For example, checked
    /// items 2 and 5 give slot01 = 2, slot02 = 5 and slot03 = -1. Any fourth checked item is
    /// ignored.
    /// </summary>
    void SetData_ItemSlots()
    {
        Singleton<World>.Instance.currentPlayerInfo.playerItemSlot01 = -1;
        Singleton<World>.Instance.currentPlayerInfo.playerItemSlot02 = -1;
        Singleton<World>.Instance.currentPlayerInfo.playerItemSlot03 = -1;

        int count = 0;
        for (int i = 0; i < items.Length; i++)
        {
            if(items[i].bCheck)
            {
                if (count == 0)
                {
                    Singleton<World>.Instance.currentPlayerInfo.playerItemSlot01 = i;
                }
                else if(count == 1)
                {
                    Singleton<World>.Instance.currentPlayerInfo.playerItemSlot02 = i;
                }
                else if(count == 2)
                {
                    Singleton<World>.Instance.currentPlayerInfo.playerItemSlot03 = i;
                }
                count++;
            }
        }
    }

    public void ClosePanel()
    {
        // Ignores the close while a transition holds the lock; OutAnimation releases it when it
        // finishes.
        if (_PanelMapDetail.isPanelAnim)
        {
            return;
        }

        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        _PanelMapDetail.isPanelAnim = true;

        // The slots are saved before ChangePlayerData so that map detail shows the new selection.
        SetData_ItemSlots();

        _PanelMapDetail.ChangePlayerData(Singleton<World>.Instance.currentPlayerInfo);

        if (objPrevPanel != null)
        {
            objPrevPanel.SetActive(true);
        }

        OutAnimation();

        _PanelMapDetail.isLoadPanel = false;
    }
}
