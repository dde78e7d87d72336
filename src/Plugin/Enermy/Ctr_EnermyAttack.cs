/*
 * Runs one enemy's attacks. AttackFromData copies range, minimum range, delay and level-scaled
 * damage from an attack record, then starts the coroutine for that attack type. The attacking
 * branches stop the PolyNavAgent, set CtrEnermy's bMove/bAttack flags and animator parameters, and
 * time their damage windows through the matching AttackData component. After fAttackDelay each
 * repeating attack measures the distance to the target again, then either restarts itself or sends
 * the agent back to chasing. FinishData stops the coroutines and turns off every attached attack
 * area.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class CtrEnermyAttack : MonoBehaviour 
{
    CtrEnermy ctrEnermy;
    Animator animatorEnermy;
    PolyNavAgent agent;
    Transform myTransform;

    /// <summary>
    /// Each AttackData reference is null when the component is missing. FinishData and
    /// DeathSelfBomb check for null, but the attack coroutines use their component directly.
    /// </summary>
    private AttackData_Melee attackData_Melee;
    private AttackData_Jump attackData_Jump;
    private AttackData_Dash attackData_Dash;
    private AttackData_Mine attackData_Mine;
    private AttackData_SelfBomb_01 attackData_SelfBomb_01;
    private AttackData_StandOff_01 attackData_StandOff01;
    private AttackData_StandOff_02 attackData_StandOff02;
    
    /// <summary>
    /// Written by SetDamage or AttackFromData and read by DamageToPlayer; it is excluded from Unity
    /// serialization.
    /// </summary>
    [System.NonSerialized]
    public float damage;
    /// <summary>
    /// A repeat attack needs fAttackRangeMin &lt;= distance &lt; fAttackRange, using the values
    /// last copied by AttackFromData.
    /// </summary>
    float fAttackRange = 1.0f;
    float fAttackDelay = 1.0f;
    /// <summary>
    /// fDistance and targetDirection are written only by CalculateRotateAndDistance.
    /// </summary>
    float fDistance;
    Vector3 targetDirection;
    float fAttackRangeMin;

    void Awake()
    {
        myTransform = transform;
        ctrEnermy = GetComponent<CtrEnermy>();
        agent = GetComponent<PolyNavAgent>();
        // The Animator is taken from the first child, so the visual model must be child 0.
        animatorEnermy = myTransform.GetChild(0).GetComponent<Animator>();
        attackData_Melee = GetComponent<AttackData_Melee>();
        attackData_Jump = GetComponent<AttackData_Jump>();
        attackData_Dash = GetComponent<AttackData_Dash>();
        attackData_Mine = GetComponent<AttackData_Mine>();
        attackData_SelfBomb_01 = GetComponent<AttackData_SelfBomb_01>();
        attackData_StandOff01 = GetComponent<AttackData_StandOff_01>();
        attackData_StandOff02 = GetComponent<AttackData_StandOff_02>();
    }

    /// <summary>
    /// Maps the attack type codes to components: 0 melee, 1 stand-off 1, 2 stand-off 2, 3 dash, 4
    /// jump, 6 self-bomb, 7 mine. Any other code, including 5, is skipped.
    /// </summary>
    public void InitData()
    {
        for (int i = 0; i < ctrEnermy.listAttackData.Count; i++)
        {
            int _type = ctrEnermy.listAttackData[i].attackType;
            if (_type == 0) 
            {
                attackData_Melee = GetComponent<AttackData_Melee>();
            }
            else if (_type == 1)
            {
                attackData_StandOff01 = GetComponent<AttackData_StandOff_01>();
            }
            else if (_type == 2)
            {
                attackData_StandOff02 = GetComponent<AttackData_StandOff_02>();
            }
            else if (_type == 3)
            {
                attackData_Dash = GetComponent<AttackData_Dash>();
            }
            else if (_type == 4)
            {
                attackData_Jump = GetComponent<AttackData_Jump>();
            }
            else if (_type == 6)
            {
                attackData_SelfBomb_01 = GetComponent<AttackData_SelfBomb_01>();
            }
            else if(_type == 7)
            {
                attackData_Mine = GetComponent<AttackData_Mine>();
            }
        }
    }

    public void FinishData()
    {
        // Coroutines are stopped first, so no pending step can switch a damage collider back on
        // after the areas below are turned off.
        StopAllCoroutines();
        if (attackData_Melee != null) { attackData_Melee.AreaOff(); }
        if (attackData_StandOff01 != null) { attackData_StandOff01.AreaOff(); }
        if (attackData_StandOff02 != null) { attackData_StandOff02.AreaOff(); }
        if (attackData_Dash != null) { attackData_Dash.AreaOff(); }
        if (attackData_Jump != null) { attackData_Jump.AreaOff(); }
        if (attackData_SelfBomb_01 != null) { attackData_SelfBomb_01.AreaOff(); }
        if (attackData_Mine != null) { attackData_Mine.AreaOff(); }
    }

    public void SetDamage(EnermyAttackDataBase _data)
    {
        // Example: originDamage 10, addDamage 2 and level 3 give 10 + 3 * 2 = 16.
        this.damage = _data.originDamage + ctrEnermy.level * _data.addDamage;
    }

    public void AttackFromData(EnermyAttackDataBase _data)
    {
        fAttackRange = _data.attackRange;
        fAttackRangeMin = _data.attackRangeMin;
        fAttackDelay = _data.originAttackDelay;
        this.damage = _data.originDamage + ctrEnermy.level * _data.addDamage;
        // Type 0 runs Type01 (melee), 1 runs Type02 (stand-off), 3 runs Type04 (dash), 4 runs
        // Type03 (jump), 6 runs Type05 (self-bomb) and 7 runs Type06 (mine). Type 2 and any other
        // code start no coroutine.
        if (_data.attackType == 0) { StartCoroutine(ProcessAttack_Type01()); }
        else if (_data.attackType == 1) { StartCoroutine(ProcessAttack_Type02()); }
        else if (_data.attackType == 3) { StartCoroutine(ProcessAttack_Type04()); }
        else if (_data.attackType == 4) { StartCoroutine(ProcessAttack_Type03()); }
        else if (_data.attackType == 6) { StartCoroutine(ProcessAttack_Type05()); }
        else if (_data.attackType == 7) { StartCoroutine(ProcessAttack_Type06()); }
    }

    public void DeathSelfBomb()
    {
        if (attackData_SelfBomb_01 != null)
        {
            StartCoroutine(ProcessDeath_SelfBomb());
        }
    }

    public void DamageToPlayer()
    {
        Debug.Log("DamageToPlayer");
        // Enemies with id below 2000 pass through DefenceKnife, together with the attacking enemy,
        // while the player holds the knife item. All others damage the player directly.
        if (ctrEnermy.id < 2000 && CtrPlayer.Instance.bBattleItem_Knife)
        {
            CtrPlayer.Instance.DefenceKnife(this.damage, ctrEnermy);
        }
        else
        {
            CtrPlayer.Instance.PlayerDamage(this.damage);
        }
    }

    void CalculateRotateAndDistance()
    {
        targetDirection = ctrEnermy.targetTransform.position - myTransform.position;
        // The length is taken before normalising, so fDistance is in world units.
        fDistance = targetDirection.magnitude;
        targetDirection = targetDirection.normalized;
        // The model faces the target instantly (tween duration 0). A target to the left (negative
        // x) gets zero local rotation; otherwise the model is turned 180 degrees about Y.
        if (targetDirection.x < 0.0f)
        {
            animatorEnermy.transform.DOLocalRotate(Vector3.zero, 0.0f);
        }
        else 
        {
            animatorEnermy.transform.DOLocalRotate(new Vector3(0.0f, 180.0f, 0.0f), 0.0f);
        }
    }

    private IEnumerator ProcessAttack_Type01()
    {
        // Melee fires only while the target is within a 0.5-unit vertical band. With the enemy at
        // y 2.0, a target at 2.4 is attacked, but a target at 2.5 (the upper bound is inclusive)
        // or at 1.4 makes the enemy chase instead.
        if (ctrEnermy.targetTransform.position.y < (myTransform.position.y - 0.5f) ||
            ctrEnermy.targetTransform.position.y >= (myTransform.position.y + 0.5f))
        {
            ctrEnermy.bMove = true;
            ctrEnermy.bAttack = false;
            animatorEnermy.SetBool("Move", true);
            agent.SetDestination(ctrEnermy.targetTransform.position);
            yield return null;
        }
        else
        {
            agent.Stop();
            ctrEnermy.bMove = false;
            ctrEnermy.bAttack = true;
            animatorEnermy.SetBool("Move", false);
            animatorEnermy.SetTrigger("Attack");
            // The hit lands after fTime_Hit, and the damage collider stays on for fDurTime_Hit. An
            // optional fTime_WaitAnim pause comes before the common attack delay.
            yield return new WaitForSeconds(attackData_Melee.fTime_Hit);
            ctrEnermy.ctrSound.AttackSound();
            attackData_Melee.StartDamageArea();
            attackData_Melee.EnableDamageCollide(true);
            if (attackData_Melee.bFinishSound)
            {
                ctrEnermy.ctrSound.finishSound.Play();
            }
            yield return new WaitForSeconds(attackData_Melee.fDurTime_Hit);
            attackData_Melee.EnableDamageCollide(false);
            if (attackData_Melee.fTime_WaitAnim != 0.0f)
            {
                yield return new WaitForSeconds(attackData_Melee.fTime_WaitAnim);
            }

            yield return new WaitForSeconds(fAttackDelay);
            CalculateRotateAndDistance();
            // Example with min 0 and range 1.5: a distance of 1.2 starts a fresh copy of this
            // coroutine and the current one ends, while 1.5 chases after a random 0–2 s pause.
            if (fDistance >= fAttackRangeMin && fDistance < fAttackRange)
            {
                StartCoroutine(ProcessAttack_Type01());
            }
            else
            {
                yield return new WaitForSeconds(Random.Range(0.0f, 2.0f));
                ctrEnermy.bMove = true;
                ctrEnermy.bAttack = false;
                animatorEnermy.SetBool("Move", true);
                agent.SetDestination(ctrEnermy.targetTransform.position);
            }
        }
    }

    private IEnumerator ProcessAttack_Type02()
    {
        agent.Stop();
        attackData_StandOff01.EnableDamageCollide(false);
        // The area-in animation plays again only when the target has moved since the area was last
        // placed; Unity's Vector3 == compares approximately.
        if (attackData_StandOff01.GetPosition_Area() != ctrEnermy.targetTransform.position)
        {
            attackData_StandOff01.PlayAnim_AreaIn();
        }
        attackData_StandOff01.SetPosition_Area(ctrEnermy.targetTransform.position);
        ctrEnermy.bMove = false;
        ctrEnermy.bAttack = true;
        animatorEnermy.SetBool("Move", false);
        // Order: area appears (fTime_AreaIn), throw animation (fTime_ThrowAnim), object in flight
        // (fTime_Throw), then the damage window (fTime_Damage).
        yield return new WaitForSeconds(attackData_StandOff01.fTime_AreaIn);

        animatorEnermy.SetTrigger("AttackStandOff");
        attackData_StandOff01.PlayAnim_AreaIdle();
        yield return new WaitForSeconds(attackData_StandOff01.fTime_ThrowAnim);
        ctrEnermy.ctrSound.AttackSound();
        attackData_StandOff01.StartThrowObject();
        yield return new WaitForSeconds(attackData_StandOff01.fTime_Throw);

        attackData_StandOff01.StopThrowObject();
        attackData_StandOff01.EnableDamageCollide(true);

        yield return new WaitForSeconds(attackData_StandOff01.fTime_Damage);

        attackData_StandOff01.EnableDamageCollide(false);
        attackData_StandOff01.AreaOff();

        yield return new WaitForSeconds(fAttackDelay);
        CalculateRotateAndDistance();
        if (fDistance >= fAttackRangeMin && fDistance < fAttackRange)
        {
            StartCoroutine(ProcessAttack_Type02());
        }
        else
        {
            // The area is turned off again before the random pause that precedes chasing.
            attackData_StandOff01.AreaOff();
            yield return new WaitForSeconds(Random.Range(0.0f, 2.0f));
            ctrEnermy.bMove = true;
            ctrEnermy.bAttack = false;
            animatorEnermy.SetBool("Move", true);
            agent.SetDestination(ctrEnermy.targetTransform.position);
        }

    }


    private IEnumerator ProcessAttack_Type03()
    {
        agent.Stop();
        attackData_Jump.EnableDamageCollide(false);
        if (attackData_Jump.GetPosition_Area() != ctrEnermy.targetTransform.position)
        {
            attackData_Jump.PlayAnim_AreaIn();
        }
        // The landing spot is fixed here, so the jump goes to where the target stood at this
        // moment.
        attackData_Jump.SetPosition_Area(ctrEnermy.targetTransform.position);
        ctrEnermy.bMove = false;
        ctrEnermy.bAttack = true;
        animatorEnermy.SetBool("Move", false);
        yield return new WaitForSeconds(attackData_Jump.fTime_AreaIn);

        animatorEnermy.SetTrigger("AttackJump");
        ctrEnermy.ctrSound.AttackSound();
        attackData_Jump.PlayAnim_AreaIdle();

        yield return new WaitForSeconds(attackData_Jump.fTime_JumpReady);
        ctrEnermy.ctrSound.JumpStartSound();
        // The linear move lasts fTime_JumpMove, and the next wait is the same length, so the
        // damage area starts as the jump lands.
        myTransform.DOMove(attackData_Jump.GetPosition_Area(), attackData_Jump.fTime_JumpMove).SetEase(Ease.Linear);

        yield return new WaitForSeconds(attackData_Jump.fTime_JumpMove);
        ctrEnermy.ctrSound.JumpEndSound();
        attackData_Jump.StartDamageArea();
        attackData_Jump.EnableDamageCollide(true);

        yield return new WaitForSeconds(attackData_Jump.fTime_Damage);

        attackData_Jump.EnableDamageCollide(false);
        attackData_Jump.AreaOff();
        ctrEnermy.ctrSound.AttackSound();

        yield return new WaitForSeconds(fAttackDelay);
        CalculateRotateAndDistance();
        if (fDistance >= fAttackRangeMin && fDistance < fAttackRange)
        {
            StartCoroutine(ProcessAttack_Type03());
        }
        else
        {
            yield return new WaitForSeconds(Random.Range(0.0f, 2.0f));
            ctrEnermy.bMove = true;
            ctrEnermy.bAttack = false;
            animatorEnermy.SetBool("Move", true);
            agent.SetDestination(ctrEnermy.targetTransform.position);
        }

    }

    private IEnumerator ProcessAttack_Type04()
    {
        agent.Stop();
        ctrEnermy.bMove = false;
        ctrEnermy.bAttack = true;
        animatorEnermy.SetBool("Move", false);

        CalculateRotateAndDistance();

        // The target position is captured before the ready wait, so the dash heads for where the
        // target was, not where it is when the dash starts.
        attackData_Dash.vecTargetPos = ctrEnermy.targetTransform.position;
        animatorEnermy.SetBool("AttackDash", true);
        yield return new WaitForSeconds(attackData_Dash.fTime_DashReady);
        ctrEnermy.ctrSound.AttackSound();
        // The duration is 0.1 s per unit, a fixed 10 units per second. A target 8 units away gives
        // a 0.8 s dash, and the damage collider stays on for all of it.
        float _timeMove = fDistance * 0.1f;
        myTransform.DOMove(attackData_Dash.vecTargetPos, _timeMove).SetEase(Ease.Linear);
        attackData_Dash.EnableDamageCollide(true);

        yield return new WaitForSeconds(_timeMove);

        attackData_Dash.EnableDamageCollide(false);
        animatorEnermy.SetBool("AttackDash", false);
        if (attackData_Dash.bFinishSound)
        {
            ctrEnermy.ctrSound.finishSound.Play();
        }

        yield return new WaitForSeconds(fAttackDelay);
        CalculateRotateAndDistance();
        if (fDistance >= fAttackRangeMin && fDistance < fAttackRange)
        {
            StartCoroutine(ProcessAttack_Type04());
        }
        else
        {
            yield return new WaitForSeconds(Random.Range(0.0f, 2.0f));
            ctrEnermy.bMove = true;
            ctrEnermy.bAttack = false;
            animatorEnermy.SetBool("Move", true);
            agent.SetDestination(ctrEnermy.targetTransform.position);
        }

    }

    private IEnumerator ProcessAttack_Type05()
    {
        agent.Stop();
        // The enemy is marked dead and reported to MgrEnermy before the blast. Die_SelfBomb is
        // called only after the damage window closes.
        ctrEnermy.bDie = true;
        ctrEnermy.bMove = false;
        ctrEnermy.bAttack = true;
        animatorEnermy.SetBool("Move", false);

        if (MgrEnermy.Instance != null)
        {
            MgrEnermy.Instance.KillEnermy(this.ctrEnermy);
        }
        animatorEnermy.SetTrigger("Die");
        attackData_SelfBomb_01.PlayAnim_AreaBomb();
        yield return new WaitForSeconds(attackData_SelfBomb_01.fTime_AreaBomb);
        attackData_SelfBomb_01.StartDamageArea();
        attackData_SelfBomb_01.EnableDamageCollide(true);
        yield return new WaitForSeconds(attackData_SelfBomb_01.fTime_Damage);
        attackData_SelfBomb_01.EnableDamageCollide(false);
        attackData_SelfBomb_01.AreaOff();
        ctrEnermy.Die_SelfBomb();
    }

    private IEnumerator ProcessAttack_Type06()
    {
        // Random.Range with ints returns 0–999, so rateSpawn is out of 1000. A value of 250 drops
        // a mine about 25% of the time, followed by a fixed 3 s pause before chasing.
        int _value = Random.Range(0, 1000);
        if (_value < attackData_Mine.rateSpawn)
        {
            agent.Stop();
            ctrEnermy.bMove = false;
            ctrEnermy.bAttack = true;
            animatorEnermy.SetBool("Move", false);
            animatorEnermy.SetTrigger("AttackMine");
            attackData_Mine.StartDropMine();
            yield return new WaitForSeconds(3.0f);
            ctrEnermy.bMove = true;
            ctrEnermy.bAttack = false;
            animatorEnermy.SetBool("Move", true);
            agent.SetDestination(ctrEnermy.targetTransform.position);
        }
        else
        {
            ctrEnermy.bMove = true;
            ctrEnermy.bAttack = false;
            animatorEnermy.SetBool("Move", true);
            agent.SetDestination(ctrEnermy.targetTransform.position);
            yield return null;
        }
    }

    /// <summary>
    /// Runs the same blast sequence as ProcessAttack_Type05, but leaves the agent, the state flags
    /// and the Die trigger untouched.
    /// </summary>
    private IEnumerator ProcessDeath_SelfBomb()
    {
        if (MgrEnermy.Instance != null)
        {
            MgrEnermy.Instance.KillEnermy(ctrEnermy);
        }

        attackData_SelfBomb_01.PlayAnim_AreaBomb();
        yield return new WaitForSeconds(attackData_SelfBomb_01.fTime_AreaBomb);
        attackData_SelfBomb_01.StartDamageArea();
        attackData_SelfBomb_01.EnableDamageCollide(true);
        yield return new WaitForSeconds(attackData_SelfBomb_01.fTime_Damage);
        attackData_SelfBomb_01.EnableDamageCollide(false);
        attackData_SelfBomb_01.AreaOff();
        ctrEnermy.Die_SelfBomb();
    }
}
