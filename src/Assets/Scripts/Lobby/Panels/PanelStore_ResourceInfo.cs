/*
 * Header that shows the player's VIP points, bullet count and cap count, read from World. Start
 * refreshes it after a 0.1 second wait, and store code calls SetData directly after changing those
 * resources.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class PanelStore_ResourceInfo : MonoBehaviour
{
    public TextMeshProUGUI textCountVip;
    public TextMeshProUGUI textCountBullet;
    public TextMeshProUGUI textCountCap;

    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.1f);

        SetData();
    }

    public void SetData()
    {
        textCountVip.text = Singleton<World>.Instance.pointVip.ToString();
        textCountBullet.text = Singleton<World>.Instance.countBullet.ToString();
        textCountCap.text = Singleton<World>.Instance.countCap.ToString();
    }
}
