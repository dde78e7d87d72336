/*
 * Shows the group's header: current skin, name, level and progress toward the next level as
 * "current/total" on two text fields and a slider. PanelPlayerGroup calls SetData on enable, and
 * so does the rename flow after a rename.
 */
using UnityEngine;

using UnityEngine.UI;
using DG.Tweening;
using TMPro;


public class PanelPlayerGroup_GroupInfo : MonoBehaviour
{
    public CtrPlayerUI                  ctrplayerUI;
    public TextMeshProUGUI              textLevel;
    public TextMeshProUGUI              textDayInfo, textDayInfo_Front;
    public Text                         textGroupName;
    public Slider                       sliderExp;

    public void SetData()
    {
        ctrplayerUI.SetPlaySkin(Singleton<World>.Instance.GetCurrentPlayerID());

        textGroupName.text = Singleton<World>.Instance.groupInfo.groupName;
        textLevel.text = Singleton<World>.Instance.groupInfo.level.ToString();

        int current = Singleton<World>.Instance.groupInfo.count_Nextlevel;
        int total = Singleton<World>.Instance.groupInfo.totalCount_Nextlevel;
        string s = current.ToString() + "/" + total.ToString();
        textDayInfo.text = s;
        textDayInfo_Front.text = s;
        // A total of 0 fills the slider instead of dividing by zero; otherwise 3 of 12 gives 0.25.
        if (total == 0)
        {
            sliderExp.value = 1.0f;
        }
        else
        {
            sliderExp.value = (float)current / (float)total;
        }
    }
}
