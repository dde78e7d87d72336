/*
 * Runs a dropdown of difficulty entries that sit on top of each other. The selected entry stays
 * visible and is drawn last; the others are hidden at local Y 0. The first SelectStage call slides
 * the others down and fades them in. The next call takes the clicked index, passes it to the stage
 * panel, slides the entries back and flashes a colored frame. Each DOTween tween is killed on its
 * target before a new one starts, so older moves or fades cannot fight it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class DropdownMenu : MonoBehaviour
{
    public CtrStagePanel panelStage;
    public Image[] dropdownMenus;
    public CanvasGroup[] canvasGroups;
    public GameObject imageArrow;

    /// <summary>
    /// isOpen switches between the opening click and the choosing click. OnDisable resets it, so
    /// the menu reappears closed.
    /// </summary>
    private bool isOpen;
    public int selectClass;

    public Image effectFrameImage;
    public Color colorA;
    public Color colorB;
    public Color colorC;

    private void OnEnable()
    {
        for (int i = 0; i < dropdownMenus.Length; i++)
        {
            if (selectClass != i)
            {
                canvasGroups[i].DOKill();
                canvasGroups[i].DOFade(0f, 0f);
            }

        }
        // SetAsLastSibling draws the selected entry above the others that share its position.
        canvasGroups[selectClass].DOFade(1f, 0.15f).SetEase(Ease.OutCubic);
        dropdownMenus[selectClass].transform.SetAsLastSibling();
    }

    public void SetIndex(int _index)
    {
        selectClass = _index;
        for (int i = 0; i < dropdownMenus.Length; i++)
        {
            if (selectClass != i)
            {
                canvasGroups[i].DOKill();
                canvasGroups[i].DOFade(0f, 0f);
            }
        }
        canvasGroups[selectClass].DOFade(1f, 0.15f).SetEase(Ease.OutCubic);
        dropdownMenus[selectClass].transform.SetAsLastSibling();
    }

    /// <summary>
    /// Uses zero-length tweens to snap every entry back to Y 0 and the arrow back to 0 degrees.
    /// This clears any half-open state left when the object is turned off.
    /// </summary>
    private void OnDisable()
    {
        for (int i = 0; i < dropdownMenus.Length; i++)
        {
            dropdownMenus[i].transform.DOKill();
            dropdownMenus[i].transform.DOLocalMoveY(0f, 0f);


            if (selectClass != i)
            {
                canvasGroups[i].DOKill();
                canvasGroups[i].DOFade(0f, 0f);
            }
        }
        canvasGroups[selectClass].DOFade(1f, 0.15f).SetEase(Ease.OutCubic);
        dropdownMenus[selectClass].transform.SetAsLastSibling();
        imageArrow.transform.DOLocalRotate(new Vector3(0, 0, 0f), 0f);
        isOpen = false;
    }

    /// <summary>
    /// While the menu is closed, num is ignored and the click only opens the list; while it is
    /// open, num becomes the selection.
    /// </summary>
    public void SelectStage(int num)
    {
        if (!isOpen)
        {
            isOpen = true;
            OpenDropdownMenu();
        }
        else
        {
            isOpen = false;
            selectClass = num;
            panelStage.DropdownStageLevel(selectClass);

            CloseDropdownMenu();
            Singleton<SoundManager>.Instance.PlayEffect("common_btn_action");
        }
    }

    private void OpenDropdownMenu()
    {
        // Each unselected entry is placed 73 units below the previous one, in array order. With
        // three entries and selectClass 1, entry 0 goes to -73 and entry 2 goes to -146.
        float posY = -73f;

        for (int i = 0; i < dropdownMenus.Length; i++)
        {
            if (selectClass != i)
            {
                dropdownMenus[i].transform.DOKill();
                dropdownMenus[i].transform.DOLocalMoveY(posY, 0.15f).SetEase(Ease.OutCubic);
                canvasGroups[i].DOKill();
                canvasGroups[i].DOFade(1f, 0.15f).SetEase(Ease.OutCubic);

                posY -= 73f;
            }
        }
        dropdownMenus[selectClass].transform.SetAsLastSibling();
        imageArrow.transform.DOKill();
        imageArrow.transform.DOLocalRotate(new Vector3(0, 0, 180f), 0.15f);
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");
    }

    private void CloseDropdownMenu()
    {
        for (int i = 0; i < dropdownMenus.Length; i++)
        {
            if (selectClass != i)
            {
                dropdownMenus[i].transform.DOKill();
                dropdownMenus[i].transform.DOLocalMoveY(0f, 0.15f).SetEase(Ease.OutCubic);
                canvasGroups[i].DOKill();
                canvasGroups[i].DOFade(0f, 0.15f).SetEase(Ease.Linear);
            }
        }
        // The newly chosen entry may still be lowered from the open state. It is snapped to Y 0 at
        // once while the others slide back.
        dropdownMenus[selectClass].transform.DOLocalMoveY(0f, 0f);
        dropdownMenus[selectClass].transform.SetAsLastSibling();
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        SelectEffect();

        imageArrow.transform.DOKill();
        imageArrow.transform.DOLocalRotate(new Vector3(0, 0, 0f), 0.15f).OnComplete(() =>
        {
            dropdownMenus[selectClass].gameObject.SetActive(true);
        });
    }

    private void SelectEffect()
    {
        switch (selectClass)
        {
            case 0:
                effectFrameImage.color = colorA;
                break;
            case 1:
                effectFrameImage.color = colorB;
                break;
            case 2:
                effectFrameImage.color = colorC;
                break;
            default:
                break;
        }
        // Killing the tween first drops any running flash without calling its OnComplete, so an
        // earlier fade cannot hide the frame during this one. Values of selectClass other than 0,
        // 1 and 2 keep the previous color.
        effectFrameImage.DOKill();
        effectFrameImage.gameObject.SetActive(true);
        effectFrameImage.DOFade(1f, 0f);
        effectFrameImage.DOFade(0f, 0.5f).SetEase(Ease.OutQuad).OnComplete(()=>
        {
            effectFrameImage.gameObject.SetActive(false);
        });
    }
}
