/*
 * Represents one shuffle box holding a single reward. SettingItem fills in its art, title, ID and
 * count. ShowItem pops the item in and drops it into the box animation, after which CtrSuffleBox
 * glows and moves the box. A click runs OpenBox, which asks PanelSearchVictory whether boxes are
 * locked and whether free opens remain, otherwise charges 5 bullets. It then adds the reward to
 * World through GetItem and plays the opening effects.
 */
using DG.Tweening;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ItemBox : MonoBehaviour
{
    public int itemID;
    public int itemCount;

    public GameObject itemGroup;
    public Image itemImage;
    public TextMeshProUGUI textTitle;
    public Image imageBoxGlow;
    public Image imageBoxGlowBlue, imageItemBackGlow;

    public Animator boxAnim;
    public Transform boxitemTransform;

    public CtrSuffleBox _CtrSuffleBox;

    public GameObject fxBoom;
    public GameObject fxBoomGun;

    public bool bSelectItem;               //선택된 아이템 , 선택되면 연출효과 안보임
    public PanelSearchVictory panelSearchVictory;

    void Awake()
    {
        // The listener is added only once; the Button's enabled flag decides when clicks get
        // through.
        boxAnim.GetComponent<Button>().onClick.AddListener(() => { OpenBox(); });
    }

    public void imageBoxGlowOn()
    {
        imageBoxGlow.gameObject.SetActive(true);
        imageBoxGlow.DOFade(1, 1).SetEase(Ease.OutQuad);
    }

    public void imageBoxGlowOff()
    {
        imageBoxGlow.DOFade(0, 1).SetEase(Ease.OutCubic).OnComplete(() =>
        {
            imageBoxGlow.gameObject.SetActive(false);
        });
    }

    public void EnableBlueGlow()
    {
        imageBoxGlowBlue.gameObject.SetActive(true);
        imageBoxGlowBlue.DOFade(1, 0.2f).SetEase(Ease.OutCubic);
        // After a 0.2 s fade to full alpha, the glow pulses between 1 and 0.5 forever. OpenBoxCo
        // stops this loop with DOKill.
        imageBoxGlowBlue.DOFade(0.5f, 1).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo).SetDelay(0.2f);
    }

    public void ShowItem()
    {
        itemGroup.transform.DOScale(1, 0.15f).SetEase(Ease.OutBack);
        StartCoroutine(InBoxItemCo());
    }

    IEnumerator InBoxItemCo()
    {
        // One second after the pop, the box animation starts. The item then hops up 40, squashes
        // to 0.45 height and drops 30 before being reparented under boxitemTransform so it moves
        // with the box.
        yield return new WaitForSeconds(1);
        boxAnim.gameObject.SetActive(true);
        boxAnim.SetBool("InBox", true);

        yield return new WaitForSeconds(0.1f);
        textTitle.gameObject.SetActive(false);

        itemImage.transform.DOLocalMoveY(40, 0.15f).SetEase(Ease.OutCubic).SetRelative();
        itemImage.transform.DOScaleY(0.45f, 0.3f).SetEase(Ease.OutCubic).SetDelay(0.1f);
        itemImage.transform.DOLocalMoveY(-30, 0.15f).SetEase(Ease.InCubic).SetRelative().SetDelay(0.15f).OnComplete(() =>
        {
            itemGroup.transform.SetParent(boxitemTransform, true);
        });
    }

    public void SettingItem(int id, string text, int _count)
    {
        // Sprites are matched by name, so id 102 looks for item_102 and item_glow_102.
        itemImage.sprite = _CtrSuffleBox.GetSprite(_CtrSuffleBox.spriteItems, "item_" + id.ToString());
        itemImage.SetNativeSize();

        imageItemBackGlow.sprite = _CtrSuffleBox.GetSprite(_CtrSuffleBox.spriteBlueGlow, "item_glow_" + id.ToString());
        imageItemBackGlow.SetNativeSize();
        // The back glow starts at scale 0 and only grows when the box opens.
        imageItemBackGlow.transform.DOScale(0, 0);

        textTitle.text = text;

        itemCount = _count;

        itemID = id;
    }

    /// <summary>
    /// Only the picture and title change here. itemID and itemCount keep their current values, and
    /// GetItem pays out those values.
    /// </summary>
    public void SettingItem(Sprite image, string text)
    {
        itemImage.sprite = image;
        itemImage.SetNativeSize();

        textTitle.text = text;
    }

    public void OpenBox()
    {
        if (bSelectItem)
        {
            return;
        }

        // Clicks are ignored for a box that is already selected and while the panel locks all
        // boxes.
        if (panelSearchVictory.bLockBox)
        {
            return;
        }

        // If CheckItemCount returns false, the box opens at no cost. Otherwise it costs 5 bullets:
        // 7 bullets leaves 2, and fewer than 5 only shows a localized warning toast.
        if (panelSearchVictory.CheckItemCount() == false)
        {
            Singleton<SoundManager>.Instance.PlayEffect("play_explore_btn_boxopen");

            GetItem();
            panelSearchVictory.ClickBox();
            // Disabling the button stops any further click on this box from paying out again.
            boxAnim.GetComponent<Button>().enabled = false;

            StartCoroutine(OpenBoxCo());

            fxBoom.SetActive(true);
        }
        else
        {
            if (Singleton<World>.Instance.countBullet >= 5)
            {
                Singleton<SoundManager>.Instance.PlayEffect("play_explore_btn_boxopen_bullet");

                Singleton<World>.Instance.countBullet -= 5;
                GetItem();
                panelSearchVictory.ClickBox();
                boxAnim.GetComponent<Button>().enabled = false;

                StartCoroutine(OpenBoxCo());

                fxBoomGun.SetActive(true);
            }
            else
            {
                Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));
            }
        }
    }

    IEnumerator OpenBoxCo()
    {
        // The item group is moved out from under the box and back under this object, so it shows
        // on its own at full scale while the back glow grows in.
        itemImage.gameObject.SetActive(false);
        boxAnim.SetBool("OpenBox", true);

        textTitle.gameObject.SetActive(true);

        // Without DOKill the endless pulse would keep setting alpha and override this fade-out.
        imageBoxGlowBlue.DOKill();
        imageBoxGlowBlue.DOFade(0, 0.1f).SetEase(Ease.OutBack);
        itemGroup.transform.SetParent(transform, true);
        itemGroup.transform.DOScale(1, 0.1f).SetEase(Ease.OutBack);
        imageItemBackGlow.gameObject.SetActive(true);
        imageItemBackGlow.DOFade(1, 0.3f).SetEase(Ease.OutCubic);
        imageItemBackGlow.transform.DOScale(1, 0.25f).SetEase(Ease.OutBack);

        yield return new WaitForSeconds(0.3f);
    }

    void GetItem()
    {
        // Each listed ID adds itemCount to one World counter, so 102 with count 3 adds 3 to
        // countFood. An unlisted ID adds nothing.
        if (itemID == 101)
        {
            Singleton<World>.Instance.countCap += itemCount;
        }
        else if (itemID == 102)
        {
            Singleton<World>.Instance.countFood += itemCount;
        }
        else if (itemID == 103)
        {
            Singleton<World>.Instance.countWater += itemCount;
        }
        else if (itemID == 104)
        {
            Singleton<World>.Instance.countWood += itemCount;
        }
        else if (itemID == 105)
        {
            Singleton<World>.Instance.countFuel += itemCount;
        }
        else if (itemID == 106)
        {
            Singleton<World>.Instance.countParts += itemCount;
        }
        else if (itemID == 107)
        {
            Singleton<World>.Instance.countSerum += itemCount;
        }
        else if (itemID == 108)
        {
            Singleton<World>.Instance.countFence += itemCount;
        }
        else if (itemID == 201)
        {
            Singleton<World>.Instance.countArmor += itemCount;
        }
        else if (itemID == 202)
        {
            Singleton<World>.Instance.countBomb += itemCount;
        }
        else if (itemID == 203)
        {
            Singleton<World>.Instance.countKnife += itemCount;
        }
        else if (itemID == 204)
        {
            Singleton<World>.Instance.countCan += itemCount;
        }
        else if (itemID == 205)
        {
            Singleton<World>.Instance.countCompensator += itemCount;
        }
        else if (itemID == 206)
        {
            Singleton<World>.Instance.countMagazine += itemCount;
        }
        else if (itemID == 207)
        {
            Singleton<World>.Instance.countScope += itemCount;
        }
        else if (itemID == 208)
        {
            Singleton<World>.Instance.countGrip += itemCount;
        }
        else if (itemID == 301)
        {
            Singleton<World>.Instance.countBattleBook += itemCount;
        }
        else if (itemID == 401)
        {
            Singleton<World>.Instance.countUpgradeItem01 += itemCount;
        }
        else if (itemID == 402)
        {
            Singleton<World>.Instance.countUpgradeItem02 += itemCount;
        }
        else if (itemID == 403)
        {
            Singleton<World>.Instance.countUpgradeItem03 += itemCount;
        }
    }
}
