/*
 * Shows one book card per row of the playerbook table under tfContent and keeps the cards ordered
 * by state. The first enable builds the cards; later enables only refresh each card and sort
 * again. Clicking a card opens the player info panel for its id.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CtrBookList : MonoBehaviour {

    public Transform tfContent;
    public GameObject objPrefab;
    public PanelBook_PlayerInfo ctrPlayerInfo;

    /// <summary>
    /// Set once the cards exist, so later enables refresh the cards instead of creating them again.
    /// </summary>
    private bool bInitData = false;
    public List<PanelBook_Item> items = new List<PanelBook_Item>();

	private void OnEnable()
	{
        if (bInitData) 
        {
            RefleshData();
        }
        else 
        {
            SetData();
        }
	}

	/// <summary>
	/// Creates the cards in table row order, which is also the order they keep within each sort
	/// group.
	/// </summary>
	private void SetData() 
    {
        items.Clear();
        int count = Google2u.playerbook_table.Instance.Rows.Count;
        for (int i = 0; i < count; i++) 
        {
            GameObject objItem = GameObject.Instantiate(objPrefab);
            objItem.transform.SetParent(tfContent);
            objItem.transform.localPosition = Vector3.zero;
            objItem.transform.localScale = Vector3.one;
            objItem.transform.eulerAngles = Vector3.zero;
            PanelBook_Item item = objItem.GetComponent<PanelBook_Item>();
            item.ctrBookList = this;
            item.SetData(Google2u.playerbook_table.Instance.Rows[i]);

            items.Add(item);
        }
        SortBookItem();
        bInitData = true;
    }

    private void RefleshData() 
    {
        for (int i = 0; i < items.Count; i++) 
        {
            items[i].RefleshData();
        }
        SortBookItem();
    }

    /// <summary>
    /// Groups the cards by state, then moves each group to the end of tfContent in turn. The final
    /// child order is enable, then wait, then disabled cards with playerCount 3, 2, 1 and finally
    /// any other count. Cards in a state outside these three are never moved, so they end up before
    /// the rest.
    /// </summary>
    public void SortBookItem() 
    {
        List<PanelBook_Item> listEnable = new List<PanelBook_Item>();
        List<PanelBook_Item> listWait = new List<PanelBook_Item>();

        List<PanelBook_Item> groupDisable3 = new List<PanelBook_Item>();
        List<PanelBook_Item> groupDisable2 = new List<PanelBook_Item>();
        List<PanelBook_Item> groupDisable1 = new List<PanelBook_Item>();
        List<PanelBook_Item> groupDisable0 = new List<PanelBook_Item>();

        //정렬하기 : Enable, Wait, Disable3, Disable2, Disable1, Disable0
            for (int i = 0; i < items.Count; i++) 
            {
                if (items[i].state.Equals(BookItemState.enable))
                {
                    listEnable.Add(items[i]);
                }
                else if (items[i].state.Equals(BookItemState.wait))
                {
                    listWait.Add(items[i]);
                }
                else if (items[i].state.Equals(BookItemState.disable))
                {
                    // A disabled card with playerCount 0 or above 3 falls into the last group.
                    if (items[i].playerCount == 3)
                    {
                        groupDisable3.Add(items[i]);
                    }
                    else if (items[i].playerCount == 2)
                    {
                        groupDisable2.Add(items[i]);
                    }
                    else if (items[i].playerCount == 1)
                    {
                        groupDisable1.Add(items[i]);
                    }
                    else
                    {
                        groupDisable0.Add(items[i]);
                    }
                }
            }

        // SetAsLastSibling pushes each card to the end, so processing the groups in display order
        // builds that order: an enabled card A and a waiting card B end as ..., A, B.
        for (int i = 0; i < listEnable.Count; i++) 
        {
            listEnable[i].gameObject.transform.SetAsLastSibling();
        }
        for (int i = 0; i < listWait.Count; i++) 
        {
            listWait[i].gameObject.transform.SetAsLastSibling();
        }
        for (int i = 0; i < groupDisable3.Count; i++) 
        {
            groupDisable3[i].gameObject.transform.SetAsLastSibling();
        }
        for (int i = 0; i < groupDisable2.Count; i++) 
        {
            groupDisable2[i].gameObject.transform.SetAsLastSibling();
        }
        for (int i = 0; i < groupDisable1.Count; i++) 
        {
            groupDisable1[i].gameObject.transform.SetAsLastSibling();
        }
        for (int i = 0; i < groupDisable0.Count; i++) 
        {
            groupDisable0[i].gameObject.transform.SetAsLastSibling();
        }
    }

    /// <summary>
    /// Activates the info panel before passing it the id.
    /// </summary>
    public void ClickPlayerCard(int _id) 
    {
        Debug.Log("ClickPlayerCard " + _id);
        ctrPlayerInfo.gameObject.SetActive(true);
        ctrPlayerInfo.SetData(_id);
    }
}
