/*
 * Popup that shows an item's icon, name and description. ShowInfo picks the icon by name, animates
 * the dim and panel in, registers the popup with MgrPopupObject and fills level-based description
 * parameters from World. SetText sets the localized name and the description term, and HideInfo
 * snaps the popup closed.
 */
using UnityEngine;
using DG.Tweening;
using TMPro;
using I2.Loc;
using UnityEngine.UI;

public class PopupItemInfo : MonoBehaviour
{
    public TextMeshProUGUI textItemname;
    public TextMeshProUGUI textinfo;

    public Image blackDim;
    public Image imageItem;

    public Sprite[] spriteItem;

    public GameObject popup;


	private void Awake()
	{
        // Zero-duration tweens put the dim and panel in their hidden state, so ShowInfo animates
        // from transparent and scale 0.
        blackDim.DOFade(0f, 0f);
        popup.transform.DOScale(0f, 0f);
    }

    /// <summary>
    /// Linear search by exact name; returns null when no sprite matches.
    /// </summary>
    public Sprite GetSprite(Sprite[] sprites,string name)
	{
        foreach (Sprite sp in sprites)
		{
            if (sp.name.Equals(name))
			{
                return sp;
			}
		}
        return null;
	}

    public void ShowInfo(int itemid)
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_option");

        // The sprite must be named Resource_item_ followed by the id, such as Resource_item_201.
        imageItem.sprite = GetSprite(spriteItem, string.Format("Resource_item_{0}",itemid));
        imageItem.SetNativeSize();
        this.gameObject.SetActive(true);
        blackDim.DOFade(1f, 0.15f).SetEase(Ease.OutFlash);
        popup.transform.DOScale(1f, 0.15f).SetEase(Ease.OutFlash);
        MgrPopupObject.Instance.objPopups.Add(gameObject);


        //각 업그레이드마다 해줘야함
        if (itemid == 201)
        {
            // Each upgrade id fills its own parameter from the matching World level: 206 with
            // levelMagazine 2 gives 60, 202 with levelBomb 0 gives 10, and 204 with levelCan 1
            // gives 60. Ids without a branch set no parameter.
            textinfo.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("value", (Singleton<World>.Instance.levelArmor + 1).ToString(), true);
        }
		else if (itemid == 206)
		{
            textinfo.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("rate", (50+Singleton<World>.Instance.levelMagazine*5).ToString(), true);
        }
        else if (itemid == 202)
		{
            textinfo.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("rate02", (5f + 5f * (Singleton<World>.Instance.levelBomb+1)).ToString(), true);
        }
        else if (itemid == 208)
		{
            textinfo.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("rate", ((Singleton<World>.Instance.levelGrip + 1) * 2).ToString(), true);
        }   
        else if (itemid == 205)
		{
            textinfo.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("rate",((Singleton<World>.Instance.levelCompensator+1)* 100).ToString(), true);
        }      
        else if (itemid == 204)
		{
            textinfo.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("rate", ((Singleton<World>.Instance.levelCan+1)*30).ToString(), true);
        }
        else if (itemid == 203)
		{
            textinfo.GetComponent<I2.Loc.LocalizationParamsManager>().SetParameterValue("value", (2+Singleton<World>.Instance.levelKnife).ToString(), true);
        }

    }

    public void SetText(string myterm)
    {
        textItemname.text = ScriptLocalization.Get(myterm);
        // The description term is the item term with a fixed suffix appended.
        textinfo.GetComponent<Localize>().SetTerm(string.Format("{0} 설명", myterm));
    }

    public void HideInfo()
    {
        // Resets instantly with no closing animation, then deactivates the popup.
        blackDim.DOFade(0f, 0f);
        popup.transform.DOScale(0f, 0f);
        this.gameObject.SetActive(false);
    }
}
