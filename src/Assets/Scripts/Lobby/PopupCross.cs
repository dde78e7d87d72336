/*
 * Shows a cross-promotion banner downloaded from the URL in MgrNetwork's service info, with a
 * loading indicator while it loads. OnEnable starts the download coroutine once, guarded by
 * isBannerload, and registers the popup on every enable. A finished download sets the RawImage
 * texture, shows it and ends the indicator. Clicking the banner opens a link from the same service
 * info, and closing asks MgrNetwork for news data.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public class PopupCross : MonoBehaviour
{
    public RawImage rawImagebanner;

    public LoadingProgress loadingP;

    bool isBannerload;

    private void OnEnable()
    {
        // Later enables skip the download, since isBannerload is set as soon as the coroutine
        // starts rather than when it finishes.
        if (isBannerload == false)
        {
            loadingP.StartLoadingProgress(10f);

            StartCoroutine(GetBannerImage());

            isBannerload = true;
        }

        MgrPopupObject.Instance.objPopups.Add(this.gameObject);
    }

    IEnumerator GetBannerImage()
    {
        Debug.Log("GetBannerImage ");

        if (ReferenceEquals(Singleton<MgrNetwork>.Instance.listBanner, null) == false)
        {
            string url = string.Format(Singleton<MgrNetwork>.Instance.serviceInfo.url);

            Debug.Log("GetBannerImage url " + url);

            UnityWebRequest www = UnityWebRequest.GetTexture(url, false);
            yield return www.Send();

            while (!www.isDone)
            {
                Debug.LogError(".");
                yield return null;
            }
            // On error only the message is logged, and the banner stays hidden.
            if (www.isError)
            {
                Debug.Log(www.error);
            }
            else
            {
                Debug.Log("GetBannerImage finish");

                rawImagebanner.texture = ((DownloadHandlerTexture)www.downloadHandler).texture;


                Debug.Log("GetBannerImage texture");

                rawImagebanner.gameObject.SetActive(true);

                loadingP.EndLoadingProgress();


                Debug.Log("GetBannerImage EndLoadingProgress");

            }
        }
    }

    public void ClickBanner01()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        Application.OpenURL(Singleton<MgrNetwork>.Instance.serviceInfo.cross_Link_aos);
    }

    public void ClickClose()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        Singleton<MgrNetwork>.Instance.RequestNewsData();

        this.gameObject.SetActive(false);
    }
}
