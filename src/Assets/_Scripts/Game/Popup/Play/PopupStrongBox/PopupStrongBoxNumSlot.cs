/*
 * Holds one wheel digit's image and numValue, and recolours the image with its PopupStrongBox's
 * activeColor or defaultColor.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupStrongBoxNumSlot : MonoBehaviour
{
    public PopupStrongBox _PopupStrongBox;

    public Image imageNum;

    public int numValue;
    public void AciveColor()
    {
        imageNum.color = _PopupStrongBox.activeColor;
    }

    public void ResetColor()
    {
        imageNum.color = _PopupStrongBox.defaultColor;
    }
}
