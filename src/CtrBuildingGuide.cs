/*
 * Turns the attached Button into a help button: a click plays a sound and instantiates, at the
 * world origin, the help popup prefab that buttonType selects from Resources.
 */
using UnityEngine;
using UnityEngine.UI;

public class CtrBuildingGuide : MonoBehaviour
{
    public InfoButtonType buttonType;

    private void Awake()
    {
        gameObject.GetComponent<Button>().onClick.AddListener(() => { ClickInfo(); });
    }
    
    
    private void ClickInfo() 
    {
        // Button types other than foodtank, watertank and fence do nothing, and the new popup is
        // neither parented nor kept here.
        switch(buttonType)
        {
            case InfoButtonType.foodtank:
                Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
                var popup1=Instantiate(Resources.Load("Panels/Popup_help_camp_food"), Vector3.zero, Quaternion.identity) as GameObject;
            break;
            case InfoButtonType.watertank:
                Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
                var popup2=Instantiate(Resources.Load("Panels/Popup_help_camp_water"), Vector3.zero, Quaternion.identity) as GameObject;
            break;
            case InfoButtonType.fence:
                Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
                var popup3 = Instantiate(Resources.Load("Panels/Popup_help_camp_defence"), Vector3.zero, Quaternion.identity) as GameObject;
            break;
        }
    }
}
