// The game's manager for its servers (the PlayNANOO plug-in, and the game's own arcade server for arcade records and rewards): the player's id and nickname, service info, news, the gift box, purchase state, arcade records and rewards, cloud save.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using MiniJSON;
using Google2u;
using PlayNANOO;

/// <summary>
/// Plug-in replies come back in callbacks taking a state, message, raw text and parsed dictionary;
/// the arcade calls use UnityWebRequest coroutines instead.
/// </summary>
public class MgrNetwork : Singleton<MgrNetwork>
{
	public bool						bStart;
	/// <summary>
	/// Compared in SendServiceInit with the server's "version": a server value of 2 against 1
	/// counts as new and shows the update check.
	/// </summary>
	public int						versionCode				= 1;
	public string					strNickname				= string.Empty;
	public bool						bRenreviaAccessToken;
	public bool						loginSuccessful;

	/// <summary>
	/// Replaced by a new object on each successful service reply, so a field the server leaves out
	/// goes back to its ServiceInfoData default.
	/// </summary>
	public ServiceInfoData			serviceInfo				= new ServiceInfoData();
	public List<PostData>			listNewsItem			= new List<PostData>();
	public List<BannerData>			listBanner				= new List<BannerData>();
	public List<GiftBoxData>		listGiftItem			= new List<GiftBoxData>();

	/// <summary>
	/// One-shot: PostboxItem's reply opens the gift-box popup only while this is set, and clears it
	/// as it does so.
	/// </summary>
	[NonSerialized] public bool				bOpenGiftBox;
	[NonSerialized] public Popup_GiftBox	popup_GiftBox;
	[NonSerialized] public PopupGet			popupEvent;
	[NonSerialized] public bool				bProcessBuyItem;
	[NonSerialized] public string			productID_BuyItem;

	public Plugin					playNanoo				= new Plugin();

	string uuid;

	public string UUID
	{
		get
		{
			if (string.IsNullOrEmpty(uuid))
			{
				// Loads the stored id, or if the key is absent a new Guid in format "N" (32 hex
				// digits, no hyphens).
				uuid = PlayerPrefs.GetString("UUID", Guid.NewGuid().ToString("N"));
				// Without this write a fresh install would get a new id on every launch, since the
				// default is generated anew each time.
				PlayerPrefs.SetString("UUID", uuid);
			}
			return uuid;
		}
	}

	public string strPlatform
	{
		get { return Application.platform == RuntimePlatform.IPhonePlayer ? "ios" : "aos"; }
	}

