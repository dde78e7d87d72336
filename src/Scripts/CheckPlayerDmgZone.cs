/*
 * Enemy attack hitbox: when an object tagged "Player" enters the trigger, it calls
 * CtrEnermyAttack.DamageToPlayer, and Once zones then disable their own collider.
 */
using UnityEngine;

public class CheckPlayerDmgZone : MonoBehaviour
{
    public PlayerDmgZoneType type;
    public CtrEnermyAttack ctrEnermyAttack;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            ctrEnermyAttack.DamageToPlayer();
            
            if (type == PlayerDmgZoneType.Once)
            {
                GetComponent<Collider2D>().enabled = false;
            }
        }
    }

}
