/*
 * Switches between tab contents so that only the one at the clicked index is active; tab i shows
 * contents[i].
 */
using UnityEngine;

using UnityEngine.UI;

public class PanelPlayerGroup_Infos : MonoBehaviour
{
    public Button[] tabButtons;
    public GameObject[] contents;

    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < tabButtons.Length; ++i)
        {
            // Each lambda captures its own copy of the index rather than the shared loop variable.
            int indexCache = i;
            tabButtons[i].onClick.AddListener(() =>
            {
                ClickTab(indexCache);
            });

            // Every tab's content is filled once at start, including tabs that begin hidden.
            contents[i].GetComponent<PanelPlayerGroup_Contents>().SetData();
        }
        // The first tab starts open.
        SetContent(0);
    }

    public void ClickTab(int _index)
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_tab");
        SetContent(_index);
    }

    void SetContent(int _index)
    {
        for (int i = 0; i < contents.Length; ++i)
        {
            if (_index == i)
            {
                contents[i].SetActive(true);
            }
            else
            {
                contents[i].SetActive(false);
            }
        }
    }
}