	public int GetOffset()
	{
		// Whole hours of the local UTC offset, truncated toward zero: +9:00 gives 9, +5:30 gives 5
		// and -3:30 gives -3.
		return (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours;
	}

	// The service settings as the game starts, while the title can still show the update check.
	void Start()
	{
		SendServiceInit();
	}

	public void SetInfo()
	{
		playNanoo.SetInfo(UUID, strNickname);
	}

	public void SendServiceInit()
	{
		playNanoo.ServiceInfo((state, message, rawData, dictionary) =>
		{
			if (state == Configure.PN_API_STATE_SUCCESS)
			{
				serviceInfo = new ServiceInfoData();
				// Copies each reply entry whose key equals a public field name of ServiceInfoData,
				// converted to that field's type; a value that cannot convert throws and ends the
				// callback before the safe-box and version steps.
				foreach (System.Reflection.FieldInfo field in typeof(ServiceInfoData).GetFields())
				{
					if (dictionary.ContainsKey(field.Name))
						field.SetValue(serviceInfo, Convert.ChangeType(dictionary[field.Name], field.FieldType));
				}

				MgrTime time = Singleton<MgrTime>.Instance;
				time.bEnableSafeBox_Server = serviceInfo.bEnableSafeBox;
				// The password, item code and count are copied only when the box is enabled, so a
				// disabled box leaves MgrTime's earlier values as they were.
				if (serviceInfo.bEnableSafeBox)
				{
					time.safeBox_Passward_Server = Convert.ToInt32(serviceInfo.password);
					time.safeBox_itemCode = serviceInfo.item_code;
					time.safeBox_itemCount = serviceInfo.item_count;
				}

				bool newVersion = dictionary.ContainsKey("version") && Convert.ToInt32(dictionary["version"]) > versionCode;
				// The check is shown only while the title exists; with CtrTitle.instance null
				// nothing is shown or kept for later.
				if ((serviceInfo.bForceUpdate || newVersion) && CtrTitle.instance != null)
				{
					CtrTitle.instance.objUpdateCheck.SetActive(true);
				}
			}
		});
	}

	public void RequestNewsData()
	{
		playNanoo.News((state, message, rawData, dictionary) =>
		{
			// Both lists are cleared before the state is checked, so a failed request leaves them
			// empty rather than stale.
			listNewsItem.Clear();
			listBanner.Clear();

			if (state == Configure.PN_API_STATE_SUCCESS)
			{
				foreach (Dictionary<string, object> item in (List<object>)dictionary["notice"])
				{
					PostData data = new PostData();
					data.title = (string)item["title"];
					data.url = (string)item["url"];
					listNewsItem.Add(data);
				}
				foreach (Dictionary<string, object> item in (List<object>)dictionary["banner"])
				{
					listBanner.Add(new BannerData((string)item["title"], (string)item["url"], (string)item["image_url"], Convert.ToInt32(item["width"]), Convert.ToInt32(item["height"])));
				}
			}

			// Runs after a failed request too, so objNews is activated with both lists empty.
			PlayerPrefs2.SetBool("bNews", true);
			OpenPanelNews();
		});
	}

	public void OpenPanelNews()
	{
		if (LobbyController.instance != null)
		{
			LobbyController.instance.objNews.SetActive(true);
		}
	}

	public void PostboxItem()
	{
		playNanoo.PostboxItem((state, message, rawData, dictionary) =>
		{
			if (state == Configure.PN_API_STATE_SUCCESS)
			{
				// Cleared only on success, so a failed request keeps the previous gift list.
				listGiftItem.Clear();
				foreach (Dictionary<string, object> item in (List<object>)dictionary["item"])
				{
					GiftBoxData data = new GiftBoxData();
					data.uid = (string)item["uid"];
					data.item_code = (string)item["item_code"];
					data.item_count = Convert.ToInt32(item["item_count"]);
					data.expire_sec = Convert.ToInt32(item["expire_sec"]);
					data.message = (string)item["message"];
					listGiftItem.Add(data);
				}

				if (MgrNewItems.Instance != null)
				{
					MgrNewItems.Instance.Check_Hidden_GiftBox();
				}
			}

			// Runs whether or not the request succeeded, so loading still ends and the popup opens
			// over whatever list is kept.
			if (bOpenGiftBox && LobbyController.instance != null)
			{
				bOpenGiftBox = false;
				LobbyController.instance.loadingProcess.EndLoadingProgress();

				GameObject popup = Instantiate(LobbyController.instance.prefab_GiftBox);
				popup.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
				popup.SetActive(true);
			}
		});
	}

	public void PostboxItem_NoLoadingBar()
	{
		PostboxItem();
	}

	public void SendGiftItem(string _itemCode, int _count, int _expireDays, string _message)
	{
		playNanoo.PostboxItemSend(_itemCode, _count, _expireDays, _message, (state, message, rawData, dictionary) =>
		{
			if (state == Configure.PN_API_STATE_SUCCESS)
			{
				PostboxItem_NoLoadingBar();
			}
		});
	}

	public void SendGiftItem_Friend(string _uuid, string _itemCode, int _count, int _expireDays, string _message)
	{
		playNanoo.PostboxFriendSend(_uuid, _itemCode, _count, _expireDays, _message);
	}

	public void UseGiftItem(string _uid, GameObject _obj)
	{
		// Reading the type now means the reply needs nothing from _obj; a missing GiftBox_Item
		// component throws here before any request.
		GiftItem_Type type = _obj.GetComponent<GiftBox_Item>().type;

		playNanoo.PostboxItemUse(_uid, (state, message, rawData, dictionary) =>
		{
			if (state == Configure.PN_API_STATE_SUCCESS)
			{
				GetGiftItem(type, Convert.ToInt32(dictionary["item_count"]));
				// Removes every entry with this uid, duplicates included.
				listGiftItem.RemoveAll(x => x.uid == _uid);

				if (LobbyController.instance != null)
				{
					LobbyController.instance.lobbyResourceInfo.SetData();
				}
				if (popup_GiftBox != null)
				{
					popup_GiftBox.DestroyGiftItem(popup_GiftBox.indexSendItem);
					popup_GiftBox.CheckGiftItem();
				}
			}

			// Runs on failure as well, so the reward button comes back and bProcessUseItem is
			// cleared whatever the outcome.
			if (popup_GiftBox != null)
			{
				popup_GiftBox.EnableRewardButton(true);
				popup_GiftBox.bProcessUseItem = false;
			}
		});
	}

	void GetGiftItem(GiftItem_Type _type, int _count)
	{
		switch (_type)
		{
			case GiftItem_Type.Bullet_0:
				Singleton<World>.Instance.countBullet += _count;
				break;
			case GiftItem_Type.Cap_1:
				Singleton<World>.Instance.countCap += _count;
				break;
			case GiftItem_Type.Serum_2:
				Singleton<World>.Instance.countSerum += _count;
				break;
			case GiftItem_Type.player_SS_37:
				// Candidates are character rows with _tier 5 and _get_type 0; with none,
				// Random.Range(0, 0) returns 0 and ids[0] throws.
				List<int> ids = new List<int>();
				foreach (characterRow row in character.Instance.Rows)
				{
					if (row._tier == 5 && row._get_type == 0)
						ids.Add(row._id);
				}
				for (int i = 0; i < _count; i++)
				{
					// The integer Random.Range excludes its upper bound, so each pick is a valid
					// index and the same survivor can be drawn more than once.
					Singleton<World>.Instance.AddNewPlayer(ids[UnityEngine.Random.Range(0, ids.Count)], 5, 0);
				}
				break;
		}
	}

	public void SendData_ArcadePlayRecord(int _score, PlayerInfo _playerInfo)
	{
		string apiKey = "YOUR_API_KEY";
		string url = string.Format("https://game-api.example/headshot/v1/arcade/record?key={0}&uuid={1}&offset={2}&score={3}&character={4}&grade={5}&weapon={6}&nickname={7}", apiKey, UUID, GetOffset(), _score, _playerInfo.playerID, _playerInfo.playerGrade, _playerInfo.playerWeaponType, Uri.EscapeDataString(Singleton<World>.Instance.groupInfo.groupName));
		StartCoroutine(SendData_Arcade(url, null));
	}

	public void SendData_Reward_Day()
	{
		string apiKey = "YOUR_API_KEY";
		string url = string.Format("https://game-api.example/headshot/v1/arcade/reward_day?key={0}&uuid={1}&offset={2}", apiKey, UUID, GetOffset());
		// The reward is granted on this side only after the server answers with status "success".
		StartCoroutine(SendData_Arcade(url, () => PanelArcadeLobby_RewardInfo_Day.Instance.RecieveReward_Day()));
	}

	public void SendData_Reward_Season()
	{
		string apiKey = "YOUR_API_KEY";
		string url = string.Format("https://game-api.example/headshot/v1/arcade/reward_season?key={0}&uuid={1}&offset={2}", apiKey, UUID, GetOffset());
		StartCoroutine(SendData_Arcade(url, () => PanelArcadeLobby_RewardInfo_Season.Instance.RecieveReward_Season()));
	}

	IEnumerator SendData_Arcade(string url, Action onSuccess)
	{
		Debug.Log(url.Replace("YOUR_API_KEY", "****"));
		using (UnityWebRequest www = UnityWebRequest.Get(url))
		{
			yield return www.Send();

			// isError reports transport failures; a reply with an HTTP error status still reaches
			// the parsing branch.
			if (www.isError)
			{
				Debug.Log(www.error);
			}
			else
			{
				Debug.Log(www.downloadHandler.text);
				// A missing "status" reads as null through the IDictionary indexer and skips
				// onSuccess; a body that is not a JSON object throws and ends the coroutine.
				string status = (string)((IDictionary)Json.Deserialize(www.downloadHandler.text))["status"];
				if (status == "success" && onSuccess != null)
				{
					onSuccess();
				}
			}
		}
	}

	public void Nanoo_SaveData()
	{
		// SaveData runs before PlayerPrefs is read, so the upload takes the value as it stands
		// after saving; with no stored value the text "empty" is sent.
		Singleton<World>.Instance.SaveData();
		playNanoo.StorageSave("jsonString", PlayerPrefs.GetString("jsonString", "empty"), null);
	}

	public void Nanoo_LoadData()
	{
		playNanoo.StorageLoad("jsonString", (state, message, rawData, dictionary) =>
		{
			if (state != Configure.PN_API_STATE_SUCCESS)
				return;

			PlayerPrefs.SetString("jsonString", (string)dictionary["value"]);
			Singleton<World>.Instance.bLoadData = false;
			Singleton<World>.Instance.LoadData();
			Singleton<World>.Instance.LoadScene("Lobby Main");
		});
	}
}
