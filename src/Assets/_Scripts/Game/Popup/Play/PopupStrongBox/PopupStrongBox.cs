/*
 * Drives a drag-operated number wheel whose slot objects are the children of myslotScroll. The
 * wheel is endless: when the child at sibling index 4 crosses topPosY or botPosY, the child at the
 * far end is moved to the other end and centerPosY shifts by distance. On release the content
 * tweens back to centerPosY, and the selection always mirrors child 4. _CtrStrongBox.isBlock
 * blocks all input, and isEmpty allows only a short elastic wiggle. ResetScrollPanel must run
 * before any input, since it is where scrollRect is fetched.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;

public class PopupStrongBox : MonoBehaviour, IPointerUpHandler, IPointerDownHandler ,IDragHandler
{
    public CtrStrongBox _CtrStrongBox;
    public PopupStrongBoxNumSlot[] slots;
    [HideInInspector]
    public PopupStrongBoxNumSlot selectSlot;
    /// <summary>
    /// Spacing between neighbouring slots, and also the step centerPosY moves each time a slot is
    /// recycled.
    /// </summary>
    public float distance;
    /// <summary>
    /// numValue of the centre slot; it is also used as an index into slots by ResetScrollPanel and
    /// TextFailEffectCo.
    /// </summary>
    public int selectNum;

    public int myScrollNum;

    public Transform myslotScroll;

    /// <summary>
    /// Local y that myslotScroll settles back to on release, moved by plus or minus distance in
    /// OnDrag.
    /// </summary>
    private float centerPosY;

    public Transform topPosY;
    public Transform botPosY;

    private Transform centerTarget;

    public Color defaultColor;
    public Color activeColor;
    public Color failColor;

    private Vector3 firstPos;

    [HideInInspector]
    public ScrollRect scrollRect;

    public Image imageLighting;
    public void ResetScrollPanel()
    {
        // Other handlers read scrollRect, so this method must run before them.
        scrollRect = GetComponent<ScrollRect>();

        slots[selectNum].ResetColor();
        scrollRect.enabled = true;

        myslotScroll.transform.DOLocalMoveY(0f, 0f);
        centerPosY = 0f;

        // Appends slots 6 to 9, then 0 to 5, so slots[0] becomes child 4, the centre. Each slot is
        // placed distance lower than the one before, which puts slots[0] at 316 - 4 * distance.
        float posY = 316f;
        slots[6].transform.SetAsLastSibling();
        slots[6].transform.DOLocalMoveY(posY, 0f);
        posY -= distance;
        slots[7].transform.SetAsLastSibling();
        slots[7].transform.DOLocalMoveY(posY, 0f);
        posY -= distance;
        slots[8].transform.SetAsLastSibling();
        slots[8].transform.DOLocalMoveY(posY, 0f);
        posY -= distance;
        slots[9].transform.SetAsLastSibling();
        slots[9].transform.DOLocalMoveY(posY, 0f);
        posY -= distance;
        slots[0].transform.SetAsLastSibling();
        slots[0].transform.DOLocalMoveY(posY, 0f);
        posY -= distance;
        slots[1].transform.SetAsLastSibling();
        slots[1].transform.DOLocalMoveY(posY, 0f);
        posY -= distance;
        slots[2].transform.SetAsLastSibling();
        slots[2].transform.DOLocalMoveY(posY, 0f);
        posY -= distance;
        slots[3].transform.SetAsLastSibling();
        slots[3].transform.DOLocalMoveY(posY, 0f);
        posY -= distance;
        slots[4].transform.SetAsLastSibling();
        slots[4].transform.DOLocalMoveY(posY, 0f);
        posY -= distance;
        slots[5].transform.SetAsLastSibling();
        slots[5].transform.DOLocalMoveY(posY, 0f);
        posY -= distance;

        // When empty, the centre gets no highlight and selectNum is forced to 0; otherwise the
        // centre is highlighted and read back.
        if (_CtrStrongBox.isEmpty)
        {
            myslotScroll.transform.GetChild(4).GetComponent<PopupStrongBoxNumSlot>().ResetColor();
            selectNum = 0;
        }
        else
        {
            myslotScroll.transform.GetChild(4).GetComponent<PopupStrongBoxNumSlot>().AciveColor();
            GetSelectNum();
        }
    }


    /// <summary>
    /// isBlock returns before firstPos is stored; the lighting fade runs only when the box is
    /// neither empty nor blocked.
    /// </summary>
    public void OnPointerDown(PointerEventData data)
    {
        if (_CtrStrongBox.isBlock)
            return;

        firstPos = data.position;

        if (_CtrStrongBox.isEmpty || _CtrStrongBox.isBlock)
            return;

        imageLighting.DOKill();
        imageLighting.gameObject.SetActive(true);
        imageLighting.DOFade(1f, 0.15f).SetEase(Ease.OutCubic);
    }

    public void OnPointerUp(PointerEventData data)
    {
        if (_CtrStrongBox.isBlock)
            return;

        if (_CtrStrongBox.isEmpty)
        {
            scrollRect.enabled = true;
        }

        Singleton<SoundManager>.Instance.PlayEffect("strongbox_select", 0.5f);
        // Snaps the content back to the slot chosen during the drag; OutBack overshoots slightly
        // before settling.
        myslotScroll.transform.DOLocalMoveY(centerPosY, 0.3f).SetEase(Ease.OutBack).SetId("TweenPower");

        imageLighting.DOKill();
        imageLighting.DOFade(0f, 0.1f).SetEase(Ease.OutCubic).OnComplete(()=>
        {
            imageLighting.gameObject.SetActive(false);
        });
    }

    public void OnDrag(PointerEventData data)
    {
        if (_CtrStrongBox.isBlock)
            return;

        // When empty, once the content moves past 50 units up or down, the ScrollRect is disabled
        // and the content springs back to 0; OnPointerUp re-enables it.
        if (_CtrStrongBox.isEmpty)
        {
            float move = myslotScroll.transform.localPosition.y;
            if ((move > 50.0f && scrollRect.enabled) || (move < -50.0f && scrollRect.enabled))
            {
                scrollRect.enabled = false;

                myslotScroll.transform.DOKill();
                myslotScroll.transform.DOLocalMoveY(0f, 0.15f).SetEase(Ease.OutElastic);
            }
        }
        else
        {
            Transform topTarget = myslotScroll.transform.GetChild(0).transform;
            Transform bottomTarget = myslotScroll.transform.GetChild(slots.Length - 1).transform;

            centerTarget = myslotScroll.transform.GetChild(4);

            // The centre crossed the top: the top child moves to distance below the bottom child
            // and becomes the last sibling, so the next slot becomes child 4. For example, with
            // distance 100, centerPosY goes from 0 to 100.
            if (centerTarget.transform.position.y >= topPosY.position.y)
            {
                _CtrStrongBox.PlayerScrollUpDownSound();
                centerPosY += distance;
                var temp = topTarget.localPosition;
                temp.y = myslotScroll.transform.GetChild(slots.Length - 1).transform.localPosition.y - distance;
                topTarget.localPosition = temp;

                topTarget.SetAsLastSibling();

                GetSelectNum();
            }
            else if (centerTarget.transform.position.y <= botPosY.position.y)
            {
                _CtrStrongBox.PlayerScrollUpDownSound();
                centerPosY -= distance;
                var temp = bottomTarget.localPosition;
                temp.y = topTarget.localPosition.y + distance;
                bottomTarget.localPosition = temp;

                bottomTarget.SetAsFirstSibling();

                GetSelectNum();
            }
        }
    }

    /// <summary>
    /// Clears the previous highlight, then takes child 4 as the selected slot and copies its
    /// numValue.
    /// </summary>
    public void GetSelectNum()
    {
        if (selectSlot != null || _CtrStrongBox.isEmpty)
        {
            selectSlot.ResetColor();
        }

        selectSlot = myslotScroll.transform.GetChild(4).GetComponent<PopupStrongBoxNumSlot>();
        selectNum = selectSlot.numValue;
        selectSlot.AciveColor();
    }


    public void TextFailEffect()
    {
        StartCoroutine(TextFailEffectCo());
    }

    /// <summary>
    /// Shows slots[selectNum] in red immediately, then after 0.3 seconds fades it to activeColor
    /// over 0.1 seconds. Input on the ScrollRect is re-enabled only when that fade completes.
    /// </summary>
    IEnumerator TextFailEffectCo()
    {
        Image numImage = slots[selectNum].imageNum;
        numImage.DOColor(Color.red, 0f);

        yield return new WaitForSeconds(0.3f);
        numImage.DOColor(activeColor, 0.1f).SetEase(Ease.OutCubic).OnComplete(()=> 
        {
            scrollRect.enabled = true;
        });
    }
}
