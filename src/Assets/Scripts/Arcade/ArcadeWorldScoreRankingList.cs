/*
 * Shows the world-record ranking for one weapon tab at a time and requests it from the game server
 * whenever the tab changes. OnEnable reloads whichever tab was chosen last, starting at index 0.
 * ChangeTapActvie swaps the highlighted tab image, cancels any request still running, clears the
 * old rows and starts SendData_ArcadeRankBest. That coroutine builds one prefabBestRanker row per
 * entry in the response and fills myRankItem before revealing both.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using MiniJSON;
using DG.Tweening;
using UnityEngine.Networking;
using I2.Loc;

public class ArcadeWorldScoreRankingList : MonoBehaviour
{
    public Image[] gunActive;
    public GameObject gunselectPanel;
    
    public PanelArcadeLobby_Rank_ListItem myRankItem;
    public Transform transformContents;
    public GameObject prefabBestRanker;

    public LoadingProgress _LoadingProgress;

    private int selectGunNum;
    private Coroutine coroutine;

    private void OnEnable()
    {
        ChangeTapActvie(selectGunNum);
    }    

    public void SelectGun(int gunnum)
    {
        // Clicking the tab that is already highlighted does nothing, so it plays no sound and
        // starts no reload.
        if (gunActive[gunnum].gameObject.activeSelf == false)
        {
            SoundManager.Instance.PlayEffect("common_btn_tab");
            ChangeTapActvie(gunnum);
        }
    }

    private void ChangeTapActvie(int num)
    {
        for (int i = 0; i < gunActive.Length; i++)
        {
            // The lambda captures this local rather than i, because the shared loop variable would
            // equal gunActive.Length by the time a fade completes.
            GameObject ob = gunActive[i].gameObject;

            gunActive[i].DOKill(false);
            gunActive[i].DOFade(0f, 0.15f).OnComplete(() =>
            {
                ob.SetActive(false);                
            }).SetEase(Ease.OutFlash);
        }

        // Killing without completing drops the fade-out started in the loop above, so its
        // OnComplete never deactivates the newly selected image.
        gunActive[num].DOKill(false);
        gunActive[num].gameObject.SetActive(true);
        gunActive[num].DOFade(1f, 0.3f).SetEase(Ease.InFlash);
        selectGunNum = num;
        
        // Stopping the previous request keeps a slower response for another weapon from adding
        // rows after the list is cleared below.
        if (coroutine != null)
        {
            StopCoroutine(coroutine);
        }

        // Destroy is deferred to the end of the frame, so removing children while iterating the
        // transform does not skip any of them.
        foreach (Transform t in transformContents)
        {
            Destroy(t.gameObject);
        }
        transformContents.gameObject.SetActive(false);
        myRankItem.gameObject.SetActive(false);

        _LoadingProgress.StartLoadingProgress(10f);
        coroutine = StartCoroutine(SendData_ArcadeRankBest(num));
    }
    
    IEnumerator SendData_ArcadeRankBest (int _weaponType = 0)
    {
        string apiKey = "YOUR_API_KEY";
        string url = string.Format("https://game-api.example/headshot/v1/arcade/world_rank?key={0}&uuid={1}&weapon={2}&offset={3}&page={4}", apiKey, MgrNetwork.Instance.UUID, _weaponType, MgrNetwork.Instance.GetOffset(), 1);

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

                IList _total = (IList)jsonData["total"];

                foreach (IDictionary dic in _total)
                {
                    RankItemInfo _item = new RankItemInfo();

                    // MiniJSON returns integer numbers as long, so each value is unboxed as long
                    // before it is narrowed to int.
                    _item.rank = (int)(long)dic["rank"];
                    _item.playerID = (int)(long)dic["character"];
                    _item.playerGrade = (int)(long)dic["grade"];
                    _item.nickName = (string)dic["nickname"];
                    _item.score = (int)(long)dic["score"];
                    
                    GameObject obj = Instantiate(prefabBestRanker);
                    obj.transform.SetParent(transformContents);
                    obj.transform.localPosition = Vector3.zero;
                    obj.transform.localScale = Vector3.one;
                    obj.transform.eulerAngles = Vector3.zero;

                    obj.GetComponent<PanelArcadeLobby_Rank_ListItem>().SetItem(_item.rank, _item.nickName, _item.score, _item.playerID, _item.playerGrade);
                    
                    Debug.Log(string.Format("rank: {0} : {1} {2} {3} {4}", dic["rank"], dic["character"], dic["grade"], dic["nickname"], dic["score"]));
                }

                // Without a player entry, the own row shows rank 99999, the name NONE and score 0,
                // with the current player's character and grade.
                if (jsonData["player"] != null)
                {
                    IDictionary player = (IDictionary)jsonData["player"];

                    RankItemInfo _item = new RankItemInfo();

                    _item.rank = (int)(long)player["rank"];
                    _item.playerID = (int)(long)player["character"];
                    _item.playerGrade = (int)(long)player["grade"];
                    _item.nickName = (string)player["nickname"];
                    _item.score = (int)(long)player["score"];

                    myRankItem.SetItem(_item.rank, _item.nickName, _item.score, _item.playerID, _item.playerGrade);
                }
                else
                {
                    myRankItem.SetItem(99999, "NONE", 0, World.Instance.currentPlayerInfo.playerID, World.Instance.currentPlayerInfo.playerGrade );
                }                    
                                 
            }

            // These run after both success and error. A failed request therefore still ends the
            // loading indicator and reveals an empty list, with the own row keeping its previous
            // values.
            _LoadingProgress.EndLoadingProgress();
            transformContents.gameObject.SetActive(true);
            myRankItem.gameObject.SetActive(true);
        }
    }
}
