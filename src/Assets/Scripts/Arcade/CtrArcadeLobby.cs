/*
 * Loads the arcade lobby. On start it applies the mute setting, then either requests arcade state
 * from the server or, with no network, shows a warning popup and returns to the main lobby after
 * two seconds. The server response is parsed into World.Instance.arcadeInfo. SetData then
 * refreshes the rank, reward, weapon, play and player panels from that shared state, so it must
 * run only after the response has been stored.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiniJSON;
using DG.Tweening;
using System;
using UnityEngine.Networking;
using UnityEngine.UI;
using I2.Loc;

public class CtrArcadeLobby : MonoBehaviour
{
    /// <summary>
    /// Set in Awake so other lobby panels can reach this controller.
    /// </summary>
    public static CtrArcadeLobby Instance;

    public Transform tfCanvas;

    public PanelArcadeLobby_WeaponInfo weaponInfo;
    public PanelArcadeLobby_PlayInfo playInfo;
    public PanelArcadeLobby_PlayerInfo playerInfo;
    /// <summary>
    /// Emptied before the init request is sent; nothing here fills it.
    /// </summary>
    public List<RankItemInfo> listRankInfo = new List<RankItemInfo>();

    void Awake()
    {
        Instance = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        if (World.Instance.bStart == false)
        {
            World.Instance.bStart = true;
        }

        // AudioListener.volume is global, so this mute choice applies to all audio in the scene.
        if (World.Instance.isSOUNDmute)
        {
            AudioListener.volume = 0;
        }
        else
        {
            AudioListener.volume = 1;
        }

        if (checkInternetConnection() == true)
        {
            listRankInfo.Clear();

            StartCoroutine(SendData_ArcadeInit());
        }
        else
        {
            StartCoroutine(ConnectNetworkMessageCo());
        }
    }
    /// <summary>
    /// Each panel reads World.Instance.arcadeInfo, so call this only after that state is filled, as
    /// SendData_ArcadeInit does.
    /// </summary>
    public void SetData()
    {
        PanelArcadeLobby_Left_Rank.Instance.SetData_SeasonInfo();
        PanelArcadeLobby_RewardInfo_Season.Instance.SetData();
        PanelArcadeLobby_RewardInfo_Day.Instance.SetData();
        weaponInfo.SetData();
        playInfo.SetData();
        playerInfo.SetData();
    }

    /// <summary>
    /// Reachability only reports whether a network route exists, not whether the server answers; a
    /// failed request is handled separately in SendData_ArcadeInit.
    /// </summary>
    public bool checkInternetConnection()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    private IEnumerator ConnectNetworkMessageCo()
    {
        // The popup prefab is loaded from Resources by path and parented under tfCanvas, keeping
        // its local layout instead of its world position.
        GameObject _panel = (GameObject)Instantiate(Resources.Load("Panels/Popup_warning_networking"));
        _panel.transform.SetParent(tfCanvas, false);
        _panel.transform.localPosition = Vector3.zero;
        _panel.transform.localScale = Vector3.one;

        yield return new WaitForSeconds(2f);

        World.Instance.LoadScene("Lobby Main");

    }

    IEnumerator SendData_ArcadeInit()
    {
        string apiKey = "YOUR_API_KEY";
        string url = string.Format("https://game-api.example/headshot/v1/arcade/init?key={0}&uuid={1}&offset={2}&platform={3}&version={4}", apiKey, MgrNetwork.Instance.UUID, MgrNetwork.Instance.GetOffset(), MgrNetwork.Instance.strPlatform, MgrNetwork.Instance.versionCode);
        // The key is replaced with asterisks so it does not appear in the log.
        Debug.Log(url.Replace(apiKey, "***"));
        using (UnityWebRequest www = UnityWebRequest.Get(url))
        {
            yield return www.Send();

            // On a request error the loading panel is hidden before falling back to the network
            // warning and the scene change.
            if (www.isError)
            {
                Debug.Log(www.error);
                GameManager.Instance._PanelLoading.LoadingOff();
                StartCoroutine(ConnectNetworkMessageCo());
            }
            else
            {
                string _str = www.downloadHandler.text;
                Debug.Log(_str);

                var dicData = Json.Deserialize(_str) as IDictionary;

                string _status = (string)dicData["status"];
                Debug.Log("status " + _status);

                var dicSeason = dicData["season"] as IDictionary;
                // MiniJSON returns whole numbers as long, so each is unboxed as long before
                // narrowing to int.
                int _round = (int)(long)dicSeason["round"]; // 시즌 횟수
                World.Instance.arcadeInfo.seasonLeftTime = (int)(long)dicSeason["second"]; // 남은 시간
                
                //현재 플레이 하는 시즌을 만들어준다.
                World.Instance.arcadeInfo.countSeason = _round;

                var dicReward_Season = dicData["reward_season"] as IDictionary;
                string _stateReward = (string)dicReward_Season["status"]; // 보상을 받았는지
                // Maps none to 0, ready to 1 and complete to 2; any other string leaves the
                // previous stored value unchanged.
                if (_stateReward == "none")
                {
                    World.Instance.arcadeInfo.stateReceiveSeasonReward = 0;
                }
                else if (_stateReward == "ready")
                {
                    World.Instance.arcadeInfo.stateReceiveSeasonReward = 1;
                }
                else if (_stateReward == "complete")
                {
                    World.Instance.arcadeInfo.stateReceiveSeasonReward = 2;
                }

                var dicReward_Day = dicData["reward_day"] as IDictionary;
                _stateReward = (string)dicReward_Day["status"]; // 보상을 받았는지
                // Same mapping as the season reward, stored in the daily reward state.
                if (_stateReward == "none")
                {
                    World.Instance.arcadeInfo.stateReceiveDailyReward = 0;
                }
                else if (_stateReward == "ready")
                {
                    World.Instance.arcadeInfo.stateReceiveDailyReward = 1;
                }
                else if (_stateReward == "complete")
                {
                    World.Instance.arcadeInfo.stateReceiveDailyReward = 2;
                }
                World.Instance.arcadeInfo.countPlay = (int)(long)dicReward_Day["count"]; // 7일 체크

                World.Instance.arcadeInfo.weaponType = (int)(long)dicData["weapon"];

                // Runs after all arcadeInfo fields are set, so the panels show the new round,
                // reward and weapon values.
                SetData();

                //로딩
                GameManager.Instance._PanelLoading.LoadingOff();

                // The rank list is initialized only after the panels are filled and the loading
                // panel is hidden.
                PanelArcadeLobby_Left_Rank.Instance.InitArcadeRank();

                Debug.Log("World.Instance.arcadeInfo.stateReceiveSeasonReward " + World.Instance.arcadeInfo.stateReceiveSeasonReward);

            }
        }

    }
}
