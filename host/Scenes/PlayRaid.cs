// Scene "Play Raid": the survivors walk in from the back, each to its place, and fire at the raid map's enemies; more can be added.
using System;
using System.Collections.Generic;
using System.Linq;
using Spine.Unity;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		const int raidSlots = 8;

		static SceneSpec PlayRaid()
		{
			return new SceneSpec
			{
				Battle = true,
				Roots = new[] { typeof(MgrPlayerRaid), typeof(CtrMap_Raid), typeof(PoolingSystem), typeof(CtrPlayer) },
				Sizes = new Dictionary<string, int>
				{
					{ "MgrPlayerRaid.listPlayer", raidSlots }, { "MgrPlayerRaid.tfPos", raidSlots }, { "CtrMap_Raid.prefabMaps", 1 },
					{ "CtrPlayerAttack_Raid.textureUp", 2 }, { "CtrPlayerAttack_Raid.textureDown", 2 }, { "CtrPlayerAttack_Raid.objShotEffects", 4 },
					{ "CtrPlayerAttack.textureUp", 2 }, { "CtrPlayerAttack.textureDown", 2 }, { "CtrPlayerAttack.objShotEffects", 4 }, { "ViewPlayer.objMagazineGauges", 4 },
				},
				Prefabs = new Dictionary<string, Type> { { "CtrMap_Raid.prefabMaps", typeof(RectTransform) } },
				With = new Dictionary<string, Type[]>
				{
					{ "CtrPlayer_Raid", new[] { typeof(CtrPlayerAttack_Raid), typeof(PolyNavAgent) } },
					{ "CtrPlayer_Raid.spinePlayer_Upper", new[] { typeof(Animator) } },
					{ "CtrPlayer_Raid.spinePlayer_Lower", new[] { typeof(Animator) } },
					{ "CtrPlayer", new[] { typeof(CtrPlayerAttack), typeof(ViewPlayer) } },
					{ "CtrEnermy", new[] { typeof(CtrEnermyAttack), typeof(CtrEnermySound), typeof(CtrHitZone), typeof(PolyNavAgent) } },
					{ "CtrSound", new[] { typeof(AudioSource) } },
					{ "CtrEffectAnimation", new[] { typeof(SkeletonAnimation) } },
					{ "TextMeshPro", new[] { typeof(MeshRenderer) } },
				},
				Active = new HashSet<string> { "MgrPlayerRaid.listPlayer" },
				Empty = new HashSet<string> { "AttackData_Melee.aniArea_Damage" },
				Setup = f =>
				{
					// The survivors wait at the back (left); their places are in a column facing right, left of where the test enemies appear (x -9..9, y -0.7..-2.5).
					MgrPlayerRaid raid = f.Get<MgrPlayerRaid>();
					raid.tfBackPos.position = new Vector3(-20f, -1.5f, 0f);
					for (int i = 0; i < raidSlots; i++) raid.tfPos[i].position = new Vector3(-13f - (i / 4) * 1.5f, -0.7f - (i % 4) * 0.6f, 0f);
					foreach (CtrPlayer_Raid player in raid.listPlayer)
					{
						player.transform.position = raid.tfBackPos.position;
						CtrPlayerAttack_Raid attack = player.GetComponent<CtrPlayerAttack_Raid>();
						GameObject sounds = BattlePart(player.transform, "sounds");
						BattlePart(sounds.transform, "empty", typeof(AudioSource));
						BattlePart(sounds.transform, "reload", typeof(AudioSource));
						sounds.transform.SetSiblingIndex(1);
						attack.matUp = new Material();
						attack.matDown = new Material();
						attack.layerMask = (1 << 8) | (1 << 9) | (1 << 11);
					}
					// The test enemies go after the battle survivor (CtrPlayer), far behind the raid's places: they walk into the fire.
					f.Get<CtrPlayer>().transform.position = new Vector3(-400f, -1.5f, 0f);
					BattlePlayerParts(f.Get<CtrPlayerAttack>());
					// The raid map: four enemies that start by themselves, as a test enemy does.
					GameObject map = f.Get<CtrMap_Raid>().prefabMaps[0];
					string name = Google2u.enermy.Instance.Rows[0]._prefab_name;
					for (int i = 0; i < 4; i++)
					{
						GameObject go = BattlePart(map.transform, name);
						CtrEnermy enemy = (CtrEnermy)f.AddWith(go, typeof(CtrEnermy), null);
						f.Add(enemy);
						f.FillAll();
						enemy.id = Google2u.enermy.Instance.Rows[0]._id;
						enemy.bTest = true;
						BattleEnemy(f, go, name);
					}
					UnityEngine.Object.FindObjectOfType<PoolingSystem>().poolingItems = battlePoolItems.Select(p => new PoolingSystem.PoolingItems { prefab = BattlePoolPrefab(f, p.Key, p.Value), amount = 1 }).ToArray();
				},
			};
		}
	}
}
