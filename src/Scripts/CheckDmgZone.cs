/*
 * Routes a hit on one collider zone of an enemy to the matching damage method on its CtrEnermy,
 * chosen by the zone type: Head, Shield, or otherwise body. Both entry points return at once if
 * the enemy is already dead. Head hits also raise the World headshot count and, in stage mode, the
 * MgrData stage tally. Only Damage spawns floating text through PoolingSystem.
 */
using UnityEngine;

public class CheckDmgZone : MonoBehaviour
{
    public CtrEnermy ctrEnermy;
    public DmgZoneType type;
    public Collider2D thisCollider;

    /// <summary>
    /// Every head hit counts as a headshot here, whether or not it kills. Only the head call
    /// forwards _bShowDmg; the shield and body calls always pass true.
    /// </summary>
    public void DamageSpecialBullet(int _weapontype, Vector3 _pos, bool _bShowDmg = true)
    {
        if (ctrEnermy.bDie) return;

        if (type == DmgZoneType.Head)
        {
            ctrEnermy.DamageHead_SpecialMode(_pos, _bShowDmg);
            Singleton<World>.Instance.AddHeadshotCount();
            if (Singleton<World>.Instance.battleType == BattleMode_Type.StageMode)
            {
                Singleton<MgrData>.Instance.stageMode_HeeadshotCount++;
            }
        }
        else if (type == DmgZoneType.Shield)
        {
            ctrEnermy.DamageShield_SpecialMode(_weapontype, _pos, true);
        }
        else
        {
            ctrEnermy.Damage_SpecialMode(_weapontype, _pos, true);
        }
    }

    public void Damage(float _damage, Vector3 _pos)
    {
        if (ctrEnermy.bDie) return;

        Vector3 pos = _pos;
        if (type == DmgZoneType.Head)
        {
            ctrEnermy.DamageHead(_damage);

            // Read after DamageHead, so a headshot is counted only when this hit kills: a kill
            // spawns "text_headshot", a surviving enemy gets "text_critical".
            if (ctrEnermy.bDie)
            {
                Singleton<World>.Instance.AddHeadshotCount();
                if (Singleton<World>.Instance.battleType == BattleMode_Type.StageMode)
                {
                    Singleton<MgrData>.Instance.stageMode_HeeadshotCount++;
                }

                GameObject textEffect = PoolingSystem.Instance.InstantiateAPS("text_headshot", pos);
                textEffect.GetComponent<CtrTextDamageAni>().SetDamage(_damage);
            }
            else
            {
                GameObject textEffect = PoolingSystem.Instance.InstantiateAPS("text_critical", pos);
                textEffect.GetComponent<CtrTextDamageAni>().SetDamage(_damage);
            }
        }
        else
        {
            // A zone type other than Body or Shield calls no damage method here, but it still
            // reaches the text step below.
            if (type == DmgZoneType.Body)
            {
                ctrEnermy.DamageBody(_damage);
            }
            else if (type == DmgZoneType.Shield)
            {
                ctrEnermy.DamageShield(_damage);
            }

            // A zero hit spawns no text. Otherwise the number appears 0.5 units above the hit
            // point, e.g. a hit at y=2 shows its text at y=2.5.
            if (_damage != 0)
            {
                pos = _pos;
                pos.y += 0.5f;
                GameObject textEffect_dmg = PoolingSystem.Instance.InstantiateAPS("text_dmg", pos);
                textEffect_dmg.GetComponent<CtrTextDamage>().SetDamage(_damage);
            }
        }
    }
}
