/*
 * Fills the lobby group panel from World. It first refreshes the current player's skin, then
 * writes the group name, level, day count and experience bar.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class LobbyMain_GroupInfo : MonoBehaviour
{
	public CtrPlayerUI ctrplayerUI;

	public TextMeshProUGUI textLevel;

	public TextMeshProUGUI textCountDay;

	public Text textGroupName;

	public Slider sliderExp;

	public void SetData()
	{
		Singleton<World>.Instance.SetPlayerInfo(Singleton<World>.Instance.indexPlayer);
		this.ctrplayerUI.SetPlaySkin(Singleton<World>.Instance.GetCurrentPlayerID());
		this.textGroupName.text = Singleton<World>.Instance.groupInfo.groupName;
		this.textLevel.text = Singleton<World>.Instance.groupInfo.level.ToString();
		this.textCountDay.GetComponent<LocalizationParamsManager>().SetParameterValue("leftday", Singleton<World>.Instance.countDay.ToString(), true);
		if (Singleton<World>.Instance.groupInfo.totalCount_Nextlevel == 0)
		{
			this.sliderExp.value = 1f;
		}
		else
		{
			// Both counts are cast to float so the ratio keeps its fraction, e.g. 3 of 12 gives
			// 0.25. A total of zero is caught above and shows a full bar.
			this.sliderExp.value = (float)Singleton<World>.Instance.groupInfo.count_Nextlevel / (float)Singleton<World>.Instance.groupInfo.totalCount_Nextlevel;
		}
	}
}
