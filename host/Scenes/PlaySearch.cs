// Scene "Play Search": the battle of a search or a stage; the survivor, the waves of the map's table and the pooled effects.
using System;
using System.Collections.Generic;
using System.Linq;
using Spine.Unity;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		// The attack kinds of the enemy table (enermy_attack._attack_type) and the script each carries.
		static readonly Dictionary<int, Type> battleAttackKinds = new Dictionary<int, Type>
		{
			{ 0, typeof(AttackData_Melee) }, { 1, typeof(AttackData_StandOff_01) }, { 2, typeof(AttackData_StandOff_02) }, { 3, typeof(AttackData_Dash) },
			{ 4, typeof(AttackData_Jump) }, { 6, typeof(AttackData_SelfBomb_01) }, { 7, typeof(AttackData_Mine) },
		};

		// The pooled prefabs the battle takes by name, and the script each carries.
		static readonly Dictionary<string, Type> battlePoolItems = new Dictionary<string, Type>
		{
			{ "text_headshot", typeof(CtrTextDamageAni) }, { "text_critical", typeof(CtrTextDamageAni) }, { "text_dmg", typeof(CtrTextDamage) },
			{ "Enermy_Hit_Blood", typeof(CtrEffect_Floor) }, { "Enermy_Hit_Blood_Headshot", typeof(CtrEffect_Floor) }, { "Effect_Hit_SpineAnim", typeof(CtrEffectAnimation) },
			{ "CFXM_GroundExplosion", typeof(CtrEffect) }, { "CFXM_GroundExplosion_Bomb", typeof(CtrEffect) }, { "objBomb", typeof(BombObject) }, { "BulletTrail", typeof(CtrBulletTrailEffect) },
			{ "S_Gun 01", typeof(CtrSound) }, { "S_Gun 02", typeof(CtrSound) }, { "S_Gun 03", typeof(CtrSound) }, { "S_Gun 04", typeof(CtrSound) },
			{ "s01_14_0x shield hit", typeof(CtrSound) }, { "s01_15_0x shield destroy", typeof(CtrSound) }, { "s03_06_01 hit", typeof(CtrSound) }, { "s03_06_02 headshot", typeof(CtrSound) },
		};

		/// <summary>
		/// Each distinct prefab name in the enemy table, kept in the order of its first row, since
		/// LINQ's Distinct keeps first occurrences. PlaySearch sizes MgrEnermy.prefabEnermys by
		/// this count and later pairs prefab i with name i, so both sides must come from this one
		/// method. Rows that share a name share one prefab, which BattleEnemy builds from the first
		/// of those rows.
		/// </summary>
		static string[] BattleEnemyNames() { return Google2u.enermy.Instance.Rows.Select(r => r._prefab_name).Distinct().ToArray(); }

		/// <summary>
		/// PlayArcade starts from this spec and drops Play_ResourceDataLink from its Roots, so
		/// anything added here reaches the arcade battle too.
		/// </summary>
		static SceneSpec PlaySearch()
		{
			return new SceneSpec
			{
				Battle = true,
				Roots = new[] { typeof(CtrGame), typeof(MgrEnermy), typeof(CtrMap), typeof(CtrPlayer), typeof(Play_ResourceDataLink), typeof(PoolingSystem), typeof(InAppPurchaser), typeof(UnityAdsHelper) },
				Sizes = new Dictionary<string, int>
				{
					{ "CtrGame.objNormalUI", 3 }, { "CtrGame.objSpecialUI", 3 }, { "MgrEnermy.objNavs", 5 }, { "MgrEnermy.prefabEnermys", BattleEnemyNames().Length },
					{ "CtrPlayerAttack.textureUp", 2 }, { "CtrPlayerAttack.textureDown", 2 }, { "CtrPlayerAttack.objShotEffects", 4 }, { "ViewPlayer.objMagazineGauges", 4 },
				},
				Prefabs = new Dictionary<string, Type>
				{
					{ "MgrEnermy.prefabEnermys", typeof(CtrEnermy) },
					{ "Panels/Panel_search_fail_timeout", typeof(PanelSearchFail) },
				},
				With = new Dictionary<string, Type[]>
				{
					{ "CtrPlayer", new[] { typeof(CtrPlayerAttack), typeof(ViewPlayer), typeof(BoxCollider2D) } },
					{ "CtrEnermy", new[] { typeof(CtrEnermyAttack), typeof(CtrEnermySound), typeof(CtrHitZone), typeof(PolyNavAgent) } },
					{ "CtrSound", new[] { typeof(AudioSource) } },
					{ "CtrEffectAnimation", new[] { typeof(SkeletonAnimation) } },
					{ "TextMeshPro", new[] { typeof(MeshRenderer) } },
				},
				Active = new HashSet<string> { "CtrGame._ChangeBullet", "CtrPlayer.shakeCam" },
				Empty = new HashSet<string> { "AttackData_Melee.aniArea_Damage", "ShakeCamera.linkCam" },
				Setup = f =>
				{
					CtrGame game = f.Get<CtrGame>();
					// The scene holds no map of its own: a stage takes the one chosen (MgrEnermy.InitStageModeCo).
					f.Get<MgrEnermy>().mapID = -1;
					// The pause panel and the two victory popups are carried with their scripts
					// and start hidden, like the fade image below, so they show only when the game
					// opens them.
					Carry(f, game, "objPause", -1, typeof(PanelPause)).SetActive(false);
					Carry(f, game, "popupVictory", -1, typeof(PopupVictory)).SetActive(false);
					Carry(f, game, "popupVictoryStage", -1, typeof(PopupVictoryStage)).SetActive(false);
					game.imgFadeInOut.gameObject.SetActive(false);
					f.Get<CtrPlayer>().gameObject.tag = "Player";
					// The survivor stands in the middle of the enemies' lane (MgrEnermy spawns them at y -0.7 to -2.5), so his shots cross them on their way.
					f.Get<CtrPlayer>().transform.position = new Vector3(0f, -1.6f, 0f);
					f.Get<CtrMap>().objFenceLeft.AddComponent<SpriteRenderer>();
					f.Get<CtrMap>().objFenceRight.AddComponent<SpriteRenderer>();
					// The survivor's attack needs its reload bar, sounds, materials and mask in
					// place before the battle runs.
					BattlePlayerParts(f.Get<CtrPlayerAttack>());
					// The pool gets one prefab per battlePoolItems entry, with one instance each,
					// and each prefab is built by BattlePoolPrefab.
					UnityEngine.Object.FindObjectOfType<PoolingSystem>().poolingItems = battlePoolItems.Select(p => new PoolingSystem.PoolingItems { prefab = BattlePoolPrefab(f, p.Key, p.Value), amount = 1 }).ToArray();
					// Names and prefabs line up by index because both counts come from
					// BattleEnemyNames. With three distinct names, prefabEnermys has three
					// entries, and prefab 1 is built as the second name.
					string[] names = BattleEnemyNames();
					GameObject[] enemies = f.Get<MgrEnermy>().prefabEnermys;
					for (int i = 0; i < enemies.Length; i++) BattleEnemy(f, enemies[i], names[i]);
				},
			};
		}

		// CtrPlayerAttack.Awake: child(0) the reload bar (fill, text), child(2) the two sounds; the muzzle materials.
		static void BattlePlayerParts(CtrPlayerAttack attack)
		{
			// Order matters here: the bar is moved to index 0 first, then the sounds to index 2.
			// Moving the sounds first would push them to index 3 once the bar is inserted at 0.
			GameObject bar = BattlePart(attack.transform, "bar_reload", typeof(SpriteRenderer));
			BattlePart(bar.transform, "fill", typeof(SpriteRenderer));
			BattlePart(bar.transform, "text", typeof(TMPro.TextMeshPro));
			bar.transform.SetSiblingIndex(0);
			GameObject sounds = BattlePart(attack.transform, "sounds");
			BattlePart(sounds.transform, "empty", typeof(AudioSource));
			BattlePart(sounds.transform, "reload", typeof(AudioSource));
			sounds.transform.SetSiblingIndex(2);
			attack.matUp = new Material();
			attack.matDown = new Material();
			// Layers 8 and 9 are the enemies' head and body zones set by BattleHitZone, and layer
			// 11 is added as well; the mask's value is 256 + 512 + 2048 = 2816.
			attack.layerMask = (1 << 8) | (1 << 9) | (1 << 11);
		}

		/// <summary>
		/// The components are added before parenting. With worldPositionStays false, the new object
		/// keeps its identity local transform and sits at the parent's origin. With no types it is
		/// an empty holder.
		/// </summary>
		static GameObject BattlePart(Transform parent, string name, params Type[] types)
		{
			GameObject go = new GameObject(name);
			foreach (Type t in types) go.AddComponent(t);
			go.transform.SetParent(parent, false);
			return go;
		}

		/// <summary>
		/// A pool prefab is the named object with its script, registered and filled, then passed to
		/// Engine.MakeAsset. Each sound gets a half-second clip named after its entry.
		/// </summary>
		static GameObject BattlePoolPrefab(Filler f, string name, Type type)
		{
			GameObject go = new GameObject(name);
			f.Add(f.AddWith(go, type, null));
			f.FillAll();
			if (type == typeof(CtrSound)) go.GetComponent<AudioSource>().clip = new AudioClip { name = name, length = 0.5f };
			// The bomb's burst lasts as its particles would and carries the zone that damages the enemies in it.
			if (name == "CFXM_GroundExplosion_Bomb")
			{
				go.GetComponent<CtrEffect>().fDuration = 1f;
				// Only the bomb's burst gets the trigger circle and BombDmgZone; the plain ground
				// explosion does not.
				go.AddComponent<CircleCollider2D>().isTrigger = true;
				go.AddComponent<BombDmgZone>();
			}
			Engine.MakeAsset(go);
			return go;
		}

		// An enemy as its table row has it: the skin (child 0), the hit zones of head (layer 8) and body (layer 9), its attack kinds, its shield.
		static void BattleEnemy(Filler f, GameObject go, string name)
		{
			go.name = name;
			// First throws if no row has this prefab name, so the name must come from the enemy
			// table, as both callers take it.
			Google2u.enermyRow row = Google2u.enermy.Instance.Rows.First(r => r._prefab_name == name);
			CtrEnermy enemy = go.GetComponent<CtrEnermy>();
			GameObject skin = BattlePart(go.transform, "skin", typeof(Animator), typeof(SkeletonAnimator), typeof(MeshRenderer));
			skin.transform.SetSiblingIndex(0);
			BattlePart(enemy.objHpBar.transform, "gauge", typeof(SpriteRenderer));
			// The head zone spans y 0.3..0.7 and the body zone y -0.3..0.3, both 0.6 wide, so they
			// meet at 0.3 without overlapping.
			GameObject[] zones = { BattleHitZone(go, enemy, "head", 8, DmgZoneType.Head, 0.5f, 0.4f), BattleHitZone(go, enemy, "body", 9, DmgZoneType.Body, 0f, 0.6f) };
			go.GetComponent<CtrHitZone>().arrayHitZone = zones;
			CtrEnermySound sound = go.GetComponent<CtrEnermySound>();
			sound.defaultSounds = new[] { new AudioClip { name = name + " default", length = 1f } };
			sound.AttackSounds = new[] { new AudioClip { name = name + " attack", length = 0.5f } };
			// Up to three attack ids are read, and the text "null" marks an empty slot.
			foreach (string attack in new[] { row._attack_type_01, row._attack_type_02, row._attack_type_03 }.Where(a => a != "null"))
			{
				// The indexer throws for an attack type that has no entry in battleAttackKinds,
				// such as 5.
				Type kind = battleAttackKinds[Google2u.enermy_attack.Instance.GetRow(attack)._attack_type];
				// Attacks of the same kind share one script, so a repeated kind is skipped
				// entirely. With two melee attacks, only the first one's range sizes the area.
				if (go.GetComponent(kind) != null) continue;
				f.Add(go.AddComponent(kind));
				f.FillAll();
				if (kind == typeof(AttackData_Mine)) continue;
				// Every kind except the mine is read through a public field named transformArea,
				// which must hold a Transform once FillAll has run.
				Transform area = (Transform)kind.GetField("transformArea").GetValue(go.GetComponent(kind));
				area.gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
				area.gameObject.AddComponent<CheckPlayerDmgZone>().ctrEnermyAttack = go.GetComponent<CtrEnermyAttack>();
				// A swing reaches as far as its attack's range, in front of the skin (which faces left, and turns toward the survivor).
				if (kind == typeof(AttackData_Melee))
				{
					// With a range of 2, the area is centred at x -1 and is 2 wide, so it covers x
					// -2..0 in the skin's space: from the skin forward to the left by the full
					// range.
					float range = Google2u.enermy_attack.Instance.GetRow(attack)._range;
					area.SetParent(skin.transform, false);
					area.localPosition = new Vector3(-range / 2f, 0f, 0f);
					area.GetComponent<BoxCollider2D>().size = new Vector2(range, 1f);
				}
				// The stand-off, jump and self-bomb kinds get an aim animation (child 0) and a
				// damage animation (child 1) under their area.
				if (kind != typeof(AttackData_Melee) && kind != typeof(AttackData_Dash) && kind != typeof(AttackData_Mine))
				{
					BattlePart(area, "aim", typeof(SkeletonAnimation)).transform.SetSiblingIndex(0);
					BattlePart(area, "damage", typeof(SkeletonAnimation)).transform.SetSiblingIndex(1);
				}
				// Kinds without a transformThrowObject field, or with the field empty, skip this
				// step.
				if (kind.GetField("transformThrowObject")?.GetValue(go.GetComponent(kind)) is Transform thrown) thrown.gameObject.AddComponent<SkeletonAnimation>();
			}
			if (row._defence_type != "null")
			{
				f.Add(go.AddComponent<CtrEnermyDefence>());
				f.FillAll();
				Transform shield = go.GetComponent<CtrEnermyDefence>().objShieldZone.transform;
				// The shield zone gets five child slots.
				for (int i = 0; i < 5; i++) BattlePart(shield, "shield" + i);
			}
			if (row._type == 1)
			{
				// Only rows of type 1 get ChangeEnermyData.
				f.Add(go.AddComponent<ChangeEnermyData>());
				f.FillAll();
			}
		}

		static GameObject BattleHitZone(GameObject enemy, CtrEnermy ctr, string name, int layer, DmgZoneType type, float y, float size)
		{
			GameObject zone = BattlePart(enemy.transform, name, typeof(BoxCollider2D));
			zone.layer = layer;
			zone.transform.localPosition = new Vector3(0f, y, 0f);
			BoxCollider2D box = zone.GetComponent<BoxCollider2D>();
			box.size = new Vector2(0.6f, size);
			CheckDmgZone check = zone.AddComponent<CheckDmgZone>();
			check.ctrEnermy = ctr;
			check.type = type;
			check.thisCollider = box;
			return zone;
		}
	}
}
