/*
 * Sets up the battle map after load. It snaps both fences inward, and outside arcade mode it
 * spawns the map prefab named after the current map ID. It then slides the fences open to a width
 * chosen by the enemy manager's map size level. Some tutorial steps and the first day of rebirth
 * show timed toasts or start the bullet buff. CloseBlackFog and OpenBlackFog narrow and widen the
 * fence gap.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class CtrMap : MonoBehaviour
{
	public GameObject[] prefabMaps      = null;

	public GameObject objFenceLeft;
	public GameObject objFenceRight;
    public GameObject objNextWaveGate;

	public static CtrMap Instance;
    float posX_Left = -2.05f;
	float posX_Right = 2.05f;
	void Awake()
	{
		Instance = this;
	}

	IEnumerator Start()
	{
		// A zero-duration tween snaps the fences at once, so the later opening starts from a known
		// spot.
		objFenceLeft.transform.DOLocalMoveX(1.0f, 0, false);
		objFenceRight.transform.DOLocalMoveX(-1.0f, 0, false);

		yield return new WaitForSeconds(0.1f);

		if (Singleton<World>.Instance.battleType != BattleMode_Type.ArcadeMode)
		{
			// A prefab's name must be "map" plus the ID, so mapID 3 finds map3. With no match, no
			// map is spawned.
			string mapName = "map" + Singleton<World>.Instance.mapID.ToString();
			for (int i = 0; i < prefabMaps.Length; i++)
			{
				if (prefabMaps[i].name == mapName)
				{
					GameObject objMap = Instantiate(prefabMaps[i]) as GameObject;
					objMap.transform.SetParent(this.transform);
					objMap.transform.localPosition = Vector3.zero;
					objMap.transform.localScale = Vector3.one;
					break;
				}
			}
		}

		yield return new WaitForSeconds(0.5f);

		OpenBlackFog();

		// Tutorial indexes 5 and 10 show their step toasts for 8 seconds. Index 15 turns on the
		// bullet buff and its linked action.
		if(Singleton<MgrTutorial>.Instance.indexTutorial == 5)
		{
			Singleton<GameManager>.Instance._PanelTextAlram.dealyTime = 8.0f;
			Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 8"));
		}
		else if (Singleton<MgrTutorial>.Instance.indexTutorial == 10)
		{
			Singleton<GameManager>.Instance._PanelTextAlram.dealyTime = 8.0f;
			Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 13"));
		}
		else if (Singleton<MgrTutorial>.Instance.indexTutorial == 15)
		{
			Singleton<MgrTime>.Instance.bBulletBuff = true;

			Play_ResourceDataLink.Instance.Action_Bullet();
		}

		// When countDay reaches 8 with stateReborn 0, the rebirth toast shows, and stateReborn
		// becomes 1 and is saved, so the toast shows only once.
		if(Singleton<MgrTutorial>.Instance.stateReborn == 0 && Singleton<World>.Instance.countDay >= 8)
		{
			Singleton<GameManager>.Instance._PanelTextAlram.dealyTime = 8.0f;
            Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("튜토리얼_STEP 33"));
			Singleton<MgrTutorial>.Instance.stateReborn = 1;
			Singleton<MgrTutorial>.Instance.SaveData_Tutorial();
		}
	}

	public void CloseBlackFog()
	{
        objFenceLeft.transform.DOLocalMoveX(1.3f, 1.0f, false);
        objFenceRight.transform.DOLocalMoveX(-1.3f, 1.0f, false);

        objFenceLeft.transform.GetComponent<SpriteRenderer>().DOFade(1.0f, 0.3f);
		objFenceRight.transform.GetComponent<SpriteRenderer>().DOFade(1.0f, 0.3f);
	}

    public void OpenBlackFog()
	{
		int level = MgrEnermy.Instance.mapSizeLevel;

        // Each size level widens the gap by 0.2, from ±1.6 at level 0 to ±2.4 for any level above
        // 3 or below 0.
        if (level == 0)
        {
            posX_Left = -1.6f;
            posX_Right = 1.6f;
        }
        else if (level == 1)
        {
            posX_Left = -1.8f;
            posX_Right = 1.8f;
        }
        else if (level == 2)
        {
            posX_Left = -2.0f;
            posX_Right = 2.0f;
        }
        else if (level == 3)
        {
            posX_Left = -2.2f;
            posX_Right = 2.2f;
        }
        else
        {
            posX_Left = -2.4f;
            posX_Right = 2.4f;
        }

        // Targets are moved 1 toward the middle, so level 2 sends the left fence to -1.0 and the
        // right to 1.0. The fences stay at 0.8 alpha, while CloseBlackFog makes them opaque.
        objFenceLeft.transform.DOLocalMoveX(posX_Left+1.0f, 1.0f, false);
        objFenceRight.transform.DOLocalMoveX(posX_Right-1.0f, 1.0f, false);
        objFenceLeft.transform.GetComponent<SpriteRenderer>().DOFade(0.8f, 0.3f);
        objFenceRight.transform.GetComponent<SpriteRenderer>().DOFade(0.8f, 0.3f);
    }
}
