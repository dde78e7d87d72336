/*
 * Floating damage text in world space. It writes a string to a TextMeshPro, pops its scale, drifts
 * upward and fades out after half a second, and once the fade completes it calls DestroyAPS on its
 * own object. Awake sets the render sorting order to 20. Dummy instances also destroy themselves
 * after 5 seconds. OnDisable snaps the scale to zero, so a reused instance stays invisible until
 * SizeAnim runs again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using DG.Tweening;

public class CtrTextDamage : MonoBehaviour
{
    public bool bDummy;
    public TextMeshPro textDmg;
    GameObject thisGameObject;

    void Awake()
    {
        thisGameObject = this.gameObject;
        textDmg.GetComponent<MeshRenderer>().sortingOrder = 20;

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
    /// Opacity is set to full at once, then the shared animation and the delayed fade run. The
    /// release in OnComplete happens about 1.5 seconds after the call.
    /// </summary>
    public void SetText(string _str)
    {
        textDmg.DOFade(1f, 0f);
        textDmg.text = _str.ToString();
        SizeAnim(false);
        textDmg.DOFade(0f, 1f).SetDelay(0.5f).OnComplete(
            ()=>{
                thisGameObject.DestroyAPS();
            }
        );
    }

    /// <summary>
    /// A negative value is shown as 1. The fade-in lasts 1 second while the fade-out starts after
    /// 0.5 seconds, and both tweens act on the same text.
    /// </summary>
    public void SetDamage(double _dmg)
    {
        textDmg.DOFade(1f, 1f);
        if (_dmg < 0) _dmg = 1;
        textDmg.text = "-" + CheckString(_dmg);
        SizeAnim(false);
        textDmg.DOFade(0f, 1f).SetDelay(0.5f).OnComplete(
            ()=>{
                thisGameObject.DestroyAPS();
            }
        );
    }

    /// <summary>
    /// Grows to scale 2 over 0.1s, then from 0.15s shrinks to 1.5 over 0.15s. From 0.5s it rises
    /// 0.2 local units over 1s, the same span as the fade.
    /// </summary>
    void SizeAnim(bool cri)
    {
        transform.DOScale(2f, 0.1f).SetEase(Ease.InCubic);
        transform.DOScale(1.5f, 0.15f).SetEase(Ease.OutCubic)
          .SetDelay(0.15f);

        transform.DOLocalMoveY(transform.localPosition.y + 0.2f, 1f)
          .SetDelay(0.5f);
    }

    /// <summary>
    /// Values below 10000 print as whole numbers with group separators, e.g. 9876 gives "9,876" in
    /// the current culture. Larger values are scaled down by powers of a thousand, shown with one
    /// decimal and a suffix: 12345 gives "12.3K". Values from 1e36 upward, and NaN, match no branch
    /// and return an empty string.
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
