// Scene "test_box": the developers' strong box scene (CtrStrongBox.LoadLevel); the same strong box the lobby's hidden menu opens.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		static SceneSpec test_box()
		{
			SceneSpec s = new SceneSpec { Roots = new[] { typeof(Camera), typeof(CtrStrongBox) } };
			StrongBoxSpec(s);
			s.Setup += f => StrongBoxParts(f.Get<CtrStrongBox>());
			return s;
		}

		// The box: four number wheels (PopupStrongBox, each on a ScrollRect) of ten slots, the two frame sprites.
		static void StrongBoxSpec(SceneSpec s)
		{
			s.Sizes["CtrStrongBox.numScrollPanels"] = 4;
			s.Sizes["PopupStrongBox.slots"] = 10;
			s.Sizes["CtrStrongBox.spriteFrontFrame"] = 2;
			s.Sizes["CtrStrongBox.spriteSlotBackBg"] = 2;
			s.With["PopupStrongBox"] = new[] { typeof(ScrollRect) };
			s.Active.UnionWith(new[] { "CtrStrongBox.numScrollPanels", "PopupStrongBox.slots" });
		}

		// A wheel's slots stand in its scroll content, which a drag on the wheel's ScrollRect moves; slot i shows the number i, one step (distance) apart; child 4 is the centre.
		static void StrongBoxParts(CtrStrongBox box)
		{
			foreach (PopupStrongBox wheel in box.numScrollPanels)
			{
				wheel.GetComponent<ScrollRect>().content = wheel.myslotScroll;
				wheel.distance = 79f;
				wheel.topPosY.localPosition = new Vector3(0f, wheel.distance / 2f, 0f);
				wheel.botPosY.localPosition = new Vector3(0f, -wheel.distance / 2f, 0f);
				for (int i = 0; i < wheel.slots.Length; i++)
				{
					wheel.slots[i].numValue = i;
					wheel.slots[i]._PopupStrongBox = wheel;
					wheel.slots[i].transform.SetParent(wheel.myslotScroll, false);
				}
			}
		}
	}
}
