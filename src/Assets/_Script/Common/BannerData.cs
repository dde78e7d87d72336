/*
 * Banner record holding a title, link URL, image URL and pixel size.
 */
using UnityEngine;

[System.Serializable]
public class BannerData
{
    /// <summary>
    /// Copies all five arguments into the auto-properties; there is no parameterless constructor.
    /// </summary>
    public BannerData(string title, string url, string bannerurl, int sizex, int sizey)
    {
        bannerTitle = title;
        bannerURL = url;
        bannerImageURL = bannerurl;
        sizeX = sizex;
        sizeY = sizey;
    }

    public string bannerTitle
    {
        get;
        set;
    }
    public string bannerURL
    {
        get;
        set;
    }

    public string bannerImageURL
    {
        get;
        set;
    }

    public int sizeX
    {
        get;
        set;
    }

    public int sizeY
    {
        get;
        set;
    }
}
