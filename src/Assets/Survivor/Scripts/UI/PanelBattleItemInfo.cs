/*
 * Shows the World counts of eight battle items and lets one item at a time be selected to show its
 * tooltip. Counts are filled once in Start, so they do not refresh while the panel stays open.
 * ClickItem drives the objSelected and objTooltips arrays in parallel by index, and ClickClose
 * plays a sound and destroys the panel.
 */
using UnityEngine;
using TMPro;

public class PanelBattleItemInfo : MonoBehaviour
{
    public TextMeshProUGUI textArmorInfo;
    public TextMeshProUGUI textBombInfo;
    public TextMeshProUGUI textKnifeInfo;
    public TextMeshProUGUI textCanInfo;
    public TextMeshProUGUI textGripInfo;
    public TextMeshProUGUI textScopeInfo;
    public TextMeshProUGUI textMagInfo;
    public TextMeshProUGUI textComInfo;

    public GameObject[] objSelected;
    public GameObject[] objTooltips;

    /// <summary>
    /// Index of the selected item, or -1 when none is selected; it starts at 0.
    /// </summary>
    private int indexItem = 0;

    void Start()
    {
        SetData();
    }

    private void SetData()
    {
        textArmorInfo.text = Singleton<World>.Instance.countArmor.ToString("N0");
        textBombInfo.text = Singleton<World>.Instance.countBomb.ToString("N0");
        textKnifeInfo.text = Singleton<World>.Instance.countKnife.ToString("N0");
        textCanInfo.text = Singleton<World>.Instance.countCan.ToString("N0");
        textGripInfo.text = Singleton<World>.Instance.countGrip.ToString("N0");
        textScopeInfo.text = Singleton<World>.Instance.countScope.ToString("N0");
        textMagInfo.text = Singleton<World>.Instance.countMagazine.ToString("N0");
        textComInfo.text = Singleton<World>.Instance.countCompensator.ToString("N0");
    }

    public void ClickClose()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        Destroy(gameObject);
    }

    /// <summary>
    /// Clicking the selected index again clears every highlight and tooltip and sets -1; any other
    /// index shows only that entry. The loops run to objSelected.Length, so objTooltips needs at
    /// least as many elements.
    /// </summary>
    public void ClickItem(int _index)
    {
        if (indexItem == _index)
        {
            indexItem = -1;            
            for (int i = 0; i < objSelected.Length; i++)
            {
                objSelected[i].SetActive(false);
                objTooltips[i].SetActive(false);
            }
            return;
        }        

        indexItem = _index;
        for (int i = 0; i < objSelected.Length; i++)
        {
            if (i == indexItem)
            {
                objSelected[i].SetActive(true);
                objTooltips[i].SetActive(true);
            }
            else
            {
                objSelected[i].SetActive(false);
                objTooltips[i].SetActive(false);
            }
        }
    }
}
