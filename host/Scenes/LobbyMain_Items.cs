// Part of "Lobby Main": the store's upgrade tab (store.panels[1]) with one list item of each battle upgrade; the map detail's battle item change,
// the battle item info panel and the hidden menu's strong box.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		static readonly Type[] upgradeItems =
		{
			typeof(ListItem_Upgrade_Can), typeof(ListItem_Upgrade_Car), typeof(ListItem_Upgrade_Com), typeof(ListItem_Upgrade_FindItem), typeof(ListItem_Upgrade_Food),
			typeof(ListItem_Upgrade_Grip), typeof(ListItem_Upgrade_Knife), typeof(ListItem_Upgrade_Magazine), typeof(ListItem_Upgrade_Water), typeof(ListItem_Upgrade_Weapon),
			typeof(ListItem_Upgrade_Armor), typeof(ListItem_Upgrade_Bomb), typeof(ListItem_Upgrade_Book), typeof(ListItem_Upgrade_Brain),
		};

		static void LobbyMain_Items(SceneSpec s)
		{
			foreach (Type t in upgradeItems) s.With[t.Name + ".objUpgrade"] = new[] { typeof(Button) };
			// PanelItemChange: one item of each battle item kind (itemID = index, set by its Awake), each on a Button.
			s.Sizes["PanelItemChange.items"] = Enum.GetValues(typeof(BattleItem_Type)).Length;
			s.With["PanelItemChange_Item"] = new[] { typeof(Button) };
			s.Active.Add("PanelItemChange.items");
			s.Prefabs["Panels/Panel_battleitem_info"] = typeof(PanelBattleItemInfo);
			s.Sizes["PanelBattleItemInfo.objSelected"] = 8;
			s.Sizes["PanelBattleItemInfo.objTooltips"] = 8;
			s.With["HiddenMenu.panelStrongBox"] = new[] { typeof(CtrStrongBox) };
			StrongBoxSpec(s);
			s.Setup += f =>
			{
				PanelItemChange change = f.Get<PanelItemChange>();
				for (int i = 0; i < change.items.Length; i++) change.items[i].type = (BattleItem_Type)i;
				StrongBoxParts(f.Get<CtrStrongBox>());
				GameObject panel = f.Get<PanelStore>().panels[1];
				foreach (Type t in upgradeItems)
				{
					GameObject go = new GameObject(t.Name);
					go.transform.SetParent(panel.transform, false);
					f.Add(go.AddComponent(t));
				}
				f.FillAll();
			};
		}
	}
}
