/*
 * Manages the UI group for one map page. MapControl calls FadeIn and FadeOut. The first FadeIn
 * runs InitData, which numbers each map item and unlocks it by the group level. It also places the
 * help and boss markers. LoadMap stores the clicked map ID in World, then either opens the search
 * detail panel or fades to black and loads the search scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Google2u;
using I2.Loc;

public class MapUIControl : MonoBehaviour {

    public int stageLevel;

    public Image bossImage;
    public Image bossBg;
    public Image helpImage;
    public Image helpBg;
    public GameObject uiObject;
    public MapItem[] mapItems;

    public Image ImageMap;
    public Sprite[] spriteMaps;

    CanvasGroup canvasGroup;

    public bool bBoss;
    public bool bHelp;

    /// <summary>
    /// InitData runs once per component, so a later change to the group level is not applied to
    /// items already set up.
    /// </summary>
    bool bInit;

    public Image blackFade;

    void Awake () {
        canvasGroup = GetComponent<CanvasGroup>();
        // Overwrites any inspector value: helpBg must be the first child of helpImage.
        helpBg = helpImage.transform.GetChild(0).GetComponent<Image>();
	}

    void Start()
    {
    }

    public void InitData()
    {
        if (bInit)
        {
            return;
        }

        bInit = true;

        int _level = Singleton<World>.Instance.groupInfo.level;
        int _helpmoremap = Singleton<MgrData>.Instance.mapIdHelp;
        int _bossMap = Singleton<MgrData>.Instance.mapIdBoss;

        bBoss = false;
        bHelp = false;

        Debug.Log("groupInfo.level " + _level);
        bool bOpenItem = false;
                
        for (int i = 0; i < mapItems.Length; i++)
        {
            // Map IDs are 100*(stageLevel+1) + index+1; for example, stageLevel 1 and i 2 give
            // 203. LoadMap uses the same formula.
            int _mapId = 100 * (stageLevel + 1) + (i + 1);
            Google2u.mapRow data = Singleton<MgrData>.Instance.GetMapData(_mapId);
            int _level_date = data._level;

            mapItems[i].mapID = _mapId;
            mapItems[i].unlockLevel = _level_date;

            // 언락!
            if (_level >= _level_date)
            {
                bOpenItem = true;
                Debug.Log("mapItems EnableItem " + _mapId);
                mapItems[i].EnableItem(true);

                // 헬프 몹 돌시키기
                if (_helpmoremap == _mapId)
                {
                    helpImage.gameObject.SetActive(true);

                    // Parenting to the item, setting local offset (100, 50), then reparenting
                    // keeps that world position (SetParent keeps world position by default). The
                    // marker ends up next to the item but is owned by uiObject.
                    helpImage.transform.SetParent(mapItems[i].transform);
                    helpImage.transform.localPosition = new Vector3(100, 50, 0);
                    helpImage.transform.SetParent(uiObject.transform);

                    bHelp = true;
                }
                else if (_bossMap == _mapId)
                {
                    bossBg.gameObject.SetActive(true);

                    bossBg.transform.SetParent(mapItems[i].transform);
                    bossBg.transform.localPosition = new Vector3(100, 50, 0);
                    bossBg.transform.SetParent(uiObject.transform);

                    bBoss = true;
                }
            }
            else
            {

                mapItems[i].EnableItem(false);
            }
        }

        // Sprite 0 when at least one item on this page is unlocked, sprite 1 when none is.
        if(bOpenItem)
        { 
            ImageMap.sprite = spriteMaps[0];
        }
        else
        {
            ImageMap.sprite = spriteMaps[1];
        }
    }


    /// <summary>
    /// Fades the whole group and the markers to 0. uiObject is deactivated only when the helpImage
    /// fade completes, so a FadeIn that kills that tween first keeps it active.
    /// </summary>
    public void FadeOut(float duration)
    {
        canvasGroup.DOFade(0, duration);

        bossImage.DOKill();
        helpImage.transform.DOKill();
        bossBg.DOKill();
        helpImage.DOKill();
        helpBg.DOKill();

        bossImage.DOFade(0, duration);
        bossBg.DOFade(0, duration);
        helpImage.DOFade(0, duration).OnComplete(delegate() { uiObject.SetActive(false); });
    }


    public void FadeIn(float duration)
    {
        // Activated before InitData so the marker objects it enables sit under an active parent.
        uiObject.SetActive(true);
        InitData();

        canvasGroup.DOFade(1, duration).OnComplete(delegate () { });

        // Stops the pulsing loops and pending fades from an earlier FadeIn or FadeOut before
        // starting new ones.
        bossImage.DOKill();
        bossBg.DOKill();
        helpImage.DOKill();
        helpBg.DOKill();

        if (bBoss)
        {
            bossBg.gameObject.SetActive(true);
            bossImage.DOFade(1, duration);
            bossBg.DOFade(1, duration).OnComplete(delegate () {
                // After fading in, the marker background pulses forever between 1 and 0 over 1 s
                // per half-cycle.
                bossBg.DOFade(0, 1f).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.InOutCubic);
            });
        }

        if (bHelp)
        {
            helpImage.gameObject.SetActive(true);
            helpImage.DOFade(1, duration);
            helpBg.DOFade(1, duration).OnComplete(delegate () {
                helpBg.DOFade(0, 1f).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.InOutCubic);
            });
        }
    }


    // 로딩화면 보여주고 스테이지 로딩
    void LoadScene()
    {
        // A 1.5 s fade to black, after which the search scene loads directly through SceneManager.
        blackFade.gameObject.SetActive(true);
        blackFade.DOFade(1, 1.5f).OnComplete(delegate ()
        {
            Singleton<World>.Instance.bFromSearch = true;
            UnityEngine.SceneManagement.SceneManager.LoadScene("Play Search");
        });
    }

    public void LoadMap(int _index)
    {
        Debug.Log("Clicked Button: " + _index);

        // mapID = 맨 자리 + 월드 숫자 + 스테이지 숫자 
        Singleton<World>.Instance.mapID = (100 * (stageLevel+1)) + (_index+1);

        Debug.Log("World.Instance.mapID : " + Singleton<World>.Instance.mapID);



        // When a CtrSearch instance exists the detail panel handles the map. Otherwise the scene
        // loads, unless no player is available.
        if(CtrSearch.Instance != null)
        {
            CtrSearch.Instance.OpenMapDetail();
        }
        else
        {
            if (Singleton<World>.Instance.GetEnablePlayerCount() == 0)
            {
                Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("모든 생존자가 감염되어 탐색을 떠날 수 없습니다."), false);
                return;
            }

            LoadScene();
        }
    }

}
