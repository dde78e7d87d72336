/*
 * Pans a lobby map left and right with parallax layers and keeps a campfire image flickering. A
 * pan moves the root and four depth layers by different relative amounts over the same duration. A
 * pan to the right also lights an image and opens the search panel. The isAnim flag blocks
 * overlapping pans, and position bounds cap travel.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class LobbySwipeMap : MonoBehaviour
{
    public GameObject deapth_1;
    public GameObject deapth_2;
    public GameObject deapth_3;
    public GameObject deapth_4;
    /// <summary>
    /// Duration in seconds shared by the root tween and every layer tween, so all of them arrive
    /// together.
    /// </summary>
    float moveTime = 0.5f;
    /// <summary>
    /// Relative X offsets per pan, from 600 for deapth_1 down to 10 for deapth_4, set against the
    /// root's 1334, so each layer slides at its own speed.
    /// </summary>
    float move1 = 600;
    float move2 = 300;
    float move3 = 80;
    float move4 = 10;

    Vector3 firstPos;
    bool isRight;
    bool isDown;
    bool isAnim;
    public Image rightLight;
    public PanelSearch _PanelSearch;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (isDown == false)
        {
            firstPos = eventData.position;
            // Only the first press stores a start position; the flag is cleared when a pan's root
            // tween completes.
            isDown = true;
        }
    }

    Vector3 initialPosition;
    public float shakePower = 0.05f;  // 흔들림 강도
    public Image campfire;

    void Start()
    {
        initialPosition = campfire.transform.localPosition;
        StartCoroutine(LoopCampfire());

    }

    private void OnEnable()
    {
        initialPosition = campfire.transform.localPosition;
        StartCoroutine(LoopCampfire());
    }

    IEnumerator LoopCampfire()
    {
        while (true)
        {
            // The offset is taken from the saved rest position, not the current one, so the jitter
            // stays within shakePower and never drifts.
            campfire.transform.localPosition = initialPosition + Random.insideUnitSphere * shakePower;
            campfire.DOFade(0.8f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            campfire.DOFade(1f, 0.1f);
            campfire.transform.localPosition = initialPosition + Random.insideUnitSphere * shakePower;
            yield return new WaitForSeconds(0.1f);
            yield return null;
        }
    }

    public void MoveRight()
    {
        // Starting at x 460, one right pan gives 460 - 1334 = -874, which this check then refuses;
        // MoveLeft's 460 bound mirrors it.
        if (isAnim || transform.localPosition.x <= -874)
        {
            return;
        }
        isAnim = true;

        rightLight.DOFade(1, 1).SetEase(Ease.OutCubic);

        transform.DOLocalMoveX(-1334, moveTime).SetRelative().OnComplete(() =>
        {
            isDown = false;
            isAnim = false;
        }).SetEase(Ease.InOutCubic);

        deapth_1.transform.DOLocalMoveX(-move1, moveTime).SetRelative().SetEase(Ease.InOutCubic);
        deapth_2.transform.DOLocalMoveX(-move2, moveTime).SetRelative().SetEase(Ease.InOutCubic);
        deapth_3.transform.DOLocalMoveX(-move3, moveTime).SetRelative().SetEase(Ease.InOutCubic);
        // The search panel opens when this layer's tween ends, which happens together with the pan
        // because all tweens use moveTime.
        deapth_4.transform.DOLocalMoveX(-move4, moveTime).SetRelative().SetEase(Ease.InOutCubic).OnComplete(()=> {
            _PanelSearch.gameObject.SetActive(true);
        });
    }

    public void MoveLeft()
    {
        if (isAnim || transform.localPosition.x >= 460)
        {
            return;
        }
        isAnim = true;

        // The light fades back out, but the search panel is not closed here.
        rightLight.DOFade(0, 1).SetEase(Ease.OutCubic);

        transform.DOLocalMoveX(1334, moveTime).SetRelative().OnComplete(() =>
        {
            isDown = false;
            isAnim = false;
        }).SetEase(Ease.InOutCubic);

        deapth_1.transform.DOLocalMoveX(move1, moveTime).SetRelative().SetEase(Ease.InOutCubic);
        deapth_2.transform.DOLocalMoveX(move2, moveTime).SetRelative().SetEase(Ease.InOutCubic);
        deapth_3.transform.DOLocalMoveX(move3, moveTime).SetRelative().SetEase(Ease.InOutCubic);
        deapth_4.transform.DOLocalMoveX(move4, moveTime).SetRelative().SetEase(Ease.InOutCubic);
    }

}
