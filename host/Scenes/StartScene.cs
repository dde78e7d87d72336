// Scene "StartScene": the title.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static SceneSpec StartScene()
		{
			return new SceneSpec
			{
				Roots = new[] { typeof(GameManager), typeof(SoundManager), typeof(CtrTitle), typeof(CtrAndroidPermission), typeof(CarControl), typeof(IntroMapControl), typeof(CtrStartScene) },
				Sizes = new Dictionary<string, int>
				{
					{ "CtrTitle.lightingPanel", 3 }, { "CtrTitle.lightingSprite", 3 },
					{ "IntroMapControl.mapSpeed", 6 }, { "IntroMapControl.objects", 1 }, { "IntroMapControl.objectCar", 1 },
				},
				Prefabs = new Dictionary<string, Type> { { "IntroMapControl.objects", typeof(ObjectMove) } },
				With = new Dictionary<string, Type[]>
				{
					{ "ObjectMove", new[] { typeof(Rigidbody2D) } },
					{ "PanelLoading.textInfo", new[] { typeof(I2.Loc.Localize) } },
				},
				Active = new HashSet<string> { "GameManager._PanelLoading", "GameManager._PanelTextAlram" },
			};
		}
	}
}
