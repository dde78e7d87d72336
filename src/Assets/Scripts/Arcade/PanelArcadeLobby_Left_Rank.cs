/*
 * Fetches the current-season arcade ranking and shows it on the lobby's left panel. Awake
 * publishes the component as the static Instance so other rank views can read listRankInfo. Start
 * hides objRank behind the loading indicator, and InitArcadeRank then runs SendData_ArcadeRank.
 * That coroutine replaces listRankInfo with the response's total entries and writes the player's
 * own entry into World.Instance.arcadeInfo. SetData_Rank copies both onto the preplaced row items,
 * and SetData_SeasonInfo fills in the season count and remaining time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiniJSON;
using TMPro;
using UnityEngine.Networking;
using I2.Loc;

public class PanelArcadeLobby_Left_Rank : MonoBehaviour {

    public TextMeshProUGUI textSeasonRank;
    public TextMeshProUGUI textLeftTime;

    public PanelArcadeLobby_Rank_ListItem myRankItem;
    public List<PanelArcadeLobby_Rank_ListItem> listRankItem = new List<PanelArcadeLobby_Rank_ListItem>();

    public GameObject objRank;

    public List<RankItemInfo> listRankInfo = new List<RankItemInfo>();

    public LoadingProgress loading;

    [System.NonSerialized]
    public static PanelArcadeLobby_Left_Rank Instance;
		
	void Awake ()
	{
		Instance = this;
	}		

    void Start()
    {
        objRank.SetActive(false);
        loading.StartLoadingProgress(10f);
    }

    public void InitArcadeRank()
    {
        StartCoroutine(SendData_ArcadeRank());
    }

    IEnumerator SendData_ArcadeRank()
    {
        string apiKey = "YOUR_API_KEY";
        string url = string.Format("https://game-api.example/headshot/v1/arcade/rank?key={0}&uuid={1}&offset={2}&page={3}", apiKey, MgrNetwork.Instance.UUID, MgrNetwork.Instance.GetOffset(), 1);

        Debug.Log(url.Replace(apiKey, "****"));

        using (UnityWebRequest www = UnityWebRequest.Get(url))
        {
            yield return www.Send();

            if (www.isError)
            {
                Debug.Log(www.error);
            }
            else
            {
                string sendResult = www.downloadHandler.text;
                Debug.Log(sendResult);

                var jsonData = Json.Deserialize(sendResult) as IDictionary;

                string status = (string)jsonData["status"];

                Debug.Log("status " + status);
                
                // The list is cleared only on a successful response, so after an error it keeps
                // whatever entries it held before.
                listRankInfo.Clear();

                IList _total = (IList)jsonData["total"];

                foreach (IDictionary dic in _total)
                {
                    RankItemInfo _item = new RankItemInfo();

                    // MiniJSON yields integers as long, so values are unboxed as long before the
                    // cast to int.
                    _item.rank = (int)(long)dic["rank"];
                    _item.playerID = (int)(long)dic["character"];
                    _item.playerGrade = (int)(long)dic["grade"];
                    _item.nickName = (string)dic["nickname"];
                    _item.score = (int)(long)dic["score"];

                    listRankInfo.Add(_item);
                   
                    Debug.Log(string.Format("rank: {0} : {1} {2} {3} {4}", dic["rank"], dic["character"], dic["grade"], dic["nickname"], dic["score"]));
                }

                if (jsonData["player"] != null)
                {
                    IDictionary player = (IDictionary)jsonData["player"];
                    World.Instance.arcadeInfo.rank = (int)(long)player["rank"];
                    World.Instance.arcadeInfo.score = (int)(long)player["score"];
                    World.Instance.arcadeInfo.playerID = (int)(long)player["character"];
                    World.Instance.arcadeInfo.playerGrade = (int)(long)player["grade"];
                    World.Instance.arcadeInfo.nickName = (string)player["nickname"];

                }else{
                    // Without a player entry, the own rank falls back to 99999 with score 0, the
                    // current player's character and grade, and the group name as nickname.
                    World.Instance.arcadeInfo.rank = 99999;
                    World.Instance.arcadeInfo.score = 0;
                    World.Instance.arcadeInfo.playerID = World.Instance.currentPlayerInfo.playerID;
                    World.Instance.arcadeInfo.playerGrade = World.Instance.currentPlayerInfo.playerGrade;
                    World.Instance.arcadeInfo.nickName = World.Instance.groupInfo.groupName;
                }
            }

            // Runs on error too, so the panel is revealed even after a failed request and shows
            // whatever listRankInfo and arcadeInfo already hold.
            SetData_Rank();
            objRank.SetActive(true);
            loading.EndLoadingProgress();
        }
    }

    public void SetData_SeasonInfo()
    {
        ArcadeInfo _info = World.Instance.arcadeInfo;

        textSeasonRank.GetComponent<LocalizationParamsManager>().SetParameterValue("count", _info.countSeason.ToString(), true);

        int _leftTime = World.Instance.arcadeInfo.seasonLeftTime;

        // seasonLeftTime is in seconds. For example, 200000 gives 200000 / 86400 = 2 days with
        // 27200 left over, and 27200 / 3600 = 7 hours; integer division drops the remaining
        // minutes.
        int _leftDay = _leftTime / 86400;
        int _leftTime_Day = _leftTime % 86400;
        int _leftHour_Day = _leftTime_Day / 3600;

        textLeftTime.GetComponent<LocalizationParamsManager>().SetParameterValue("day", _leftDay.ToString(), true);
        textLeftTime.GetComponent<LocalizationParamsManager>().SetParameterValue("hour", _leftHour_Day.ToString(), true);

    }

    public void SetData_Rank()
    {
        ArcadeInfo _info = World.Instance.arcadeInfo;

        // The own row is filled first, from the arcadeInfo that SendData_ArcadeRank sets before
        // calling this.
        myRankItem.SetItem(_info.rank, _info.nickName, _info.score, _info.playerID, _info.playerGrade);

        // The rows are a fixed pool, so only the first listRankItem.Count entries appear. With 10
        // rows and 3 entries, rows 0 to 2 are filled and rows 3 to 9 are hidden.
        for (int i = 0; i < listRankItem.Count; i++)
        {
            if (i < listRankInfo.Count)
            {
                RankItemInfo _rankInfo = listRankInfo[i];

                listRankItem[i].gameObject.SetActive(true);
                listRankItem[i].SetItem(_rankInfo.rank, _rankInfo.nickName, _rankInfo.score, _rankInfo.playerID, _rankInfo.playerGrade);
            }
            else
            {
                listRankItem[i].gameObject.SetActive(false);
            }
        }
    }
}
