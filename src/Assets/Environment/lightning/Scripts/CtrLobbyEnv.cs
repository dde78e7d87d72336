/*
 * Randomly toggles scenery objects: Start turns on the rain object with a 30% chance, then a
 * looping coroutine waits 3 to 8 seconds, shows the crow or the birds at even odds, and hides that
 * same one five seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;

public class CtrLobbyEnv : MonoBehaviour
{
    public GameObject objRain;
    public GameObject objCrow;
    public GameObject objBirds;

    bool bCrow;

    // Use this for initialization
    void Start()
    {

        if (Random.value < 0.3f)
        {
            objRain.SetActive(true);
        }

        StartCoroutine(CheckBirdsCo());
    }

    IEnumerator CheckBirdsCo()
    {
        yield return new WaitForSeconds(Random.Range(3.0f, 8.0f));
        if (Random.value < 0.5f)
        {
            bCrow = true;
        }
        else
        {
            bCrow = false;
        }

        if (bCrow)
        {
            objCrow.SetActive(true);
        }
        else
        {
            objBirds.SetActive(true);
        }

        yield return new WaitForSeconds(5.0f);

        if (bCrow)
        {
            objCrow.SetActive(false);
        }
        else
        {
            objBirds.SetActive(false);
        }

        // Restarting as the last step means only one loop runs at a time.
        StartCoroutine(CheckBirdsCo());
    }
}
