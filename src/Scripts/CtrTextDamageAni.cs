/*
 * Three-layer popup text used for headshot and critical hits. Each setter writes the same string
 * into all three TextMeshPro objects. Awake sets each object's sorting order to 20. The class has
 * no scale or move tweens of its own. Each setter runs a zero-length fade delayed by 0.5 seconds,
 * and its completion calls DestroyAPS, so the popup lasts about half a second. Dummy mode and
 * OnDisable work as in CtrTextDamage.
 */
using System.Collections;
using UnityEngine;
using TMPro;
using DG.Tweening;

public class CtrTextDamageAni : MonoBehaviour
{
    public bool bDummy;
    public TextMeshPro textDmg;
    public TextMeshPro textDmg01;
    public TextMeshPro textDmg02;

    GameObject thisGameObject;

    void Awake()
    {
        thisGameObject = this.gameObject;
        textDmg.GetComponent<MeshRenderer>().sortingOrder = 20;
        textDmg01.GetComponent<MeshRenderer>().sortingOrder = 20;
        textDmg02.GetComponent<MeshRenderer>().sortingOrder = 20;

        if (bDummy)
        StartCoroutine(DummyCo());
    }

    IEnumerator DummyCo()
    {
        yield return new WaitForSeconds(5f);
        Destroy(this.gameObject);
    }
    
    void OnDisable()
    {
        this.transform.DOScale(0f, 0f);
    }

    /// <summary>
    /// Clears all three texts, logs the call, and then schedules the same half-second release as
    /// the other setters.
    /// </summary>
    public void HeadShot()
    {
        Debug.Log("CtrTextDamage HeadShot");

        textDmg.text = string.Empty;
        textDmg01.text = string.Empty;
        textDmg02.text = string.Empty;
        textDmg.DOFade(1f, 0f)
            .SetDelay(0.5f)
            .OnComplete(
            ()=>{
                thisGameObject.DestroyAPS();
            }
        );
    }

    /// <summary>
    /// Shows the score as a plain integer with no suffix or sign, then releases after 0.5 seconds.
    /// </summary>
    public void SetScore(int score)
    {
        textDmg.text = score.ToString();
        textDmg01.text = score.ToString();
        textDmg02.text = score.ToString();
        textDmg.DOFade(1f, 0f)
            .SetDelay(0.5f)
            .OnComplete(
            ()=>{
                thisGameObject.DestroyAPS();
            }
        );
    }

    public void SetDamage(double _dmg)
    {
        // A negative value is shown as 1. The string is built once and copied to all three layers
        // so they stay identical.
        if (_dmg < 0) _dmg = 1;

        string temp = "-" + CheckString(_dmg);
        textDmg.text = temp;
        textDmg01.text = temp;
        textDmg02.text = temp;
        // A fade to full opacity over zero seconds only acts as a 0.5 second timer for the
        // release.
        textDmg.DOFade(1f, 0f)
            .SetDelay(0.5f)
            .OnComplete(
            ()=>{
                thisGameObject.DestroyAPS();
            }
        );
    }

    /// <summary>
    /// Same scaling as CtrTextDamage.CheckString: 2,500,000 gives "2.5M", and 5e25 gives 5e25*1e-24
    /// = "50.0d". Values from 1e36 upward return an empty string.
    /// </summary>
    string CheckString(double _num)
    {
        string str = string.Empty;

        if (_num < 10000)
        {
            str = _num.ToString("N0");
        }
        else if (_num < 1000000 )
        {
            str = (_num * 0.001).ToString("N1") + "K";
        }
        else if (_num < 1000000000 )
        {
            str = (_num * 0.000001).ToString("N1") + "M";
        }
        else if (_num < 1000000000000 )
        {
            str = (_num * 0.000000001).ToString("N1") + "B";
        }
        else if (_num < 1000000000000000 )
        {
            str = (_num * 0.000000000001).ToString("N1") + "T";
        }
        else if (_num < 1000000000000000000 )
        {
            str = (_num * 0.000000000000001).ToString("N1") + "a";
        }
        else if (_num < 1e21 )
        {
            str = (_num * 0.000000000000000001).ToString("N1") + "b";
        }
        else if (_num < 1e24 )
        {
            str = (_num * 1e-21).ToString("N1") + "c";
        }
        else if (_num < (1e24*1e3) )
        {
            str = (_num*1e-24).ToString("N1") + "d";
        }
        else if (_num < (1e24*1e6) )
        {
            str = (_num*1e-27).ToString("N1") + "e";
        }
        else if (_num < (1e24*1e9) )
        {
            str = (_num*1e-30).ToString("N1") + "f";
        }
        else if (_num < (1e24*1e12) )
        {
            str = (_num*1e-33).ToString("N1") + "g";
        }

        return str;

    }
}
