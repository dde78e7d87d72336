/*
 * Reparents this object under PanelSpin's indexed slot, keeping its local transform.
 */
using UnityEngine;

public class PanelSpinSlot : MonoBehaviour
{
    public PanelSpin _PanelSpin;

    public void ImageTextChange(int value)
    {
        this.transform.SetParent(_PanelSpin.slotTransform[value], false);
    }
}
