/*
 * Drives the camp top bar: resource counters, tab titles, back buttons and store shortcuts.
 * SetTopBar takes a tab index and slides the bar up. While the bar is moved up it swaps which
 * value groups, title and back button are visible for that tab and refreshes the relevant counts
 * from World, then slides the bar back. The Update methods only copy World's current counts into
 * the text fields.
 */
using UnityEngine;
using DG.Tweening;
using TMPro;
using UnityEngine.UI;

public class CtrCampTopbar : MonoBehaviour
{
    public static class eContent
    {
        public const int SURVIVOR = 1;
        public const int UPGRADE = 4;
    }

    public TextMeshProUGUI textBullet;
    public TextMeshProUGUI textWood;
    public TextMeshProUGUI textFence;
    public TextMeshProUGUI textCap;
    public TextMeshProUGUI textExp;
    public TextMeshProUGUI textNut;
    public TextMeshProUGUI textSerum;

    public TextMeshProUGUI textCountPlayer;
    public TextMeshProUGUI textCountPlayerSlot;
    public TextMeshProUGUI textCountExile;



    /// <summary>
    /// SetTopBar indexes these from 0 to 6, so the array needs at least seven entries.
    /// </summary>
    public GameObject[] valuGroups;
    public GameObject emptySpace;

    /// <summary>
    /// Indexed by tab number, matching the SetTopBar case values.
    /// </summary>
    public GameObject[] textTitles;
    public GameObject buttonBackHome;
    public GameObject buttonBackSuvivor;
    public GameObject buttonBackDispatch;

    public Button btnAddBulletStore;
    public Button btnAddCapStore;
    public Button btnAddWoodStore;
    public Button btnAddFenceStore;



    public void SetValue_Bullet(int value)
    {
        textBullet.text = value.ToString();
    }

    public void SetValue_Wood(int value)
    {
        textWood.text = value.ToString();
    }    
    
    public void SetValue_Fence(int value)
    {
        textFence.text = value.ToString();
    }    
    
    public void SetValue_Cap(int value)
    {
        textCap.text = value.ToString();
    }    
    
    public void SetValue_Exp(int value)
    {
        textExp.text = value.ToString();
    }    
    
    public void SetValue_Nut(int value)
    {
        textNut.text = value.ToString();
    }    
    
    public void SetValue_Serum(int value)
    {
        textSerum.text = value.ToString();
    }

    /// <summary>
    /// Hides every title, then shows the one at index count.
    /// </summary>
    public void SetTitle(int count)
    {
        for (int i = 0; i < textTitles.Length; i++) 
        {
            textTitles[i].SetActive(false);
        }
        textTitles[count].SetActive(true);
    }

