/*
 * Unity component whose empty Start gives it no behaviour yet.
 */
using UnityEngine;

public class PanelStore_Upgrade : MonoBehaviour
{
    void Start()
    {
        
    }
}
