/*
 * Controls a raid player character: it loads stats and skins from spreadsheet rows and the world's
 * player list, moves the character with a PolyNav agent, sets facing and animator parameters from
 * the move direction and the fire state, and passes fire requests on to the attack component.
 * Awake caches the components, and InitData must run before any move or fire call because it fills
 * data and starts the depth coroutine. The flags bLock and bDie block moving and firing, while
 * bRoll and bReload also block attacks. CtrRaid, at the end, has empty Start and Update.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using DG.Tweening;
using I2.Loc;


public class CtrPlayer_Raid : MonoBehaviour
{
    public PlayerData data;
    public int level;

    [NonSerialized]
    public Animator animatorPlayer;
    [NonSerialized]
    public Animator animatorPlayer_Upper;
    public Spine.Unity.SkeletonAnimator spinePlayer_Upper;
    public Spine.Unity.SkeletonAnimator spinePlayer_Lower;

    [NonSerialized]
    public bool bSpecialBulletMode;
    [NonSerialized]
    public bool bMove = false;
    public bool bRoll = false;
    public bool bDie = false;
    public bool bReload;
    [NonSerialized]public bool bRight = true;

    public bool bLock;
    bool bInit = false;

    [NonSerialized]
    public CtrPlayerAttack_Raid ctrPlayerAttack;

    [NonSerialized]
    public int totalHealth;
    [NonSerialized]
    public int health;
    int countKnifeFromPlay;


    Vector3 vecDirection;

    Vector3 tempPos;

    [NonSerialized]
    public Vector2 startPos;

    bool bEnableRoll = true;

    [NonSerialized]
    public Transform myTransform;

    float fOriginSpeed = 2f;
    public float fSpeed = 2f;
    float fSpeedFoot = 0.2f;

    PolyNavAgent agent;

    /// <summary>
    /// Movement multiplier that PlayerMove sets to 0.7 when the character moves away from its
    /// facing while firing, and to 1 otherwise.
    /// </summary>
    float fMultiple = 1;
    [NonSerialized]
    public bool bPressFire;

    /// <summary>
    /// Set to 1.5 for weapon type 0 and to 1.0 for other types, then used both as the animator's
    /// MoveSpeed and as the agent's maxSpeed.
    /// </summary>
    float fAnimationMoveSpeed = 1.0f;

    private void Awake()
    {
        myTransform = transform;
        ctrPlayerAttack = GetComponent<CtrPlayerAttack_Raid>();
        animatorPlayer_Upper = spinePlayer_Upper.GetComponent<Animator>();
        animatorPlayer = spinePlayer_Lower.GetComponent<Animator>();
        agent = GetComponent<PolyNavAgent>();         
    }

    public void InitData(int _indexPlayer)
    {
        // Player info and the table lookup happen only on the first call, so a different index
        // passed later is ignored; every call still resets health, speed and the state flags.
        if(!bInit)
        {
            ctrPlayerAttack.playerInfo = Singleton<World>.Instance.listPlayer[_indexPlayer];

            GetDataFromDB(ctrPlayerAttack.playerInfo.playerID);

            bInit = true;
        }

        totalHealth = data.originHealth;
        health = totalHealth;

        float _rate = 1.0f;

        // With moveSpeed 2, fSpeed becomes 3 and fSpeedFoot becomes about 0.333; fOriginSpeed
        // keeps 3 as the base that AddSpeedRate scales.
        fSpeed = data.moveSpeed * _rate;
        fSpeed *= 1.5f;
        fSpeedFoot = 1f / fSpeed;
        fOriginSpeed = fSpeed;

        bMove = false;
        bRoll = false;
        bDie = false;

        ctrPlayerAttack.InitData();

        // Stopping coroutines first keeps repeated InitData calls from stacking several depth
        // loops.
        StopAllCoroutines();

        StartCoroutine(CalculateZPosCo());
    }

    public void GetDataFromDB(int _id)
    {
        Debug.Log("GetDataFromDB " + _id);
        var _playerInfo = ctrPlayerAttack.playerInfo;

        var _row = Google2u.character.Instance.Rows[_id];

        data.strName = _row._name;

        data.weaponID = _row._weapon_id;
        data.originHealth = _row._hp;
        
        string _skinName;
        string _weaponUpgrade = string.Empty;
        // Grade 0 uses the base skin and the row "Weapon_<id>"; any other grade uses the upgrade
        // skin and the row "Weapon_<id>_Upgrade", so weaponID 3 at grade 1 looks up
        // "Weapon_3_Upgrade".
        if (_playerInfo.playerGrade == 0)
        {
            _skinName = _row._skin;
        }
        else
        {
            _skinName = _row._skin_upgrade;
            _weaponUpgrade = "_Upgrade";
        }

        var _rowWeapon = Google2u.weapon.Instance.GetRow("Weapon_" + data.weaponID + _weaponUpgrade);


        data.weaponType = _playerInfo.playerWeaponType;
        data.originDamage = _playerInfo.weaponDamage;
        data.originAttackDelay = _playerInfo.attackDelay;
        data.originReloadTime = _playerInfo.reload;
        data.originCountMagazine = _playerInfo.magazine;
        data.attackRange = _playerInfo.attackRange;
        data.moveSpeed = _playerInfo.moveSpeed;

        data.bulletPerShot = _rowWeapon._bullet_per_shot;
        data.penetrationRate = _playerInfo.penetrationRate;
        data.addDmg_headshot = _playerInfo.headshotDamage;
        data.moa = _playerInfo.moaClick;
        data.moa_Press = _playerInfo.moaPress;

        // Burst fields on the attack component are assigned only when the weapon row's burst mode
        // is 1.
        if (_rowWeapon._burst_mode == 1)
        {
            ctrPlayerAttack.bBurstShot = true;
            ctrPlayerAttack.numBurstShot = _playerInfo.burstNum;
            ctrPlayerAttack.fAttackDelay_Burst = _rowWeapon._burst_attack_delay;
        }


        Debug.Log("_skinName " + _skinName);
        Debug.Log("spinePlayer_Upper " + spinePlayer_Upper);
        Debug.Log("spinePlayer_Lower " + spinePlayer_Lower);
        spinePlayer_Upper.skeleton.SetSkin(_skinName);
        spinePlayer_Lower.skeleton.SetSkin(_skinName);

        // Resetting to the setup pose after SetSkin lets the attachments of the new skin show on
        // both skeletons.
        spinePlayer_Upper.skeleton.SetToSetupPose();
        spinePlayer_Lower.skeleton.SetToSetupPose();

        animatorPlayer_Upper.SetFloat("Weapon", data.weaponType);

        if(data.weaponType == 0)
        {
            fAnimationMoveSpeed = 1.5f;
        }
        else
        {
            fAnimationMoveSpeed = 1.0f;
        }
        animatorPlayer.SetFloat("MoveSpeed", fAnimationMoveSpeed);
        
        agent.maxSpeed = fAnimationMoveSpeed;
    }

    /// <summary>
    /// Each frame it copies y into z so the depth order follows vertical position; the loop ends
    /// only through StopAllCoroutines.
    /// </summary>
    IEnumerator CalculateZPosCo()
    {
        while (true)
        {
            tempPos = myTransform.position;
            tempPos.z = tempPos.y;
            myTransform.position = tempPos;

            yield return null;
        }
    }

    public void AddSpeedRate(float _rate)
    {
        // Scales the base speed rather than the current one, so calls do not compound: a base of 3
        // with a rate of 1.2 gives 3.6.
        fSpeed = fOriginSpeed * _rate;
    }

    public void PlayerMoveToFinishPos()
    {
        Vector2 _currentPos = new Vector2(myTransform.position.x, myTransform.position.y);
        // Turns the character toward the start position before the path is set; the arrival
        // callback ignores its bool and deactivates the object.
        Vector2 _finishPos = (startPos - _currentPos).normalized;
        PlayerMove(_finishPos);

        Debug.Log("PlayerMoveToPos " + startPos);
        agent.SetDestination(startPos, (bool b) =>
        {
            myTransform.gameObject.SetActive(false);
        }
        );
    }

    public void PlayerMoveToPos(Vector2 _pos)
    {
        Vector2 _currentPos = new Vector2(myTransform.position.x, myTransform.position.y);
        Vector2 _finishPos = (_pos - _currentPos).normalized;
        PlayerMove(_finishPos);

        Debug.Log("PlayerMoveToPos " + _pos);
        // On arrival the move animation stops and auto fire begins.
        agent.SetDestination(_pos, (bool b) =>
        {
            PlayerMoveEnd();
            ctrPlayerAttack.AutoFire();
        }
        );
    }

    public void PlayerMove(Vector2 _dir)
    {
        // Calls are ignored while the character is locked or dead.
        if (bLock)
            return;

        if (bDie)
            return;

        bMove = true;

        vecDirection = new Vector3(_dir.x, _dir.y, 0);

        Vector3 _tempVec = vecDirection;
        _tempVec.x = _tempVec.x;
        // Vertical input is halved, so (0.6, 0.8) becomes (0.6, 0.4).
        _tempVec.y = _tempVec.y * 0.5f;
        vecDirection = _tempVec;

        // While fire is held and the character is not rolling, facing does not change; moving
        // opposite the facing switches on the MoveBack animation. The inequality checks skip
        // parameter writes that are already set.
        if (bPressFire && !bRoll)
        {
            if (vecDirection.x < 0)
            {
                if (bRight)
                {
                    if (fMultiple != 0.7f)
                    {
                        fMultiple = 0.7f;
                        animatorPlayer.SetFloat("MoveBack", 1);
                    }
                }
                else
                {
                    if (fMultiple != 1.0f)
                    {
                        fMultiple = 1.0f;
                        animatorPlayer.SetFloat("MoveBack", 0);
                    }
                }
            }
            else if (vecDirection.x > 0)
            {
                if (bRight)
                {
                    if (fMultiple != 1.0f)
                    {
                        fMultiple = 1.0f;
                        animatorPlayer.SetFloat("MoveBack", 0);
                    }
                }
                else
                {
                    if (fMultiple != 0.7f)
                    {
                        fMultiple = 0.7f;
                        animatorPlayer.SetFloat("MoveBack", 1);
                    }
                }
            }
        }
        else
        {
            // When fire is not held, the multiplier is restored and facing follows the sign of x;
            // an x of exactly 0 keeps the current facing.
            if (!bRoll)
            {
                if (fMultiple != 1.0f)
                {
                    fMultiple = 1.0f;
                    animatorPlayer.SetFloat("MoveSpeed", fAnimationMoveSpeed * fMultiple);
                    animatorPlayer.SetFloat("MoveBack", 0);
                }
            }

            if (vecDirection.x < 0)
            {
                if (bRight)
                {
                    ctrPlayerAttack.objShotEffect.SetActive(false);
                    // On a turn the shot effect is hidden, and the upper body's z offset flips
                    // sign with the facing.
                    spinePlayer_Upper.transform.localPosition = new Vector3(-0.0244f, -0.4856f, 0.01f);
                }
                // A tween duration of 0 makes the rotation an instant snap.
                animatorPlayer.transform.DOLocalRotate(new Vector3(0, 180, 0), 0);
                bRight = false;
            }
            else if (vecDirection.x > 0)
            {
                if (!bRight)
                {
                    ctrPlayerAttack.objShotEffect.SetActive(false);
                    spinePlayer_Upper.transform.localPosition = new Vector3(-0.0244f, -0.4856f, -0.01f);
                }
                animatorPlayer.transform.DOLocalRotate(Vector3.zero, 0);
                bRight = true;
            }
        }
        animatorPlayer.SetBool("Move", true);
    }

    public void PlayerMoveEnd()
    {
        bMove = false;
        vecDirection = Vector3.zero;
        animatorPlayer.SetBool("Move", false);
    }

    public void OnPressFire()
    {
        if (bLock)
            return;

        if (bDie)
            return;

        // Only the first press raises AttackSpeed for weapon type 2; OnUpFire sets it back to 1.
        if (!bPressFire)
        {
            if (data.weaponType == 2)
            {
                animatorPlayer_Upper.SetFloat("AttackSpeed", 2);
            }
        }

        bPressFire = true;
        // Every press call tries to fire, and PlayerAttack decides whether a shot happens.
        PlayerAttack();
    }

    public void OnUpFire()
    {
        bPressFire = false;
        if (data.weaponType == 2)
        {
            animatorPlayer_Upper.SetFloat("AttackSpeed", 1);
        }
    }
    /// <summary>
    /// Firing is skipped while the character is locked, dead, rolling or reloading.
    /// </summary>
    public void PlayerAttack()
    {
        if (bLock)
            return;

        if (bDie)
            return;

        if (bRoll)
            return;

        if (bReload)
            return;

        ctrPlayerAttack.Fire();
    }
}
/// <summary>
/// Its Start and Update methods are empty, so it has no behavior.
/// </summary>
public class CtrRaid : MonoBehaviour
{
    void Start()
    {
        
    }
    
    void Update()
    {
        
    }
}
