/*
 * Drives a three-page zoomable map: page 0 is the most zoomed-in view (scale 5.1), page 1 is the
 * middle (2.4), and page 2 is the full view (1). A swipe runs OnButtonDown, then OnDrag, then
 * OnButtonUp. OnButtonDown records the start point, the panel scale and the image alphas. OnDrag
 * previews zoom and cross-fades from how far the pointer has moved horizontally in world units.
 * OnButtonUp either commits a page change or snaps back. The swipe path and the arrow buttons both
 * end in MapState, which tweens scale, image alpha and the three MapUIControl groups to the target
 * page. The fields mapState, isFadeOut and isPageing carry state between these calls.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;
using LitJson;
using I2.Loc;

public class MapControl : MonoBehaviour {

    /// <summary>
    /// Transform whose uniform localScale is the zoom level; the drag preview and MapState both
    /// write its scale.
    /// </summary>
    public GameObject mapScalePanel;
    public GameObject mapMovePanel;
    public Image map_01;
    public Image map_02;
    public Image map_03;

    /// <summary>
    /// World-space pointer positions at press and release; their x difference decides the swipe
    /// direction.
    /// </summary>
    Vector3 startPos;
    Vector3 endPos;

    /// <summary>
    /// Panel scale captured at press; every drag preview is this base plus dragX divided by a
    /// per-page factor.
    /// </summary>
    float mapScaleX;
    float mapMoveX;

    /// <summary>
    /// Current page, kept within 0 to 2 by OnButtonUp and the arrow handlers.
    /// </summary>
    int mapState;
    /// <summary>
    /// Image alphas captured at press, so the drag preview offsets from fixed values rather than
    /// compounding frame by frame.
    /// </summary>
    float map01alpha;
    float map02alpha;
    float map03alpha;

    public MapUIControl mapUIController01;
    public MapUIControl mapUIController02;
    public MapUIControl mapUIController03;


    /// <summary>
    /// Drag distance in world units beyond which the page's UI groups fade out during a drag.
    /// </summary>
    float uiFadeingOutDistance = 1.0f;


    float dragX;
    float lastScale;
    /// <summary>
    /// Latch so FadeOut is called once per gesture; MapState clears it.
    /// </summary>
    bool isFadeOut = false;
    public Image leftArrow;
    public Image rightArrow;

    public GameObject blockPanel;
    /// <summary>
    /// Guard against overlapping arrow clicks; set by the arrow handlers and cleared by EndPageing.
    /// </summary>
    public bool isPageing = false;


	// Use this for initialization
	IEnumerator Start () {
        // With multi-touch off, Input.mousePosition follows a single touch, which the drag math
        // depends on.
        Input.multiTouchEnabled = false;
        yield return new WaitForSeconds(0.1f);
        // After a 0.1 s delay, applies the starting page (0 unless set in the inspector) with the
        // normal 0.35 s tweens.
        MapState(mapState);

        // Places the arrows at x -629 and 629 instantly, so the endless relative yoyo below
        // bounces them 20 units inward from those points.
        leftArrow.transform.DOLocalMoveX(-629, 0);
        rightArrow.transform.DOLocalMoveX(629, 0);

        leftArrow.transform.DOLocalMoveX(20, 0.3f).SetLoops(-1,LoopType.Yoyo).SetEase(Ease.OutCubic).SetRelative(true);
        rightArrow.transform.DOLocalMoveX(-20, 0.3f).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.OutCubic).SetRelative(true);
    }


    public void OnButtonDown()
    {
        // Stops any running MapState scale tween so the captured scale is the on-screen value and
        // nothing overwrites the drag preview.
        mapScalePanel.transform.DOKill();

        startPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        mapScaleX = mapScalePanel.transform.localScale.x;

        map01alpha = map_01.color.a;
        map02alpha = map_02.color.a;
        map03alpha = map_03.color.a;
    }

    public void OnDrag()
    {
        // Only the x component is used; the sign says left (negative) or right (positive).
        Vector3 dragPos = Camera.main.ScreenToWorldPoint(Input.mousePosition) - startPos;
        dragX  = dragPos.x;

        lastScale = (mapScaleX) + (dragX / 7f);

        // Every alpha shifts by dragX/10; for example, dragX -6 lowers each captured alpha by 0.6.
        float a = map01alpha + (dragX / 10f);
        float b = map02alpha + (dragX / 10f);
        float c = map03alpha + (dragX / 10f);

        const float duration = 0.3f;

        switch(mapState)
        {
            case 0:
                // On page 0 a left drag zooms out toward page 1 with divisor 5: base 5.1 and dragX
                // -2 give 4.7.
                if (dragX < 0)
                {
                    lastScale = (mapScaleX) + (dragX / 5f);
                    mapScalePanel.transform.DOScale(Vector3.one * lastScale, 0);
                    if (!isFadeOut && Mathf.Abs(dragX) > uiFadeingOutDistance)
                    {
                        isFadeOut = true;
                        mapUIController01.FadeOut(duration);
                        mapUIController02.FadeOut(duration);
                    }
                }
                else if (dragX > 0)
                {
                    lastScale = (mapScaleX) + (dragX / 8f);
                }
                // Cross-fade toward page 1: with captured alphas 1 and 0 and dragX -6, map_01 goes
                // to (1-0.6)*2 = 0.8 and map_02 to 0.6.
                map_01.DOFade(a * 2f, 0);
                map_02.DOFade(-b, 0);
                break;

            case 1:
                // Page 1 previews in both directions: left toward page 2 (divisor 10, fading
                // map_02 into map_03), right toward page 0 (divisor 5, fading map_02 into map_01).
                if (dragX < 0)
                {
                    lastScale = (mapScaleX) + (dragX / 10f);
                    map_02.DOFade(b * 2f, 0);
                    map_03.DOFade(-c, 0);
                    if (!isFadeOut && Mathf.Abs(dragX) > uiFadeingOutDistance)
                    {
                        isFadeOut = true;
                        mapUIController02.FadeOut(duration);
                        mapUIController03.FadeOut(duration);
                    }
                }
                else if (dragX > 0)
                {
                    lastScale = (mapScaleX) + (dragX / 5f);
                    map_01.DOFade(a * 2f, 0);
                    map_02.DOFade(map02alpha - (dragX / 10f), 0);

                    if (!isFadeOut && Mathf.Abs(dragX) > uiFadeingOutDistance)
                    {
                        isFadeOut = true;
                        mapUIController01.FadeOut(duration);
                        mapUIController02.FadeOut(duration);
                    }
                }
                
                // Applied for either direction; at dragX 0 it restores the captured scale.
                mapScalePanel.transform.DOScale(Vector3.one * lastScale, 0);
              
                break;

            // On the last page only a right drag, back toward page 1, is previewed.
            case 2:
                lastScale = (mapScaleX) + (dragX / 10f);
                if (dragX > 0)
                {
                    mapScalePanel.transform.DOScale(Vector3.one * lastScale, 0);
                    map_02.DOFade(b * 2f, 0);
                    map_03.DOFade(map03alpha - (dragX / 10f), 0);
                    if (!isFadeOut && Mathf.Abs(dragX) > uiFadeingOutDistance)
                    {
                        isFadeOut = true;
                        mapUIController02.FadeOut(duration);
                        mapUIController03.FadeOut(duration);
                    }
                }
                break;
        }
    }

    public void OnButtonUp()
    {
        endPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);


   
        Vector3 dragPos = Camera.main.ScreenToWorldPoint(Input.mousePosition) - startPos;
        float dragX = dragPos.x;

        // Commit threshold of 3 world units. A drag between 1 and 3 units fades the UI out, and
        // MapState then fades it back in.
        if (Mathf.Abs(dragX) > 3f)
        {
            // A leftward swipe (start x greater than end x) moves to the next page. At either end
            // MapState re-applies the current page to undo the drag preview.
            if (startPos.x > endPos.x)
            {
                if (mapState < 2)
                {
                    mapState++;
                    MapState(mapState);
                }
                else
                {
                    MapState(mapState);
                }
            }
            else
            {
                if (mapState > 0)
                {
                    mapState--;
                    MapState(mapState);
                }
                else
                {
                    MapState(mapState);
                }
            }
        }
        else
        {
            MapState(mapState);
        }
    }

    /// <summary>
    /// Tweens to a page over 0.35 s with an OutCubic ease. It activates blockPanel for that time
    /// and resets isFadeOut so the next drag can fade again. Only the target page's image and UI
    /// group fade in; the arrow that has no page beyond it fades to 0.
    /// </summary>
    private void MapState(int statenum)
    {
        blockPanel.SetActive(true);
        isFadeOut = false;

        const float duration = 0.35f;

        const float mapscale1 = 1f;
        const float mapscale2 = 2.4f;
        const float mapscale3 = 5.1f;

        switch (statenum)
        {
            case 2:
                ArrowFade(leftArrow, 1);
                ArrowFade(rightArrow, 0);

                mapScalePanel.transform.DOScale(Vector3.one * mapscale1, duration).SetEase(Ease.OutCubic);
                map_01.DOFade(0, duration);
                map_02.DOFade(0, duration);
                map_03.DOFade(1, duration);
                mapUIController01.FadeOut(duration);
                mapUIController02.FadeOut(duration);
                mapUIController03.FadeIn(duration);

                break;
            case 1:
                ArrowFade(leftArrow, 1);
                ArrowFade(rightArrow, 1);

                mapScalePanel.transform.DOScale(Vector3.one * mapscale2, duration).SetEase(Ease.OutCubic);
                map_01.DOFade(0, duration);
                map_02.DOFade(1, duration);
                map_03.DOFade(0, duration);
                mapUIController01.FadeOut(duration);
                mapUIController02.FadeIn(duration);
                mapUIController03.FadeOut(duration);
                break;
            case 0:
                ArrowFade(leftArrow, 0);
                ArrowFade(rightArrow, 1);

                mapScalePanel.transform.DOScale(Vector3.one * mapscale3, duration).SetEase(Ease.OutCubic);
                map_01.DOFade(1, duration);
                map_02.DOFade(0, duration);
                map_03.DOFade(0, duration);

                mapUIController01.FadeIn(duration);
                mapUIController02.FadeOut(duration);
                mapUIController03.FadeOut(duration);
                break;
        }

        // The method is invoked by its string name, so renaming EndPageing would stop blockPanel
        // and isPageing from ever being cleared.
        Invoke("EndPageing", duration);
    }

    void EndPageing()
    {
        blockPanel.SetActive(false);
        isPageing = false;
    }

    /// <summary>
    /// Ignored while a change is in progress; on page 0 it does nothing, so isPageing stays false.
    /// </summary>
    public void LeftArrowClick()
    {
        if (isPageing)
        {
            return;
        }

        if (mapState > 0)
        {
            isPageing = true;
            mapState--;
            MapState(mapState);
        }
    }

    public void RightArrowClick()
    {
        if (isPageing)
        {
            return;
        }
        if (mapState < 2)
        {
            isPageing = true;
            mapState++;
            MapState(mapState);
        }
    }

    /// <summary>
    /// Killing first lets a newer fade replace a pending one instead of both tweening the same
    /// alpha.
    /// </summary>
    void ArrowFade(Image image, float alpha)
    {
        image.DOKill();
        image.DOFade(alpha, 0.2f);
    }

    /// <summary>
    /// Inside the lobby it hides this object and restores the lobby UI; with no LobbyController
    /// instance it loads the "Lobby Main" scene through World.
    /// </summary>
    public void CloseMap()
    {
        if (LobbyController.instance != null)
        {
            LobbyController.instance.UIOn();

            this.gameObject.SetActive(false);
        }
        else
        {
            Singleton<World>.Instance.LoadScene("Lobby Main", true);
        }
    }
}
