// Scene "Play Arcade": the battle of the arcade; endless waves from the whole enemy table until the survivor falls, the score on ViewPlayer_Arcade.
using System;
using System.Linq;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		// Play Search's battle, without the tutorial's Play_ResourceDataLink, with the arcade's score view and kill texts.
		static SceneSpec PlayArcade()
		{
			SceneSpec s = PlaySearch();
			s.Roots = s.Roots.Where(t => t != typeof(Play_ResourceDataLink)).ToArray();
			s.With["CtrPlayer"] = new[] { typeof(CtrPlayerAttack), typeof(ViewPlayer), typeof(ViewPlayer_Arcade), typeof(BoxCollider2D) };
			foreach (string text in new[] { "text_doublekill", "text_triplekill", "text_quadrakill", "text_pentakill" })
				s.Prefabs["Effect/" + text] = typeof(CtrTextEffectUI);
			s.Prefabs["Effect/Spine GameObject (Text_Legend)"] = typeof(CtrEffectAnimation);
			return s;
		}
	}
}
