// The game's shared colours.
using UnityEngine;

public static class Constants
{
    /// <summary>
    /// One colour per grade index 0 to 5; an index above 5 is out of range.
    /// </summary>
    public static readonly Color32[] COLOR_GRADE =
    {
        new Color32(255, 255, 255, 255),
        new Color32(87, 209, 66, 255),
        new Color32(66, 160, 244, 255),
        new Color32(182, 92, 255, 255),
        new Color32(255, 170, 30, 255),
        new Color32(255, 70, 70, 255)
    };

    /// <summary>
    /// Alpha below 1 here and in the reload bar background lets what lies behind show through.
    /// </summary>
    public static readonly Color COLOR_BAR_BG = new Color(0f, 0f, 0f, 0.5f);
    public static readonly Color COLOR_RELOADBAR = new Color(1f, 0.8f, 0f, 1f);
    public static readonly Color COLOR_RELOADBAR_BG = new Color(0.3f, 0.2f, 0f, 0.7f);
}
