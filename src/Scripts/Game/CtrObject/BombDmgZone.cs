/*
 * Damages enemy-layer colliders that enter this trigger.
 */
using UnityEngine;

public class BombDmgZone : MonoBehaviour
{
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.layer == (int)setting.eLayer.Enermy) {
			Debug.Log ("Bomb OnTriggerEnter2D other.gameObject " + other.gameObject.name);
			// Scales player damage: levelBomb 0 gives 10x and levelBomb 2 gives 20x.
			other.transform.GetComponent<CheckDmgZone> ().Damage (CtrPlayer.Instance.ctrPlayerAttack.fDamage * (5.0f + 5.0f * (Singleton<World>.Instance.levelBomb+1)), Vector3.zero);
		}
	}
}
