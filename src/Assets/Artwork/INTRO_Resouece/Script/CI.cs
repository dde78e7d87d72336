/*
 * Attaches to a GameObject and exposes a LoadTitle method that does nothing when called.
 */
using UnityEngine;
using DG.Tweening;

public class CI : MonoBehaviour
{
    public void LoadTitle()
    {
    }
}
