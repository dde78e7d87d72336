// Part of "Play Search": the battle's count-down (running, so the time can run out), the time-out panel (PanelSearchFail not in fail mode, with its gift), the first week's time-out hand and the stage victory popup's three stars, check boxes and conditions.
using System.Linq;
using I2.Loc;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static void PlaySearch_Results(SceneSpec s)
		{
			s.Active.Add("CtrGame.timer");
			s.Sizes["PanelSearchFail.spriteGifts"] = 6;
			s.With["PanelSearchFail.textGiftItemName"] = new[] { typeof(Localize), typeof(LocalizationParamsManager) };
			s.Setup += f =>
			{
				((GameObject)Resources.Load("Panels/Panel_search_fail_timeout")).GetComponent<PanelSearchFail>().bFailMode = false;
				// The hand of a first week's time-out stands on the tutorial's canvas, as its other moves set it.
				Play_ResourceDataLink link = f.Get<Play_ResourceDataLink>();
				link.tutotialHand.tfParent = link.objCanvas.transform;
				// The stars and check marks are off until SetData turns on those won.
				PopupVictoryStage popup = f.Get<PopupVictoryStage>();
				foreach (GameObject go in popup.objStars.Concat(popup.objCheckBoxs)) go.SetActive(false);
			};
			foreach (string field in new[] { "objStars", "objCheckBoxs", "textInfos" }) s.Sizes["PopupVictoryStage." + field] = 3;
		}
	}
}
