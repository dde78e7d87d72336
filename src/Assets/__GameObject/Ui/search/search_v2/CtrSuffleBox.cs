/*
 * Runs the box-shuffle sequence. Start runs ShowItemCo, which shows each ItemBox in turn and then
 * calls StartSuffle. That pulls every box to the centre while this container shakes and rotates,
 * then sends each box to a shuffled spot and enables its button. The spots are fixed in Awake from
 * the boxes' own start positions, so the same set of places is reused in a new order. Update
 * applies the shake and keeps the boxes upright during the spin. GetSprite lets ItemBox look up
 * art by name.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;
using Random = UnityEngine.Random;
using System.Collections.Generic;

public class CtrSuffleBox : MonoBehaviour
{
    public Sprite[] spriteItems;
    public Sprite[] spriteBlueGlow;
    public ItemBox[] itemBox;

    public GameObject fxStartParticle;

    bool _isShaking;
    bool isAnim = false;
    List<Vector3> randomPos = new List<Vector3>();

    float shakePower = 0;
    Vector3 initialPosition;

    bool bSkipSerum = false;

    void Awake()
    {
        List<int> randomId = new List<int>();
        for (int i = 0; i < itemBox.Length; i++)
        {
            randomId.Add(i);
        }

        // Each pick removes an index from the list, which gives a permutation. With three boxes
        // the picks might be 2, 0, 1, so box 0 later moves to where box 2 started.
        for (int i = 0; i < itemBox.Length; i++)
        {
            int pos = Random.Range(0, randomId.Count);
            int id = randomId[pos];
            randomPos.Add(itemBox[id].transform.localPosition);
            randomId.RemoveAt(pos);
        }
    }

    void Start()
    {
        initialPosition = transform.localPosition;

        //Serum이 5개 초과일때 박스에서 Skip
        if (Singleton<World>.Instance.countSerum > 5)
        {
            bSkipSerum = true;
        }

        StartCoroutine(ShowItemCo());
    }

    IEnumerator ShowItemCo()
    {
        Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_boxmix_start");
        for (int i = 0; i < itemBox.Length; i++)
        {
            itemBox[i].ShowItem();
            yield return new WaitForSeconds(0.05f);
        }

        yield return new WaitForSeconds(1);

        Singleton<SoundManager>.Instance.PlayEffect("play_explore_sfx_boxmix_end");
        yield return new WaitForSeconds(0.5f);

        StartSuffle();
    }

    public void StartSuffle()
    {
        StartCoroutine(StartSuffleCo());
    }

    IEnumerator StartSuffleCo()
    {
        isAnim = true;
        _isShaking = true;
        fxStartParticle.SetActive(true);

        // Shake power rises to 8 over 1.5 s and falls back to 0 over 0.5 s, matching the 2 s
        // rotation below.
        DOTween.To(() => shakePower, x => shakePower = x, 8, 1.5f).SetEase(Ease.InCubic).OnComplete(() =>
         {
             DOTween.To(() => shakePower, x => shakePower = x, 0, 0.5f).SetEase(Ease.InCubic);
         });

        for (int i = 0; i < itemBox.Length; i++)
        {
            itemBox[i].transform.DOLocalMove(Vector3.zero, 1.5f).SetEase(Ease.InOutCubic);
            itemBox[i].imageBoxGlowOn();
        }

        // When the 2 s rotation ends, shaking and the per-frame upright correction stop, and then
        // the boxes spread out.
        transform.DORotate(new Vector3(0, 0, -720), 2, RotateMode.Fast).SetEase(Ease.InCubic).OnComplete(() =>
        {
            isAnim = false;
            _isShaking = false;

            for(int i=0; i<itemBox.Length; i++)
            {
                Vector3 rPos = randomPos[i];
                // Z is zeroed so each box stays on the UI plane.
                rPos.z = 0;
                itemBox[i].transform.DOLocalMove(rPos, 0.3f).SetEase(Ease.OutCubic);

                itemBox[i].imageBoxGlowOff();
                itemBox[i].EnableBlueGlow();

                // The button is enabled here so a box can be opened once the shuffle has ended.
                itemBox[i].boxAnim.GetComponent<Button>().enabled = true;
            }
        });

        // The particle stays on for 5 s, longer than the 2.3 s of motion.
        yield return new WaitForSeconds(5);
        fxStartParticle.SetActive(false);
    }

    /// <summary>
    /// Searches by exact sprite name and returns null when no sprite matches.
    /// </summary>
    public Sprite GetSprite(Sprite[] sprites, string name)
    {
        foreach (Sprite sprite in sprites)
        {
            if (sprite.name.Equals(name))
            {
                return sprite;
            }
        }
        return null;
    }

    void Update()
    {
        if (_isShaking)
        {
            // Each frame the offset is a fresh random point within a sphere of radius shakePower
            // around the saved start, so z moves too.
            this.transform.localPosition = initialPosition + Random.insideUnitSphere * shakePower;
        }

        if (!isAnim)
            return;

        for (int i = 0; i < itemBox.Length; i++)
        {
            // A zero-length world rotation every frame cancels the parent's spin, so each box
            // stays upright.
            itemBox[i].transform.DORotate(new Vector3(0, 0, 0), 0, RotateMode.Fast);
        }
    }
}
