/*
 * Builds the current-season ranking list once, when the object starts. It uses data fetched
 * elsewhere and makes no request of its own. GetScoreRankingList keeps content hidden behind the
 * loading indicator for half a second. It then fills myRankItem from World.Instance.arcadeInfo and
 * adds one prefabItem row under content for each entry in
 * PanelArcadeLobby_Left_Rank.Instance.listRankInfo, so that list must be filled before Start runs.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using I2.Loc;
using MiniJSON;
using System.Collections;
using UnityEngine.Networking;

public class ArcadeScroeRankingList : MonoBehaviour {
	

	public LoadingProgress _LoadingProgress;

	public GameObject content;
	
	public GameObject prefabItem;
	
	public PanelArcadeLobby_Rank_ListItem myRankItem;
	
	public List<PanelArcadeLobby_Rank_ListItem> listRankItem = new List<PanelArcadeLobby_Rank_ListItem>();

	void Start ()
	{
        StartCoroutine (GetScoreRankingList ());
	}

	IEnumerator GetScoreRankingList ()
	{
        ArcadeInfo _info = World.Instance.arcadeInfo;

        content.SetActive(false);
        _LoadingProgress.StartLoadingProgress(10f);

        yield return new WaitForSeconds(0.5f);

        content.SetActive(true);
        myRankItem.SetItem (_info.rank, _info.nickName, _info.score, _info.playerID, _info.playerGrade);
        
        for (int i = 0; i < PanelArcadeLobby_Left_Rank.Instance.listRankInfo.Count; i++)
        {
            RankItemInfo _rankInfo = PanelArcadeLobby_Left_Rank.Instance.listRankInfo[i];

            GameObject obj = Instantiate(prefabItem);
            // SetParent keeps the world transform by default, so the local position, scale and
            // rotation are reset right after to zero them relative to content.
            obj.transform.SetParent(content.transform);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            obj.transform.eulerAngles = Vector3.zero;

            obj.GetComponent<PanelArcadeLobby_Rank_ListItem>().SetItem(_rankInfo.rank, _rankInfo.nickName, _rankInfo.score, _rankInfo.playerID, _rankInfo.playerGrade);
        }
        
            _LoadingProgress.EndLoadingProgress ();
    }

}
