// Part of "Result Search": the card of the survivor rescued on a help map (PanelFindPlayer), ranks 1..5 and weapon types 0..3.
namespace Host
{
	public static partial class Scenes
	{
		static void ResultSearch_Recruit(SceneSpec s)
		{
			Least(s, "CtrPlayerCard.spriteBGs", 5);
			Least(s, "CtrPlayerCard.spriteRanks", 5);
			Least(s, "CtrPlayerCard.spriteWeapons", 4);
			// The card shows, as on GunSelect's panel.
			s.Active.UnionWith(new[] { "PanelFindPlayer.ctrPlayerCard", "CtrPlayerCard.ctrPlayerUI" });
		}
	}
}
