// Scene "Play Arcade": the battle of the arcade; endless waves from the whole enemy table until the survivor falls, the score on ViewPlayer_Arcade.
using System;
using System.Collections.Generic;
using System.Linq;
using Spine.Unity;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static SceneSpec PlayArcade()
		{
			return new SceneSpec
			{
				Roots = new[] { typeof(CtrGame), typeof(MgrEnermy), typeof(CtrMap), typeof(CtrPlayer), typeof(PoolingSystem), typeof(InAppPurchaser), typeof(UnityAdsHelper) },
				Sizes = new Dictionary<string, int>
				{
					{ "CtrGame.objNormalUI", 3 }, { "CtrGame.objSpecialUI", 3 }, { "MgrEnermy.objNavs", 5 }, { "MgrEnermy.prefabEnermys", BattleEnemyNames().Length },
					{ "CtrPlayerAttack.textureUp", 2 }, { "CtrPlayerAttack.textureDown", 2 }, { "CtrPlayerAttack.objShotEffects", 4 }, { "ViewPlayer.objMagazineGauges", 4 },
				},
				Prefabs = new Dictionary<string, Type>
				{
					{ "MgrEnermy.prefabEnermys", typeof(CtrEnermy) },
					{ "Panels/Panel_search_fail_timeout", typeof(PanelSearchFail) },
					{ "Effect/text_doublekill", typeof(CtrTextEffectUI) }, { "Effect/text_triplekill", typeof(CtrTextEffectUI) }, { "Effect/text_quadrakill", typeof(CtrTextEffectUI) },
					{ "Effect/text_pentakill", typeof(CtrTextEffectUI) }, { "Effect/Spine GameObject (Text_Legend)", typeof(CtrEffectAnimation) },
				},
				With = new Dictionary<string, Type[]>
				{
					{ "CtrPlayer", new[] { typeof(CtrPlayerAttack), typeof(ViewPlayer), typeof(ViewPlayer_Arcade), typeof(BoxCollider2D) } },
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
					Carry(f, game, "objPause", -1, typeof(PanelPause)).SetActive(false);
					Carry(f, game, "popupVictory", -1, typeof(PopupVictory)).SetActive(false);
					Carry(f, game, "popupVictoryStage", -1, typeof(PopupVictoryStage)).SetActive(false);
					game.imgFadeInOut.gameObject.SetActive(false);
					f.Get<CtrPlayer>().gameObject.tag = "Player";
					f.Get<CtrMap>().objFenceLeft.AddComponent<SpriteRenderer>();
					f.Get<CtrMap>().objFenceRight.AddComponent<SpriteRenderer>();
					BattlePlayerParts(f.Get<CtrPlayerAttack>());
					UnityEngine.Object.FindObjectOfType<PoolingSystem>().poolingItems = battlePoolItems.Select(p => new PoolingSystem.PoolingItems { prefab = BattlePoolPrefab(f, p.Key, p.Value), amount = 1 }).ToArray();
					string[] names = BattleEnemyNames();
					GameObject[] enemies = f.Get<MgrEnermy>().prefabEnermys;
					for (int i = 0; i < enemies.Length; i++) BattleEnemy(f, enemies[i], names[i]);
				},
			};
		}
	}
}
