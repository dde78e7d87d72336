/*
 * Fills one tab's text fields from World data, chosen by type, each time the object is enabled and
 * when PanelPlayerGroup_Infos starts. Each type relies on its own fixed textInfos index layout.
 * Some entries are plain text; others set a parameter on an I2 LocalizationParamsManager so a
 * localized template shows the number.
 */
using UnityEngine;

using UnityEngine.UI;
using DG.Tweening;
using TMPro;
public class PanelPlayerGroup_Contents : MonoBehaviour
{
    public PlayerGroupContent_Type type;
    public TextMeshProUGUI[] textInfos;

    private void OnEnable()
    {
        SetData();
    }

    public void SetData()
    {
        if (type == PlayerGroupContent_Type.GroupInfo)
        {
            textInfos[0].text = Singleton<World>.Instance.listPlayer.Count.ToString();
            textInfos[1].text = Singleton<World>.Instance.groupInfo.level.ToString();

            // Remaining count to the next level: total 10 with 7 done gives 3, passed as the "day"
            // parameter.
            int dayNext = Singleton<World>.Instance.groupInfo.totalCount_Nextlevel - Singleton<World>.Instance.groupInfo.count_Nextlevel;
            
            textInfos[2].GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("day", dayNext.ToString());

            textInfos[3].text = Singleton<World>.Instance.groupInfo.addRate_Exp.ToString() + "%";
            // Parts adds the group parts rate to levelFindParts times 10 plus the shared resource
            // rate; 5 + 2×10 + 3 shows "28%". The other resources leave out the group term.
            textInfos[4].text = (Singleton<World>.Instance.groupInfo.GetAddPartsRate() + Singleton<World>.Instance.levelFindParts * 10 + Singleton<World>.Instance.GetAddResourceRate()) + "%";
            textInfos[5].text = (Singleton<World>.Instance.levelFindFood * 10 + Singleton<World>.Instance.GetAddResourceRate()) + "%";
            textInfos[6].text = (Singleton<World>.Instance.levelFindWater * 10 + Singleton<World>.Instance.GetAddResourceRate()) + "%";
            textInfos[7].text = (Singleton<World>.Instance.levelFindWood * 10 + Singleton<World>.Instance.GetAddResourceRate()) + "%";
        }

        else if(type == PlayerGroupContent_Type.GamePlay)
        {
            textInfos[0].GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("day", Singleton<World>.Instance.groupInfo.maximumDay.ToString());
            textInfos[1].GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("day", Singleton<World>.Instance.groupInfo.totalCount_Day.ToString());
            textInfos[2].text = Singleton<World>.Instance.groupInfo.totalCount_Kill.ToString();
            textInfos[3].text = Singleton<World>.Instance.groupInfo.totalCount_HeadShot.ToString();
            textInfos[4].GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("count", Singleton<World>.Instance.groupInfo.totalCount_SavePlayer.ToString());
            textInfos[5].text = Singleton<World>.Instance.groupInfo.totalCount_GameOver.ToString();
        }

        else if(type == PlayerGroupContent_Type.VIP)
        {
            textInfos[0].text = Singleton<World>.Instance.pointVip.ToString();
        }

        else if(type == PlayerGroupContent_Type.Arcade)
        {
            // Only index 1 is written for Arcade; index 0 keeps whatever it shows.
            textInfos[1].text = Singleton<World>.Instance.groupInfo.arcadeBestScore.ToString();
        }
    }
}
