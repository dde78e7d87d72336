/*
 * Snaps a horizontally dragged weapon list to the item nearest a center marker and reports that
 * item to PanelSelectWeapon. Update measures every item's distance to the center each frame. Once
 * no drag is running, it jumps the panel to the nearest item in one step. It then stays idle until
 * StartDrag clears bSnapStart.
 */
using UnityEngine;
using UnityEngine.UI;
public class PanelSelectWeapon_ScrollRectSnap : MonoBehaviour
{
    public RectTransform panel;
    public PanelSelectWeapon_Item[] items;
    public RectTransform center;
    public PanelSelectWeapon panelSelectWeapon;
    private float[] distance;    
    private bool dragging;
    private int bttnDistance;
    private int minButtonNum = 0;
    private int offsetSize = 0;
    private bool bSnapStart;

    void Start()
    {
        int bttnLength = items.Length;
        distance = new float[bttnLength];
        // Spacing comes from the first two items, so at least two are needed and later items are
        // treated as evenly spaced; items at x 0 and 300 give 300.
        bttnDistance = (int)Mathf.Abs(items[1].GetComponent<RectTransform>().anchoredPosition.x - items[0].GetComponent<RectTransform>().anchoredPosition.x);
        offsetSize = (int)(bttnDistance * 0.5f);
    }

    void Update()
    {
        for (int i = 0; i < items.Length; i++)
        {
            distance[i] = Mathf.Abs(center.transform.position.x - items[i].transform.position.x);
        }

        float minDistance = Mathf.Min(distance);

        for (int a = 0; a < items.Length; a++)
        {
            // On a tie the later index wins, because the loop keeps overwriting minButtonNum.
            if (minDistance == distance[a])
            {
                minButtonNum = a;
            }
        }
        if (!dragging && !bSnapStart)
            LerpToBttn(minButtonNum * -bttnDistance);
    }

    void LerpToBttn(int position)
    {
        bSnapStart = true;
        // Subtracts half the spacing; item 2 with spacing 300 gives -600 - 150 = -750.
        position -= offsetSize;
        Debug.Log("LerpToBttn " + position);
        Vector2 newPosition = new Vector2(position, panel.anchoredPosition.y);
        panel.anchoredPosition = newPosition;
        panelSelectWeapon.SelectItem(minButtonNum);
    }

    public void StartDrag()
    {
        dragging = true;
        bSnapStart = false;
        for (int i = 0; i < items.Length; i++)
        {
            items[i].SetEable(false);
        }
    }
    public void EndDrag()
    {
        dragging = false;
    }

    public void SelectItem(int _index)
    {
        for (int i = 0; i < items.Length; i++)
        {
            if (i == _index)
                items[i].SetEable(true);
            else items[i].SetEable(false);
        }
    }
}
