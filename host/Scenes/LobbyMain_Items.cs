// Part of "Lobby Main": the store's upgrade tab (store.panels[1]) with one list item of each battle upgrade.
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
			s.Setup += f =>
			{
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
