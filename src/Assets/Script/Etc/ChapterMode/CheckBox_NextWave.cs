/*
 * Acts as a 2D trigger that moves stage mode to the next wave when an object tagged Player enters
 * it. Wave 0 becomes 1 and starts the second wave, wave 1 becomes 2 and starts the final wave, and
 * any later entry does nothing.
 */
using UnityEngine;

public class CheckBox_NextWave : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D other)
    {
        Debug.Log("OnTriggerEnter2D " + other.gameObject.tag);
        if (other.gameObject.tag == "Player")
        {
            if (Singleton<World>.Instance.battleType == BattleMode_Type.StageMode)
            {
                if (Singleton<MgrData>.Instance.stageMode_Wave == 0)
                {
                    Singleton<MgrData>.Instance.stageMode_Wave++;

                    MgrEnermy.Instance.SetSecondWave_StageMode();
                }
                else if (Singleton<MgrData>.Instance.stageMode_Wave == 1)
                {
                    Singleton<MgrData>.Instance.stageMode_Wave++;

                    MgrEnermy.Instance.SetFinalWave_StageMode();
                }
            }
        }
    }
}
