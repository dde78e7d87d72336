/*
 * Shows tutorial prompts on the result screen. Awake publishes the component through the static
 * Instance. Each Step action raises the blocking overlay, parents the tutorial hand to the canvas,
 * shows it over posHand_Step06 and sets its type to Action_GoToLobby. ClearAction hides the
 * overlay, the hand and the tutorial toast.
 */
using UnityEngine;


public class Result_ResourceDataLink : MonoBehaviour
{
    public GameObject posHand_Step06;
    public GameObject objCanvas;
    public GameObject objBlock;
    public TutotialHand tutotialHand;

    public static Result_ResourceDataLink Instance;

    void Awake()
    {
        // Reassigned on each Awake, so the last awakened copy is the one other code reaches.
        Instance = this;
    }

    public void Action_Step06()
    {
        objBlock.SetActive(true);
        tutotialHand.tfParent = objCanvas.transform;
        tutotialHand.gameObject.SetActive(true);
        tutotialHand.SetHand(false);
        tutotialHand.MoveToPos(posHand_Step06);
        tutotialHand.type = TutotialHand.TutotialHand_Type.Action_GoToLobby;
    }

    /// <summary>
    /// Identical to Action_Step06: same target, same hand type.
    /// </summary>
    public void Action_Step11()
    {
        objBlock.SetActive(true);
        tutotialHand.tfParent = objCanvas.transform;
        tutotialHand.gameObject.SetActive(true);
        tutotialHand.SetHand(false);
        tutotialHand.MoveToPos(posHand_Step06);
        tutotialHand.type = TutotialHand.TutotialHand_Type.Action_GoToLobby;
    }

    public void Action_Step16()
    {
        objBlock.SetActive(true);
        tutotialHand.tfParent = objCanvas.transform;
        tutotialHand.gameObject.SetActive(true);
        tutotialHand.SetHand(false);
        tutotialHand.MoveToPos(posHand_Step06);
        tutotialHand.type = TutotialHand.TutotialHand_Type.Action_GoToLobby;
    }

    /// <summary>
    /// All four Step actions use posHand_Step06 as the target, so moving that object moves the hand
    /// for every step.
    /// </summary>
    public void Action_Step21()
    {
        objBlock.SetActive(true);
        tutotialHand.tfParent = objCanvas.transform;
        tutotialHand.gameObject.SetActive(true);
        tutotialHand.SetHand(false);
        tutotialHand.MoveToPos(posHand_Step06);
        tutotialHand.type = TutotialHand.TutotialHand_Type.Action_GoToLobby;
    }

    /// <summary>
    /// There is no replay button here, so only the overlay, the hand and the toast need hiding.
    /// </summary>
    public void ClearAction()
    {
        objBlock.SetActive(false);
        tutotialHand.gameObject.SetActive(false);
        Singleton<GameManager>.Instance.DisableToastTutorial();
    }

}
