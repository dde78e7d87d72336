/*
 * Relays three parameterless calls to the assigned PanelSpin without adding any logic of its own.
 */
using UnityEngine;

public class PanelSpinAnim : MonoBehaviour
{
    public PanelSpin _PanelSpin;

    public void FxSparkStop()
    {
        _PanelSpin.FxSparkOff();
    }
    public void EndPanelSpin()
    {
        _PanelSpin.EndSpin();
    }
    public void ChangeSlot()
    {
        _PanelSpin.ChangeSlot();
    }
}
