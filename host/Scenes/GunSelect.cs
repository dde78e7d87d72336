// Scene "GunSelect": the first survivor, picked by weapon; the found survivor's panel leads to the lobby.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static SceneSpec GunSelect()
		{
			return new SceneSpec
			{
				Roots = new[] { typeof(FirstGunControl), typeof(PanelSelectWeapon) },
				Sizes = new Dictionary<string, int>
				{
					{ "FirstGunControl.guns", 4 }, { "PanelFindPlayer.spriteChains", 4 },
					{ "CtrPlayerCard.spriteBGs", 4 }, { "CtrPlayerCard.spriteRanks", 4 }, { "CtrPlayerCard.spriteWeapons", 4 },
					{ "PanelSelectWeapon_ScrollRectSnap.items", 4 },
				},
				With = new Dictionary<string, Type[]>
				{
					{ "FirstGunControl.panelFindPlayer", new[] { typeof(PanelFindPlayerAnim) } },
					{ "PanelSelectWeapon_ScrollRectSnap.items", new[] { typeof(RectTransform) } },
				},
				Active = new HashSet<string> { "FirstGunControl.guns", "PanelSelectWeapon.scrollRect", "PanelSelectWeapon_ScrollRectSnap.items", "PanelFindPlayer.ctrPlayerCard", "CtrPlayerCard.ctrPlayerUI" },
				Setup = f =>
				{
					// Each gun's button picks its weapon; the found survivor's panel here shows the pick, not a rescue.
					FirstGunControl c = f.Get<FirstGunControl>();
					// The filler leaves a list the code starts non-null (guns = new List) empty: let it fill it again from the size.
					c.guns = null;
					f.Add(c);
					f.FillAll();
					for (int i = 0; i < c.guns.Count; i++) c.guns[i].myValue = i;
					c.panelFindPlayer.bFindPlayer = false;
				},
			};
		}
	}
}
