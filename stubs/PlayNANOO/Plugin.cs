// Stand-in for the PlayNANOO game-server plug-in behind MgrNetwork.playNanoo: an in-memory server that calls no address. The postbox keeps what is sent until it is taken or expires; no coupon code is valid; rankings and storage keep what is sent; no news, banners or service settings (the game's defaults stand); forum and help pages are not shown.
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
		class PostItem
		{
			public string uid;
			public string itemCode;
			public int count;
			public string message;
			public DateTime expire;
		}

		string uuid = string.Empty;
		string nickname = string.Empty;
		int lastUid;
		readonly List<PostItem> postbox = new List<PostItem>();
		readonly Dictionary<string, List<PostItem>> friendPostboxes = new Dictionary<string, List<PostItem>>();
		readonly List<KeyValuePair<string, long>> ranking = new List<KeyValuePair<string, long>>();
		readonly Dictionary<string, string> storage = new Dictionary<string, string>();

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
			return new PostItem { uid = (++lastUid).ToString(), itemCode = itemCode, count = count, message = message, expire = DateTime.UtcNow.AddDays(expireDays) };
		}

		public void SetInfo(string uuid, string nickname)
		{
			this.uuid = uuid;
			this.nickname = nickname;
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
			Answer(callback, new Dictionary<string, object>());
		}

		public void News(PlayNANOODelegate callback)
		{
			Answer(callback, new Dictionary<string, object> { { "notice", new List<object>() }, { "banner", new List<object>() } });
		}

		public void PostboxItem(PlayNANOODelegate callback)
		{
			postbox.RemoveAll(p => p.expire <= DateTime.UtcNow);
			var items = new List<object>();
			foreach (PostItem p in postbox)
			{
				items.Add(new Dictionary<string, object> { { "uid", p.uid }, { "item_code", p.itemCode }, { "item_count", (long)p.count }, { "expire_sec", (long)(p.expire - DateTime.UtcNow).TotalSeconds }, { "message", p.message } });
			}
			Answer(callback, new Dictionary<string, object> { { "item", items } });
		}

		public void PostboxItemSend(string itemCode, int count, int expireDays, string message, PlayNANOODelegate callback)
		{
			postbox.Add(NewItem(itemCode, count, expireDays, message));
			Answer(callback, new Dictionary<string, object>());
		}

		public void PostboxFriendSend(string friendUUID, string itemCode, int count, int expireDays, string message)
		{
			if (!friendPostboxes.ContainsKey(friendUUID)) friendPostboxes[friendUUID] = new List<PostItem>();
			friendPostboxes[friendUUID].Add(NewItem(itemCode, count, expireDays, message));
		}

		public void PostboxItemUse(string uid, PlayNANOODelegate callback)
		{
			PostItem p = postbox.Find(x => x.uid == uid && x.expire > DateTime.UtcNow);
			if (p == null)
			{
				Refuse(callback, "no such item in the postbox: " + uid);
				return;
			}
			postbox.Remove(p);
			Answer(callback, new Dictionary<string, object> { { "uid", p.uid }, { "item_code", p.itemCode }, { "item_count", (long)p.count } });
		}

		public void RankingRecord(long score, string data)
		{
			ranking.Add(new KeyValuePair<string, long>(uuid + " " + nickname + " " + data, score));
		}

		public void StorageSave(string key, string value, PlayNANOODelegate callback)
		{
			storage[key] = value;
			Answer(callback, new Dictionary<string, object>());
		}

		public void StorageLoad(string key, PlayNANOODelegate callback)
		{
			if (!storage.ContainsKey(key))
			{
				Refuse(callback, "nothing saved under " + key);
				return;
			}
			Answer(callback, new Dictionary<string, object> { { "value", storage[key] } });
		}
	}
}