    /// <summary>
    /// The four store add buttons follow the tutorial flag on every call, whatever the tab.
    /// </summary>
    public void SetTopBar(int count)
    {
        btnAddBulletStore.interactable = Singleton<MgrTutorial>.Instance.bEnableButton_Store;
        btnAddCapStore.interactable = Singleton<MgrTutorial>.Instance.bEnableButton_Store;
        btnAddWoodStore.interactable = Singleton<MgrTutorial>.Instance.bEnableButton_Store;
        btnAddFenceStore.interactable = Singleton<MgrTutorial>.Instance.bEnableButton_Store;


        // Moves the bar to local Y 100 over 0.15 s, applies the layout in the completion callback,
        // then returns it to Y 0 over another 0.15 s, so a switch takes about 0.3 s. An index with
        // no matching case still plays the slide.
        transform.DOLocalMoveY(100, 0.15f).SetEase(Ease.OutCubic).OnComplete(delegate ()
        {
            switch (count)
            {
                // Shows groups 0 and 3 with the spacer, then refreshes bullets and caps.
                case 0: //숙소 상단바
                    for (int i = 0; i < valuGroups.Length; i++)
                    {
                        valuGroups[i].SetActive(false);
                    }
                    valuGroups[0].SetActive(true);
                    valuGroups[3].SetActive(true);

                    emptySpace.SetActive(true);
                    buttonBackHome.SetActive(true);

                    SetTitle(count);

                    UpdateResourceInfo();
                    break;

                // Shows groups 3 to 6 without the spacer and refreshes serum, parts, exp, caps and
                // the player and slot counts.
                case 1: //생존자 상단바


                    for (int i = 0; i < valuGroups.Length; i++)
                    {
                        valuGroups[i].SetActive(false);
                    }
                    valuGroups[3].SetActive(true);
                    valuGroups[4].SetActive(true);
                    valuGroups[5].SetActive(true);
                    valuGroups[6].SetActive(true);
                    emptySpace.SetActive(false);
                    buttonBackHome.SetActive(true);

                    SetTitle(count);

                    UpdateSurvivorInfo();
                    break;

                // Hides all value groups and refreshes no counts.
                case 2: //도감 상단바
                    for (int i = 0; i < valuGroups.Length; i++)
                    {
                        valuGroups[i].SetActive(false);
                    }
                    emptySpace.SetActive(false);
                    buttonBackHome.SetActive(true);

                    SetTitle(count);

                    break;
                // Shows the same groups as case 0, but the counters are not refreshed here.
                case 3: //장비제작 상단바
                    for (int i = 0; i < valuGroups.Length; i++)
                    {
                        valuGroups[i].SetActive(false);
                    }
                    valuGroups[0].SetActive(true);
                    valuGroups[3].SetActive(true);

                    emptySpace.SetActive(true);
                    buttonBackHome.SetActive(true);

                    SetTitle(count);
                    break;


                //클로즈업 상단바
                case 4:
                    // Replaces the home button with the back-to-survivor button and refreshes only
                    // the bullet count.
                    for (int i = 0; i < valuGroups.Length; i++)
                    {
                        valuGroups[i].SetActive(false);
                    }
                    valuGroups[0].SetActive(true);
                    emptySpace.SetActive(true);

                    buttonBackSuvivor.SetActive(true);
                    buttonBackHome.SetActive(false);

                    SetTitle(count);
                    SetValue_Bullet(Singleton<World>.Instance.countBullet);
                    break;

                // Shows no value groups and only the back-to-dispatch button.
                case 5:
                    //원정 상단바

                    for (int i = 0; i < valuGroups.Length; i++)
                    {
                        valuGroups[i].SetActive(false);
                    }
                    
                    emptySpace.SetActive(false);

                    buttonBackDispatch.SetActive(true);

                    buttonBackSuvivor.SetActive(false);
                    buttonBackHome.SetActive(false);

                    SetTitle(count);
                    break;
            }
            transform.DOLocalMoveY(0, 0.15f).SetEase(Ease.OutCubic);
        });
    }

    public void ClickBackHome()
    {
        // Closes the panel this bar sits under, through the lobby controller.
        LobbyController.instance.ClosePanel(transform.parent.gameObject);
    }

    public void ClickStoreItem()
    {
        LobbyController.instance.OpenStore(2);
    }

    public void ClickStoreBullet()
    {
        LobbyController.instance.OpenStore(3);
    }

    /// <summary>
    /// countParts is written into the nut field.
    /// </summary>
    public void UpdateSurvivorInfo()
    {
        SetValue_Serum(Singleton<World>.Instance.countSerum);
        SetValue_Nut(Singleton<World>.Instance.countParts);
        SetValue_Exp(Singleton<World>.Instance.exp);
        SetValue_Cap(Singleton<World>.Instance.countCap);

        textCountPlayer.text = Singleton<World>.Instance.listPlayer.Count.ToString();
        textCountPlayerSlot.text = Singleton<World>.Instance.totalCountPlayerSlot.ToString();
    }

    /// <summary>
    /// SetTopBar does not call this, so wood and fence change only when it is called.
    /// </summary>
    public void UpdateCampInfo()
    {
        SetValue_Wood(Singleton<World>.Instance.countWood);
        SetValue_Fence(Singleton<World>.Instance.countFence);
    }

    public void UpdateResourceInfo()
    {
        SetValue_Bullet(Singleton<World>.Instance.countBullet);
        SetValue_Cap(Singleton<World>.Instance.countCap);
    }
}
