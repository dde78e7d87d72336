// Stand-in for the PlayNANOO game-server plug-in behind MgrNetwork.playNanoo: a server that calls no address. Its records (the postbox, which keeps what is sent until it is taken or expires, and the storage) are kept in memory, and between runs in the file the host names; no coupon code is valid; the service settings are those of the settings file the host names (none without one); no news or banners; forum and help pages are not shown.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PlayNANOO
{
	public delegate void PlayNANOODelegate(string state, string message, string rawData, Dictionary<string, object> dictionary);

	public static class Configure
	{
		public const string PN_API_STATE_SUCCESS = "success";
		public const string PN_API_STATE_FAILED = "failed";
	}

	public class Plugin
	{
		public class PostItem
		{
			public string uid;
			public string itemCode;
			public int count;
			public string message;
			public DateTime expire;
		}

		// What the server keeps: the host loads and saves it (a file beside the save), tests keep it in memory.
		public class Records
		{
			public int lastUid;
			public List<PostItem> postbox = new List<PostItem>();
			public Dictionary<string, List<PostItem>> friendPostboxes = new Dictionary<string, List<PostItem>>();
			public Dictionary<string, string> storage = new Dictionary<string, string>();
		}

		public static Records records = new Records();

		// The service settings file (a JSON object), named by the host; null or no such file: no settings.
		public static string ServiceFile;


		static void Answer(PlayNANOODelegate callback, Dictionary<string, object> dictionary)
		{
			callback?.Invoke(Configure.PN_API_STATE_SUCCESS, "success", System.Text.Json.JsonSerializer.Serialize(dictionary), dictionary);
		}

		static void Refuse(PlayNANOODelegate callback, string message)
		{
			Debug.Log("PlayNANOO: " + message);
			callback?.Invoke(Configure.PN_API_STATE_FAILED, message, string.Empty, new Dictionary<string, object>());
		}

		PostItem NewItem(string itemCode, int count, int expireDays, string message)
		{
			return new PostItem { uid = (++records.lastUid).ToString(), itemCode = itemCode, count = count, message = message, expire = DateTime.UtcNow.AddDays(expireDays) };
		}

		// The player's id and nickname: nothing this stand-in answers depends on them.
		public void SetInfo(string uuid, string nickname)
		{
		}

		public void OpenForum()
		{
			Debug.Log("PlayNANOO: no forum to open");
		}

		public void OpenForumView(string url)
		{
			Debug.Log("PlayNANOO: no forum page to open: " + url);
		}

		public void OpenHelp()
		{
			Debug.Log("PlayNANOO: no help desk to open");
		}

		public void CouponCheck(string code)
		{
			Refuse(null, "coupon refused, no such code: " + code);
		}

		public void ReceiptVerificationAOS(string productId, string receipt, string signature, string skuJson)
		{
			Debug.Log("PlayNANOO: receipt for " + productId + " received (nothing is granted by the server)");
		}

		public void ServiceInfo(PlayNANOODelegate callback)
		{
			bool settings = ServiceFile != null && System.IO.File.Exists(ServiceFile);
			Answer(callback, settings ? (Dictionary<string, object>)MiniJSON.Json.Deserialize(System.IO.File.ReadAllText(ServiceFile)) : new Dictionary<string, object>());
		}

		public void News(PlayNANOODelegate callback)
		{
			Answer(callback, new Dictionary<string, object> { { "notice", new List<object>() }, { "banner", new List<object>() } });
		}

		public void PostboxItem(PlayNANOODelegate callback)
		{
			records.postbox.RemoveAll(p => p.expire <= DateTime.UtcNow);
			var items = new List<object>();
			foreach (PostItem p in records.postbox)
			{
				items.Add(new Dictionary<string, object> { { "uid", p.uid }, { "item_code", p.itemCode }, { "item_count", (long)p.count }, { "expire_sec", (long)(p.expire - DateTime.UtcNow).TotalSeconds }, { "message", p.message } });
			}
			Answer(callback, new Dictionary<string, object> { { "item", items } });
		}

		public void PostboxItemSend(string itemCode, int count, int expireDays, string message, PlayNANOODelegate callback)
		{
			records.postbox.Add(NewItem(itemCode, count, expireDays, message));
			Answer(callback, new Dictionary<string, object>());
		}

		public void PostboxFriendSend(string friendUUID, string itemCode, int count, int expireDays, string message)
		{
			if (!records.friendPostboxes.ContainsKey(friendUUID)) records.friendPostboxes[friendUUID] = new List<PostItem>();
			records.friendPostboxes[friendUUID].Add(NewItem(itemCode, count, expireDays, message));
		}

		public void PostboxItemUse(string uid, PlayNANOODelegate callback)
		{
			PostItem p = records.postbox.Find(x => x.uid == uid && x.expire > DateTime.UtcNow);
			if (p == null)
			{
				Refuse(callback, "no such item in the postbox: " + uid);
				return;
			}
			records.postbox.Remove(p);
			Answer(callback, new Dictionary<string, object> { { "uid", p.uid }, { "item_code", p.itemCode }, { "item_count", (long)p.count } });
		}

		public void StorageSave(string key, string value, PlayNANOODelegate callback)
		{
			records.storage[key] = value;
			Answer(callback, new Dictionary<string, object>());
		}

		public void StorageLoad(string key, PlayNANOODelegate callback)
		{
			if (!records.storage.ContainsKey(key))
			{
				Refuse(callback, "nothing saved under " + key);
				return;
			}
			Answer(callback, new Dictionary<string, object> { { "value", records.storage[key] } });
		}
	}
}
