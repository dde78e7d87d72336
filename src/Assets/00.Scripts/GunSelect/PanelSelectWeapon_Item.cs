/*
 * Marks a weapon entry as selected or not by showing one of two child objects; after each SetEable
 * call exactly one of them is active.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelSelectWeapon_Item : MonoBehaviour
{
    public GameObject objEnable;
    public GameObject objDisable;

    public void SetEable(bool _enable)
    {
        if (_enable)
        {
            objEnable.SetActive(true);
            objDisable.SetActive(false);
        }
        else
        {
            objEnable.SetActive(false);
            objDisable.SetActive(true);
        }
    }
}
