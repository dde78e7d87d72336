// The settings panel's cloud-storage box; PanelSetting only holds a reference to it (the save and load go through MgrNetwork).
using UnityEngine;

public class NANOOStorageBox : MonoBehaviour
{
}
