/*
 * A map button in a stage list. Awake caches the Button and the first child, which acts as the
 * lock overlay. EnableItem makes the button clickable and hides the lock, or does the reverse.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Google2u;
using Facebook.Unity;


public class MapItem : MonoBehaviour {

    public int mapID;
    public int unlockLevel;

    GameObject objLock;
    Button btnMap;

    void Awake()
    {
        btnMap = GetComponent<Button>();
        objLock = transform.GetChild(0).gameObject;
    }

    public void EnableItem(bool _enable)
    {
        btnMap.interactable = _enable;
        if (_enable)
        {
            objLock.SetActive(false);
        }
        else
        {
            objLock.SetActive(true);
        }
    }
}
