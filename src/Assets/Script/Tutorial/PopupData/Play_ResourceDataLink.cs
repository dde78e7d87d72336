/*
 * Runs the play-scene tutorial prompts. Awake publishes the component through the static Instance.
 * Each Action method pauses the game timer, shows the blocking overlay and a localized toast, then
 * moves the tutorial hand over a target and sets the hand's type. ClearAction hides these again,
 * and ClickReplay restores time scale before reloading the Play Search scene.
 */
using UnityEngine;


public class Play_ResourceDataLink : MonoBehaviour
{
    public GameObject posHand_Replay;
    public GameObject posHand_Bullet;
    public GameObject objCanvas;
    public GameObject objBlock;
    public GameObject objButtonReplay;
    public TutotialHand tutotialHand;

    public static Play_ResourceDataLink Instance;

    void Awake()
    {
        // Each Awake overwrites Instance, so the most recently awakened copy wins.
        Instance = this;
    }

    public void ClearAction()
    {
        objBlock.SetActive(false);
        objButtonReplay.SetActive(false);
        tutotialHand.gameObject.SetActive(false);
        Singleton<GameManager>.Instance.DisableToastTutorial();
    }


    /// <summary>
    /// Unlike Action_Replay, this leaves tfParent as it is, so the hand keeps whatever parent was
    /// set before.
    /// </summary>
    public void Action_TimeOut()
    {
        CtrGame.Instance.timer.PauseTimer();
        objBlock.SetActive(true);
        objButtonReplay.SetActive(true);
        Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼 타임오버"));
        tutotialHand.gameObject.SetActive(true);
        tutotialHand.SetHand(false);
        tutotialHand.MoveToPos(posHand_Replay);
        tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Replay_Search;
    }

    public void Action_Replay()
    {
        CtrGame.Instance.timer.PauseTimer();
        objBlock.SetActive(true);
        objButtonReplay.SetActive(true);
        Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("7일차 까지는 재도전 가능"));
        tutotialHand.tfParent = objCanvas.transform;
        tutotialHand.gameObject.SetActive(true);
        tutotialHand.SetHand(false);
        tutotialHand.MoveToPos(posHand_Replay);
        tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Replay_Search;
    }

    /// <summary>
    /// Leaves the replay button as it is and points the hand at the bullet target.
    /// </summary>
    public void Action_Bullet()
    {
        CtrGame.Instance.timer.PauseTimer();
        objBlock.SetActive(true);
        Singleton<GameManager>.Instance.MiddleToast_Tutorial(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 18"));
        tutotialHand.tfParent = objCanvas.transform;
        tutotialHand.gameObject.SetActive(true);
        tutotialHand.SetHand(false);
        tutotialHand.MoveToPos(posHand_Bullet);
        tutotialHand.type = TutotialHand.TutotialHand_Type.Action_Change_Bullet;
    }

    public void ClickReplay()
    {
        // Time.timeScale is global and survives scene loads, so it is reset to 1 before the scene
        // reload.
        Time.timeScale = 1;

        ClearAction();
        Singleton<World>.Instance.LoadScene("Play Search");
    }
}
