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
					{ "CtrTitle.lightingSprite", new[] { typeof(LightningBolt) } },
				},
				Active = new HashSet<string> { "GameManager._PanelLoading", "GameManager._PanelTextAlram" },
				Setup = f =>
				{
					// The title's panels: closed until the code opens them; the quit and update panels carry their scripts.
					CtrTitle t = f.Get<CtrTitle>();
					// The quit and update-check objects get their scripts, and the tooltip gets a
					// RectTransform before its FacebookTooltip. All three are registered, then
					// FillAll runs once after the last add.
					f.Add(f.AddWith(t.objQuit, typeof(PanelQuit), null));
					f.Add(f.AddWith(t.objUpdateCheck, typeof(CtrUpdateCheck), null));
					t.obj_FaceBookTooptip.AddComponent<RectTransform>();
					f.Add(f.AddWith(t.obj_FaceBookTooptip, typeof(FacebookTooltip), null));
					f.FillAll();
					// Ten objects start hidden, among them the press-to-play image's object and
					// the permission popup of CtrAndroidPermission. Hiding comes after FillAll, so
					// the newly added scripts are filled first.
					foreach (GameObject go in new[] { t.objQuit, t.objUpdateCheck, t.obj_FaceBook, t.obj_FaceBookTooptip, t.obj_Login_01, t.obj_Login_02, t.objWarningData, t.titleAnim, t.imagePressToPlay.gameObject, f.Get<CtrAndroidPermission>().popup })
						go.SetActive(false);
				},
			};
		}
	}
}
