/*
 * Drives the player HUD: life icons, bullet and magazine counts, a four-step magazine gauge and a
 * damage flash image. Health values come from the CtrPlayer on the same object, which is fetched
 * in Awake, so InitHealth and UpdateHealth must run after Awake. InitHealth sets up the icons from
 * total health and may turn the life display off for the rest of the run. UpdateHealth then
 * mirrors current health and plays the flash on every call.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ViewPlayer : MonoBehaviour
{
    public TextMeshProUGUI textMagazine;
    public TextMeshProUGUI textBullet01;
    public GameObject[] objLifes;
    public GameObject objPlayerLife;
    public GameObject[] objLifes_Player;
    public GameObject[] objLifes_PlayerTotal;
    /// <summary>
    /// Read by index 0 to 3, so it needs at least four entries.
    /// </summary>
    public GameObject[] objMagazineGauges;

    public Image imgDmg;

    CtrPlayer ctrPlayer;
    /// <summary>
    /// When false, neither health method touches any life icon. InitHealth clears it when total
    /// health is exactly 1.
    /// </summary>
    public bool bShowPlayerLife = false;

    void Awake()
    {
        ctrPlayer = GetComponent<CtrPlayer>();
    }


    public void InitHealth()
    {
        if (bShowPlayerLife)
        {
            int totalHealth = ctrPlayer.totalHealth;

            // A total health of exactly 1 hides the life panel and clears bShowPlayerLife, so
            // UpdateHealth later skips the icons too.
            if (totalHealth != 1)
            {
                objPlayerLife.SetActive(true);
                // Icon i shows when i is below the count. With totalHealth 3 and five icons, icons
                // 0 to 2 show and icons 3 and 4 hide.
                for (int i = 0; i < objLifes.Length; i++)
                {
                    if (i < totalHealth)
                    {
                        objLifes[i].SetActive(true);
                    }
                    else
                    {
                        objLifes[i].SetActive(false);
                    }
                }

                // The total-health icon row is only set here. UpdateHealth changes objLifes and
                // objLifes_Player instead.
                for (int i = 0; i < objLifes_PlayerTotal.Length; i++)
                {
                    if (i < totalHealth)
                    {
                        objLifes_PlayerTotal[i].SetActive(true);
                    }
                    else
                    {
                        objLifes_PlayerTotal[i].SetActive(false);
                    }
                }

            }
            else
            {
                bShowPlayerLife = false;
                objPlayerLife.SetActive(false);
            }
        }
    }

    public void UpdateHealth()
    {
        if (bShowPlayerLife)
        {
            int health = ctrPlayer.health;            //현재 hp

            for (int i = 0; i < objLifes.Length; i++)
            {
                if (i < health)
                {
                    objLifes[i].SetActive(true);
                }
                else
                {
                    objLifes[i].SetActive(false);
                }
            }

            for (int i = 0; i < objLifes_Player.Length; i++)
            {
                if (i < health)
                {
                    objLifes_Player[i].SetActive(true);
                }
                else
                {
                    objLifes_Player[i].SetActive(false);
                }
            }
        }
        // The flash runs even when the life icons are off. Alpha snaps to 0, fades in over 0.5 s,
        // holds for 0.5 s, fades out over 0.3 s, and then the image is hidden.
        imgDmg.gameObject.SetActive(true);
        imgDmg.DOFade(0, 0);
        imgDmg.DOFade(1, 0.5f).OnComplete(() =>
        {
            imgDmg.DOFade(0, 0.3f).SetDelay(0.5f).OnComplete(() =>
            {
                imgDmg.gameObject.SetActive(false);
            });
        });
    }

    public void UpdateBullet(int _count)
    {
        // N0 adds group separators and drops decimals, so 12345 shows as 12,345 in a culture that
        // uses commas.
        textBullet01.text = _count.ToString("N0");
    }


    public void UpdateMagazine(int _count, int _totalcount)
    {
        textMagazine.text = _count.ToString() + "/" + _totalcount.ToString();
        // An empty magazine hides all four gauge bars.
        if (_count == 0)
        {
            objMagazineGauges[0].SetActive(false);
            objMagazineGauges[1].SetActive(false);
            objMagazineGauges[2].SetActive(false);
            objMagazineGauges[3].SetActive(false);
        }
        else
        {
            // Bars light by quarters of the ratio. With a magazine of 8, a count of 6 (0.75)
            // lights four bars, 5 (0.625) lights three, 2 (0.25) lights two and 1 (0.125) lights
            // one.
            float fRatio = (float)_count / (float)_totalcount;
            if (fRatio >= 0.75f)
            {
                objMagazineGauges[0].SetActive(true);
                objMagazineGauges[1].SetActive(true);
                objMagazineGauges[2].SetActive(true);
                objMagazineGauges[3].SetActive(true);
            }
            else if ((fRatio < 0.75f) && (fRatio >= 0.5f))
            {
                objMagazineGauges[0].SetActive(true);
                objMagazineGauges[1].SetActive(true);
                objMagazineGauges[2].SetActive(true);
                objMagazineGauges[3].SetActive(false);
            }
            else if ((fRatio < 0.5f) && (fRatio >= 0.25f))
            {
                objMagazineGauges[0].SetActive(true);
                objMagazineGauges[1].SetActive(true);
                objMagazineGauges[2].SetActive(false);
                objMagazineGauges[3].SetActive(false);
            }
            else if ((fRatio < 0.25f) && (fRatio > 0))
            {
                objMagazineGauges[0].SetActive(true);
                objMagazineGauges[1].SetActive(false);
                objMagazineGauges[2].SetActive(false);
                objMagazineGauges[3].SetActive(false);
            }

        }
    }
}
