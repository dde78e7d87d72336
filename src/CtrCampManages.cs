/*
 * Switches between camp tabs. panels, tapImage, tapDefault and tapActvie are parallel arrays
 * indexed by tab, and every switch also tells the top bar which layout to show. Tab 0 is shown on
 * Awake.
 */
using GUIAnimator;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CtrCampManages : MonoBehaviour
{   
    public CtrCampTopbar _CtrCampTopbar;

    public GameObject[] panels;
    public Image[] tapImage;
    public Sprite[] tapDefault;
    public Sprite[] tapActvie;

    int selectTapIndex = 0;
    public TextMeshProUGUI textTitle;

    public bool bDispatchVerson = false;

    private void Awake()
    {
        FirstTapSetting(0);
    }

    private void OnEnable()
    {
        // Tab buttons 1 to 3 appear only when the tutorial has unlocked them; OnEnable leaves tab
        // 0's button as it is.
        tapImage[1].gameObject.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Survivor);
        tapImage[2].gameObject.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_BookList);
        tapImage[3].gameObject.SetActive(Singleton<MgrTutorial>.Instance.bEnableButton_Dispatch);
    }

    private void FirstTapSetting(int index)
    {
        // Loops over panels.Length, so the image and sprite arrays need at least that many
        // entries.
        for (int i = 0; i < panels.Length; i++)
        {
            panels[i].SetActive(false);
            tapImage[i].sprite = tapDefault[i];
        }

        selectTapIndex = index;
        _CtrCampTopbar.SetTopBar(selectTapIndex);
        tapImage[selectTapIndex].sprite = tapActvie[selectTapIndex];
        panels[selectTapIndex].SetActive(true);

    }

    public void SeletTap(int index)
    {
        // Clicking the current tab again is ignored, with no sound and no top bar animation.
        if (selectTapIndex == index) return;
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_tab");
        panels[selectTapIndex].SetActive(false);
        tapImage[selectTapIndex].sprite = tapDefault[selectTapIndex];


        _CtrCampTopbar.SetTopBar(index);
        tapImage[index].sprite = tapActvie[index];
        panels[index].SetActive(true);

        selectTapIndex = index;
    }
}
