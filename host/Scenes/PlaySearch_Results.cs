// Part of "Play Search": the battle's count-down (running, so the time can run out) and the stage victory popup's three stars, check boxes and conditions.
namespace Host
{
	public static partial class Scenes
	{
		static void PlaySearch_Results(SceneSpec s)
		{
			s.Active.Add("CtrGame.timer");
			foreach (string field in new[] { "objStars", "objCheckBoxs", "textInfos" }) s.Sizes["PopupVictoryStage." + field] = 3;
		}
	}
}
