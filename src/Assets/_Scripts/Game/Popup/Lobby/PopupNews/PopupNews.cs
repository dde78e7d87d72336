/*
 * Builds the lobby news popup each time it is enabled. It shows up to three banners from
 * MgrNetwork.listBanner, each image downloaded by its own GetBannerImage coroutine, and fills the
 * news titles from listNewsItem. It also shows a reward box for each SNS state in MgrData that is
 * still 0. The SNS buttons record which link was chosen in indexSnsProcess and then call
 * LobbyController.CheckWifi. That field must be set before CheckWifi_Success runs, because it
 * picks the link to open and the delayed coroutine that grants a one-time reward and refreshes the
 * reward boxes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PopupNews : MonoBehaviour
{
    /// <summary>
    /// One label per news entry, in listNewsItem order; entries past this array's length are never
    /// shown.
    /// </summary>
    public Text[] textTitles;

    /// <summary>
    /// Indices 0, 1 and 2 pair with stateFacebookLike, stateTwitterLike and stateNanooLike; a box
    /// is active only while its state is 0.
    /// </summary>
    public GameObject[] objRewardBox;
    /// <summary>
    /// OnEnable indexes this array from 0 to 2 unconditionally, so it needs at least three entries.
    /// </summary>
    public GameObject[] objBanners;

    bool isBannerload = false;
    /// <summary>
    /// 1, 2 or 3 selects the SNS link for CheckWifi_Success; any other value, including the initial
    /// 0, makes it do nothing.
    /// </summary>
    int indexSnsProcess;

    /// <summary>
    /// Indexed by banner slot, like objBanners and loadingP; GetBannerImage writes the downloaded
    /// texture into the entry with the same index.
    /// </summary>
    public RawImage[] rawImagebanners;
    public LoadingProgress[] loadingP;

    private void Start()
    {
    }

    private void OnEnable()
    {
        // Every spinner is started, but GetBannerImage ends only the one for a banner that
        // downloaded successfully.
        for (int i = 0; i < loadingP.Length; i++)
        {
            loadingP[i].StartLoadingProgress(10.0f);
        }

        // Hides all three slots first, so a slot shown on an earlier opening with more banners
        // does not stay visible.
        for (int i = 0; i < 3; i++)
        {
            objBanners[i].SetActive(false);
        }

        // Clamped to the three slots, e.g. five banners show slots 0 to 2, while two banners leave
        // slot 2 hidden.
        int count = Singleton<MgrNetwork>.Instance.listBanner.Count;
        if (count > 3)
            count = 3;
        for (int i = 0; i < count; i++)
        {
            objBanners[i].SetActive(true);
            StartCoroutine(GetBannerImage(i));
        }

        Debug.Log("textTitles ");
        // Hides every label and then enables only the first listNewsItem.Count of them, e.g. two
        // items with five labels leaves three hidden.
        for (int i = 0; i < textTitles.Length; i++)
        {
            textTitles[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < Singleton<MgrNetwork>.Instance.listNewsItem.Count; i++)
        {
            if (i < textTitles.Length)
            {
                textTitles[i].gameObject.SetActive(true);
                textTitles[i].text = Singleton<MgrNetwork>.Instance.listNewsItem[i].title;
                Debug.Log("textTitles text " + textTitles[i].text);
            }
        }

        Debug.Log("stateFacebookLike ");
        if (Singleton<MgrData>.Instance.stateFacebookLike == 0)
        {
            objRewardBox[0].SetActive(true);
        }
        else
        {
            objRewardBox[0].SetActive(false);
        }
        Debug.Log("stateTwitterLike ");
        if (Singleton<MgrData>.Instance.stateTwitterLike == 0)
        {
            objRewardBox[1].SetActive(true);
        }
        else
        {
            objRewardBox[1].SetActive(false);
        }
        Debug.Log("stateNanooLike ");
        if (Singleton<MgrData>.Instance.stateNanooLike == 0)
        {
            objRewardBox[2].SetActive(true);
        }
        else
        {
            objRewardBox[2].SetActive(false);
        }
    }

    /// <summary>
    /// _index follows the textTitles order; an index at or past the item count is ignored after the
    /// click sound.
    /// </summary>
    public void ClickTitle(int _index)
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        if(_index < Singleton<MgrNetwork>.Instance.listNewsItem.Count)
        {
            Singleton<MgrNetwork>.Instance.playNanoo.OpenForumView(Singleton<MgrNetwork>.Instance.listNewsItem[_index].url);
        }       
    }

    /// <summary>
    /// Only records the choice here; the link opens in CheckWifi_Success, so indexSnsProcess must
    /// be set before the check.
    /// </summary>
    public void ClickFaceBook()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        indexSnsProcess = 1;
        LobbyController.instance.CheckWifi(this.gameObject);
    }
    public void ClickTwitter()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        indexSnsProcess = 2;
        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public void ClickNanoo()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        indexSnsProcess = 3;
        LobbyController.instance.CheckWifi(this.gameObject);
    }

    /// <summary>
    /// The delayed reward coroutine is started before the link or forum opens and grants nothing
    /// until 0.5 seconds later.
    /// </summary>
    public void CheckWifi_Success()
    {
        if(indexSnsProcess == 1)
        {
            StartCoroutine(DelayFacebookLikeCo());
            Application.OpenURL("https://www.facebook.com/ExampleGameStudio/");
        }
        else if (indexSnsProcess == 2)
        {
            StartCoroutine(DelayTwitterLikeCo());
            Application.OpenURL("https://twitter.com/examplegamestudio");
        }
        else if (indexSnsProcess == 3)
        {
            StartCoroutine(DelayNanooLikeCo());
            Singleton<MgrNetwork>.Instance.playNanoo.OpenForum();
        }
    }

    /// <summary>
    /// A failed check closes the whole popup, with the same close sound and lobby restore as the
    /// close button.
    /// </summary>
    public void CheckWifi_Fail()
    {
        ClickClose();
    }

    /// <summary>
    /// Turns the lobby canvas back on and re-runs LobbyController.InitData before the hidden-menu
    /// check.
    /// </summary>
    public void ClickClose()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
        this.gameObject.SetActive(false);
        LobbyController.instance.canvasLobby.SetActive(true);
        LobbyController.instance.InitData();

        MgrNewItems.Instance.Check_HiddenMenu();
    }

    /// <summary>
    /// count is the banner slot index. On a request error it only logs, so that slot's spinner
    /// keeps running and its RawImage stays as it was. On success it assigns the texture, shows the
    /// image and ends the spinner.
    /// </summary>
    IEnumerator GetBannerImage(int count)
    {
        Debug.Log("GetBannerImage " + count);
        if (Singleton<MgrNetwork>.Instance.listBanner != null)
        {
            string url = string.Format(Singleton<MgrNetwork>.Instance.listBanner[count].bannerImageURL);
            Debug.Log("GetBannerImage url " + url);
            var www = UnityEngine.Networking.UnityWebRequest.GetTexture(url);
            // After the send is awaited, the loop keeps polling isDone one frame at a time as a
            // further wait.
            yield return www.Send();
            while (!www.isDone)
            {
                Debug.LogError(".");
                yield return null;
            }
            if (www.isError)
            {
                Debug.Log(www.error);
            }
            else
            {
                Debug.Log("GetBannerImage finish");
                rawImagebanners[count].texture = ((UnityEngine.Networking.DownloadHandlerTexture)www.downloadHandler).texture;
                Debug.Log("GetBannerImage texture");
                rawImagebanners[count].gameObject.SetActive(true);
                loadingP[count].EndLoadingProgress();
                Debug.Log("GetBannerImage EndLoadingProgress");
            }
        }
    }

    /// <summary>
    /// Each banner button checks that its slot index exists in listBanner before opening that
    /// banner's bannerURL.
    /// </summary>
    public void ClickBanner01()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        if (Singleton<MgrNetwork>.Instance.listBanner.Count > 0)
        {
            Singleton<MgrNetwork>.Instance.playNanoo.OpenForumView(Singleton<MgrNetwork>.Instance.listBanner[0].bannerURL);
        }
    }

    public void ClickBanner02()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        if (Singleton<MgrNetwork>.Instance.listBanner.Count > 1)
        {
            Singleton<MgrNetwork>.Instance.playNanoo.OpenForumView(Singleton<MgrNetwork>.Instance.listBanner[1].bannerURL);
        }
    }

    public void ClickBanner03()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        if (Singleton<MgrNetwork>.Instance.listBanner.Count > 2)
        {
            Singleton<MgrNetwork>.Instance.playNanoo.OpenForumView(Singleton<MgrNetwork>.Instance.listBanner[2].bannerURL);
        }
    }


    /// <summary>
    /// Waits 0.5 seconds. If stateFacebookLike is still 0, it sets the state to 1 and saves before
    /// sending the S_BULLET gift, with 30 shown in the toast. Repeated clicks therefore grant the
    /// gift only once. All three reward boxes are then refreshed from the current states.
    /// </summary>
    IEnumerator DelayFacebookLikeCo()
    {
        yield return new WaitForSeconds(0.5f);

        if (Singleton<MgrData>.Instance.stateFacebookLike == 0)
        {
            Singleton<MgrData>.Instance.stateFacebookLike = 1;
            Singleton<MgrData>.Instance.SaveData_InAppPurchase();
            Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "30");
            Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", 30, 10, "SNS 활동 보상");
        }    

        // Refreshes all three boxes, not just this one, with the same rule as OnEnable.
        if (Singleton<MgrData>.Instance.stateFacebookLike == 0)
        {
            objRewardBox[0].SetActive(true);
        }
        else
        {
            objRewardBox[0].SetActive(false);
        }
        if (Singleton<MgrData>.Instance.stateTwitterLike == 0)
        {
            objRewardBox[1].SetActive(true);
        }
        else
        {
            objRewardBox[1].SetActive(false);
        }
        if (Singleton<MgrData>.Instance.stateNanooLike == 0)
        {
            objRewardBox[2].SetActive(true);
        }
        else
        {
            objRewardBox[2].SetActive(false);
        }
    }
    /// <summary>
    /// Same flow as DelayFacebookLikeCo, applied to stateTwitterLike and reward box 1.
    /// </summary>
    IEnumerator DelayTwitterLikeCo()
    {
        yield return new WaitForSeconds(0.5f);

        if (Singleton<MgrData>.Instance.stateTwitterLike == 0)
        {
            Singleton<MgrData>.Instance.stateTwitterLike = 1;
            Singleton<MgrData>.Instance.SaveData_InAppPurchase();
            Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "30");
            Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", 30, 10, "SNS 활동 보상");
        }

        if (Singleton<MgrData>.Instance.stateFacebookLike == 0)
        {
            objRewardBox[0].SetActive(true);
        }
        else
        {
            objRewardBox[0].SetActive(false);
        }
        if (Singleton<MgrData>.Instance.stateTwitterLike == 0)
        {
            objRewardBox[1].SetActive(true);
        }
        else
        {
            objRewardBox[1].SetActive(false);
        }
        if (Singleton<MgrData>.Instance.stateNanooLike == 0)
        {
            objRewardBox[2].SetActive(true);
        }
        else
        {
            objRewardBox[2].SetActive(false);
        }
    }
    /// <summary>
    /// Same flow as DelayFacebookLikeCo, applied to stateNanooLike and reward box 2.
    /// </summary>
    IEnumerator DelayNanooLikeCo()
    {
        yield return new WaitForSeconds(0.5f);

        if (Singleton<MgrData>.Instance.stateNanooLike == 0)
        {
            Singleton<MgrData>.Instance.stateNanooLike = 1;
            Singleton<MgrData>.Instance.SaveData_InAppPurchase();
            Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "30");
            Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", 30, 10, "SNS 활동 보상");
        }

        if (Singleton<MgrData>.Instance.stateFacebookLike == 0)
        {
            objRewardBox[0].SetActive(true);
        }
        else
        {
            objRewardBox[0].SetActive(false);
        }
        if (Singleton<MgrData>.Instance.stateTwitterLike == 0)
        {
            objRewardBox[1].SetActive(true);
        }
        else
        {
            objRewardBox[1].SetActive(false);
        }
        if (Singleton<MgrData>.Instance.stateNanooLike == 0)
        {
            objRewardBox[2].SetActive(true);
        }
        else
        {
            objRewardBox[2].SetActive(false);
        }
    }
}
