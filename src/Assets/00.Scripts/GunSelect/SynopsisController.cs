/*
 * Holds the ordered Synopsis pages, replaces any current music with the synopsis BGM and hides the
 * loading panel on start. NextSynopsis activates the following page, so the final page must have
 * isLast set to keep activeCount inside the array.
 */
using UnityEngine;

public class SynopsisController : MonoBehaviour
{
    public Synopsis[] _Synopsis;
    int activeCount;
    public GameObject skipObj;

    public bool isLobby = false;

    public bool isSkiping = false;
    
    void Start()
    {
        Singleton<SoundManager>.Instance.StopBGM();
        Singleton<SoundManager>.Instance.StopSubBGM();
        Singleton<SoundManager>.Instance.PlayBGM("bgm_synopsis_default");

        Singleton<GameManager>.Instance._PanelLoading.LoadingOff();
    }
    public void SkipAnim()
    {
        if (isSkiping)
            return;
        isSkiping = true;
        _Synopsis[activeCount].anim.speed = 20;
    }
    public void NextSynopsis()
    {
        activeCount += 1;
        _Synopsis[activeCount].gameObject.SetActive(true);
    }
    void Update()
    {
        if (isSkiping)
            return;
    }
}
