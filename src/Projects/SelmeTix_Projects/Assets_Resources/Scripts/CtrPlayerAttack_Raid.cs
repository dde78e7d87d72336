/*
 * Runs the player's raid-mode gun: it turns player stats and entries in the skill manager's
 * skillDatas table into damage, magazine, penetration, delay, reload and spread values, then fires
 * rays and applies damage to hit zones. InitData must run after Awake and before any shot, because
 * every later method reads the fields it fills. Fire checks ammo, the bFire flag and death, then
 * starts ProcessFire, which spends bullets, rolls per-shot skill effects in CheckSkillEffect,
 * casts rays through CheckBulletHit and waits out either a reload or the attack delay before
 * clearing bFire. CheckSkillEffect and SetAddDmgRate_Head set shared fields such as fMoa,
 * fAddDmgRate, bDeathShot and pentrationRate that the raycast methods read on that same shot. The
 * manual reload, auto-fire, knife and bomb coroutines use the same bFire flag and the player's
 * bReload flag, so they and Fire block each other.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Needs a CtrPlayer_Raid on the same object and a second child (index 1) whose first two children
/// hold the empty-click and reload AudioSources.
/// </summary>
public class CtrPlayerAttack_Raid : MonoBehaviour
{
    /// <summary>
    /// Every ray starts at this point's x and y, and bombs spawn here.
    /// </summary>
    public Transform posFire;
    /// <summary>
    /// Filters every raycast; each collider it lets through is expected to carry a CheckDmgZone,
    /// since the hit code calls into that component without a null check.
    /// </summary>
    public LayerMask layerMask;
    /// <summary>
    /// matUp and matDown show texture 0 at rest and texture 1 during a muzzle flash, so each
    /// texture array needs at least two entries.
    /// </summary>
    public Material matUp;
    public Material matDown;
    public Texture [] textureUp;
    public Texture [] textureDown;
    /// <summary>
    /// Indexed by playerData.weaponType in SetWeaponEffect, so it needs one entry for every weapon
    /// type value.
    /// </summary>
    public GameObject [] objShotEffects;
    [System.NonSerialized] public GameObject objShotEffect;

    /// <summary>
    /// Chance, out of 1000, that a special bullet carries on to each further target; for example
    /// 800 lets Random.Range(0, 1000) results 0 to 799 pass, which is 80%. SetPenetrationRate
    /// replaces the 700 for four weapon types.
    /// </summary>
    int pentrationRate_SpecialBullet = 700;

    PoolingSystem poolingSystem;
    CtrPlayer_Raid ctrPlayer;
    Animator animatorPlayer;

    Vector2 pos;
    Vector2 dir;
    /// <summary>
    /// totalCountMagazine is the capacity and countMagazine the rounds left; the count is clamped
    /// at 0 and reset to capacity on every refill.
    /// </summary>
    int totalCountMagazine;
    int countMagazine;
    /// <summary>
    /// Base damage per hit, before the per-shot multiplier fAddDmgRate, the headshot multiplier and
    /// sniper distance falloff are applied.
    /// </summary>
    [System.NonSerialized] public float fDamage = 10f;
    /// <summary>
    /// fOriginDmgRate_Head is the stored headshot multiplier; fAddDmgRate_Head is rebuilt from it
    /// on each head hit by SetAddDmgRate_Head.
    /// </summary>
    [System.NonSerialized] public float fOriginDmgRate_Head = 1f;
    [System.NonSerialized] public float fAddDmgRate_Head = 1f;
    [System.NonSerialized] public float fAddDmgRate = 1f;
    /// <summary>
    /// Number of rays cast per shot; with exactly 1 and no spread the ray is perfectly horizontal.
    /// </summary>
    public int bulletPerShot;
    /// <summary>
    /// Both are chances out of 1000 for a ray to pass into the next target; originPentrationRate
    /// keeps the skill-adjusted base, and pentrationRate is the value for the current shot. A
    /// pentrationRate of 0 sends shots to the single-hit raycast.
    /// </summary>
    int originPentrationRate;
    int pentrationRate;
    float fAttackRange = 1f;
    float fAttackDelay = 1f;
    /// <summary>
    /// Length of one attack animation and muzzle flash; ProcessFire also subtracts it from the
    /// attack delay and reload wait because that much time has already passed.
    /// </summary>
    float fAttactAnimTime = 0.15f;
    float fReloadTime = 1f;
    /// <summary>
    /// Current spread: each ray's direction has x of plus or minus 1 and a y drawn from -fMoa to
    /// fMoa. CheckSkillEffect picks fMoa_Click for taps and fMoa_Press when fire is held or the
    /// player moves.
    /// </summary>
    float fMoa = 0;
    float fMoa_Click = 0;
    float fMoa_Press = 0.03f;
    /// <summary>
    /// True while a shot, reload or knife attack is in progress; Fire returns early while it is
    /// set.
    /// </summary>
    bool bFire = false;
    /// <summary>
    /// Set by SetAddDmgRate_Head when skill 1203 rolls; the hit is then dealt through
    /// DamageSpecialBullet instead of normal damage.
    /// </summary>
    bool bDeathShot = false;
    /// <summary>
    /// When true and fire is not held, ProcessFire fires numBurstShot rounds spaced by
    /// fAttackDelay_Burst instead of one.
    /// </summary>
    [System.NonSerialized] public bool bBurstShot = false;
    [System.NonSerialized] public int numBurstShot = 3;
    [System.NonSerialized] public float fAttackDelay_Burst = 0.05f;
    [System.NonSerialized] string strAttackSound;
    AudioSource audioSourceEmptyBullet;
    AudioSource audioSourceReload;

    /// <summary>
    /// The collider hit most recently in the current shot; a blood effect only spawns when a ray
    /// hits a different collider, so pellets of one shot striking the same zone spawn it once.
    /// </summary>
    GameObject objHit;
    MgrSkill mgrSkill;
    /// <summary>
    /// Kept so a new run can stop the old coroutine before starting, leaving at most one
    /// ProcessFire and one ProcessReload started through these handles.
    /// </summary>
    IEnumerator coroutineFire;
    IEnumerator coroutineReload;
    public PlayerInfo playerInfo;
    PlayerData playerData;

    /// <summary>
    /// bBurstShotBySkill marks that skill 2202 switched burst on, so ProcessFire switches it off
    /// again at the end; bSkipWasteBulletBySkill is rolled per shot and stops bullets being spent.
    /// </summary>
    bool bBurstShotBySkill = false;
    bool bSkipWasteBulletBySkill = false;

    /// <summary>
    /// Head-hit flags and count are cleared at the start of every ProcessFire; the raycast methods
    /// set the flags when a ray strikes a head layer.
    /// </summary>
    bool _bHeadHit = false;
    bool _bHeadHitArcade = false;
    int _countHeadShot = 0;
    /// <summary>
    /// True for two seconds after each StartBomb.
    /// </summary>
    bool bDelayBomb;

    void Awake()
    {
        // Caches the components from the hierarchy once; InitData later reads the animator and
        // data through ctrPlayer.
        ctrPlayer = GetComponent<CtrPlayer_Raid>();
        audioSourceEmptyBullet = transform.GetChild(1).GetChild(0).GetComponent<AudioSource>();
        audioSourceReload = transform.GetChild(1).GetChild(1).GetComponent<AudioSource>();
    }

    public void InitData()
    {
        // Reads the upper-body animator and player data from ctrPlayer, so ctrPlayer must be set
        // up before this runs. The setters below all read mgrSkill and playerData, which is why
        // these assignments come first.
        animatorPlayer = ctrPlayer.animatorPlayer_Upper;
        poolingSystem = PoolingSystem.Instance;
        mgrSkill = Singleton<MgrSkill>.Instance;
        playerData = ctrPlayer.data;

        SetWeaponEffect();
        SetAttackDamage();
        SetAddDamageHeadShot();
        SetBulletAndMagazine();
        SetPenetrationRate();
        SetReloadTime();
        SetAttackDelay();
        SetMoa();

        fAttackRange = playerData.attackRange;

        // Starts both materials on the resting texture.
        matUp.mainTexture = textureUp[0];
        matDown.mainTexture = textureDown[0];
    }
    /// <summary>
    /// Weapon types 0 to 3 each choose their own pooled sound; any other value keeps the previous
    /// sound name.
    /// </summary>
    void SetWeaponEffect()
    {
        if (playerData.weaponType == 0)
        {
            strAttackSound = "S_Gun 01";
        }
        else if (playerData.weaponType == 1)
        {
            strAttackSound = "S_Gun 02";
        }
        else if (playerData.weaponType == 2)
        {
            strAttackSound = "S_Gun 03";
        }
        else if (playerData.weaponType == 3)
        {
            strAttackSound = "S_Gun 04";
        }

        objShotEffect = objShotEffects[playerData.weaponType];
    }
    /// <summary>
    /// Multiplies the player's damage by 1 plus skill 1101's value; for example 20 damage with
    /// value 0.25 becomes 25.
    /// </summary>
    public void SetAttackDamage()
    {
        float _origin = playerInfo.GetPlayerDamage();
        float _multi = 1f;

        if (mgrSkill.skillDatas.ContainsKey("1101"))
        {
            _multi *= (1f + mgrSkill.skillDatas["1101"].value_01);
        }

        fDamage = _origin * _multi;
    }
    /// <summary>
    /// Same pattern for the headshot multiplier: an addDmg_headshot of 2 with skill 1201 at 0.5
    /// gives 3.
    /// </summary>
    public void SetAddDamageHeadShot()
    {
        float _origin = playerData.addDmg_headshot;
        float _multi = 1f;

        if (mgrSkill.skillDatas.ContainsKey("1201"))
        {
            _multi *= (1f + mgrSkill.skillDatas["1201"].value_01);
        }

        fOriginDmgRate_Head = _origin * _multi;
    }
    /// <summary>
    /// Capacity is originCountMagazine (the level multiplier is fixed at 1) plus skill 1701's value
    /// truncated to int, so 30 plus 5.7 gives 35. The magazine is refilled, and skill 2101 adds
    /// pellets per shot the same way.
    /// </summary>
    public void SetBulletAndMagazine()
    {
        float _levelMulti = 1f;
        totalCountMagazine = (int)(playerData.originCountMagazine * _levelMulti);

        if (mgrSkill.skillDatas.ContainsKey("1701"))
        {
            totalCountMagazine += (int)mgrSkill.skillDatas["1701"].value_01;
        }

        countMagazine = totalCountMagazine;

        bulletPerShot = playerData.bulletPerShot;

        if (mgrSkill.skillDatas.ContainsKey("2101"))
        {
            bulletPerShot += (int)mgrSkill.skillDatas["2101"].value_01;
        }
    }
    /// <summary>
    /// Scales base penetration by 1 plus skill 1401's value and truncates, for example 300 with 0.5
    /// gives 450, storing the result as both the current and the origin rate.
    /// </summary>
    public void SetPenetrationRate()
    {
        float _multi = 1f;
        if (mgrSkill.skillDatas.ContainsKey("1401"))
        {
            _multi *= (1f + mgrSkill.skillDatas["1401"].value_01);
        }
        pentrationRate = (int)(playerData.penetrationRate * _multi);
        originPentrationRate = pentrationRate;

        // The special-bullet pass chance depends on playerInfo.playerWeaponType; types other than
        // these four keep the value already set.
        if (playerInfo.playerWeaponType == (int)PlayerInfo.PlayerWeaponType.RIFLE)
        {
            pentrationRate_SpecialBullet = 800;
        }
        else if (playerInfo.playerWeaponType == (int)PlayerInfo.PlayerWeaponType.SNIPING)
        {
            pentrationRate_SpecialBullet = 100;
        }
        else if (playerInfo.playerWeaponType == (int)PlayerInfo.PlayerWeaponType.PISTOL)
        {
            pentrationRate_SpecialBullet = 800;
        }
        else if (playerInfo.playerWeaponType == (int)PlayerInfo.PlayerWeaponType.SMG)
        {
            pentrationRate_SpecialBullet = 900;
        }
    }
    /// <summary>
    /// Skill 1301 divides the attack delay by 1 plus its value, so a 0.5 s delay with 0.25 becomes
    /// 0.4 s.
    /// </summary>
    public void SetAttackDelay()
    {
        float _multi = 1f;
        if(mgrSkill.skillDatas.ContainsKey("1301"))
        {
            _multi = 1f / (1f + mgrSkill.skillDatas["1301"].value_01);
        }
        fAttackDelay = playerData.originAttackDelay * _multi;

        // Animation length per weapon type, also used as the muzzle flash time and as the time
        // taken off each delay in ProcessFire.
        if (playerInfo.playerWeaponType == (int)PlayerInfo.PlayerWeaponType.RIFLE)
        {
            fAttactAnimTime = 0.15f;
        }
        else if (playerInfo.playerWeaponType == (int)PlayerInfo.PlayerWeaponType.SNIPING)
        {
            fAttactAnimTime = 0.25f;
        }
        else if (playerInfo.playerWeaponType == (int)PlayerInfo.PlayerWeaponType.PISTOL)
        {
            fAttactAnimTime = 0.07f;
        }
		else if (playerInfo.playerWeaponType == (int)PlayerInfo.PlayerWeaponType.SMG)
		{
			fAttactAnimTime = 0.25f;
		}
	}
    /// <summary>
    /// Skill 1501 shortens reload by its value as a fraction: a 2 s reload with 0.2 becomes 1.6 s.
    /// </summary>
    public void SetReloadTime()
    {
        float _multi = 1f;
        if (mgrSkill.skillDatas.ContainsKey("1501"))
        {
            _multi *= (1f - mgrSkill.skillDatas["1501"].value_01);
        }
        fReloadTime = playerData.originReloadTime * _multi;
    }
    /// <summary>
    /// Skill 2001 narrows both spreads only for sniping weapons, for example 0.05 with value 0.4
    /// gives 0.03.
    /// </summary>
    public void SetMoa()
    {
        float _multi = 1f;
        if (playerInfo.playerWeaponType == (int)PlayerInfo.PlayerWeaponType.SNIPING)
        {
            if (mgrSkill.skillDatas.ContainsKey("2001"))
            {
                _multi *= (1f - mgrSkill.skillDatas["2001"].value_01);
            }
        }

        fMoa_Click = playerData.moa * _multi;
        fMoa_Press = playerData.moa_Press * _multi;
    }

    public void Fire()
    {
        // An empty magazine plays the dry click, not restarting it if it is already playing, and
        // returns before bFire is checked, so clicking stays possible while a shot or reload runs.
        if(countMagazine <= 0)
        {
            if(audioSourceEmptyBullet.isPlaying == false) 
                audioSourceEmptyBullet.Play();
            return;
        }

        if (bFire == true) return;
        if(ctrPlayer.bDie == true) return;

        bFire = true;

        // For non-SMG weapons a tap in burst mode plays no sound here, because ProcessFire plays
        // one sound per burst round. When skill 2202 only switches burst on inside ProcessFire,
        // this check has already seen bBurstShot false and played a sound.
        if (playerData.weaponType != (int)PlayerInfo.PlayerWeaponType.SMG)
        {
            if(bBurstShot == true && ctrPlayer.bPressFire == false)
            {

            }
            else
            {
                if (!Singleton<World>.Instance.isSOUNDmute)
                {
                    GameObject sound = PoolingSystem.Instance.InstantiateAPS(strAttackSound);
                    sound.GetComponent<CtrSound>().StartSound();
                }
            }
        }
        else
        {
            if (!Singleton<World>.Instance.isSOUNDmute)
            {
                GameObject sound = PoolingSystem.Instance.InstantiateAPS(strAttackSound);
                sound.GetComponent<CtrSound>().StartSound();
            }
        }

        // Stops any ProcessFire still running before starting a new one.
        if(coroutineFire != null) StopCoroutine(coroutineFire);
        coroutineFire = ProcessFire();
        StartCoroutine(coroutineFire);
    }
    public void AutoFire()
    {
        StartCoroutine(CoAutoFire());
    }
    /// <summary>
    /// Fires five magazines in a row without Fire's ammo and bFire checks: totalCountMagazine shots
    /// per magazine spaced by fAttactAnimTime, a reload of fReloadTime between magazines, then
    /// after the last one a 0.5 s pause before moving the player to the finish position. With 30
    /// rounds and 0.15 s that is 4.5 s per magazine and four reloads.
    /// </summary>
    IEnumerator CoAutoFire()
    {
        ctrPlayer.bReload = false;

        int _countReload = 5;

        for (int i = 0; i < _countReload; i++)
        {
            for (int j = 0; j < totalCountMagazine; j++)
            {
                // Each new shot stops the previous ProcessFire at whatever wait it reached, so
                // this loop sets the pace rather than ProcessFire's own delay or reload.
                if (coroutineFire != null) StopCoroutine(coroutineFire);
                coroutineFire = ProcessFire();
                StartCoroutine(coroutineFire);

                yield return new WaitForSeconds(fAttactAnimTime);
            }

            if (i == _countReload - 1)
            {
                animatorPlayer.SetBool("Reload", false);
                ctrPlayer.bReload = false;

                yield return new WaitForSeconds(0.5f);

                ctrPlayer.PlayerMoveToFinishPos();
            }
            else
            {
                ctrPlayer.bReload = true;
                animatorPlayer.SetBool("Reload", true);
                audioSourceReload.Play();

                yield return new WaitForSeconds(fReloadTime);

                animatorPlayer.SetBool("Reload", false);
                ctrPlayer.bReload = false;
            }

        }
    }
    /// <summary>
    /// Shows the flash textures and starts a timer to restore them; each burst round starts its own
    /// timer.
    /// </summary>
    void ApplyFlashMuzzle()
    {
        matUp.mainTexture = textureUp[1];
        matDown.mainTexture = textureDown[1];

        StartCoroutine(ProcessFlashMuzzle());
    }
    IEnumerator ProcessFlashMuzzle()
    {
        yield return new WaitForSeconds(fAttactAnimTime);

        matUp.mainTexture = textureUp[0];
        matDown.mainTexture = textureDown[0];
    }

    IEnumerator ProcessFire()
    {
        // Per-shot head-hit tracking starts empty so the raycasts report only this shot's hits.
        _bHeadHit = false;
        _bHeadHitArcade = false;
        _countHeadShot = 0;

        // On a tap only, skill 2202 has a value_01 chance to turn this shot into a burst using
        // value_02 as round spacing and value_03, truncated, as round count.
        if (ctrPlayer.bPressFire == false && mgrSkill.skillDatas.ContainsKey("2202"))
        {
            float _random = Random.value;
            if (_random < mgrSkill.skillDatas["2202"].value_01)
            {
                bBurstShotBySkill = true;
                bBurstShot = true;
                fAttackDelay_Burst = mgrSkill.skillDatas["2202"].value_02;
                numBurstShot = (int)mgrSkill.skillDatas["2202"].value_03;
            }
        }

        // Holding fire always takes the single-shot path, even when burst mode is on.
        if (bBurstShot == true && ctrPlayer.bPressFire == false)
        {
            // Called once per burst, so every round shares the same spread, damage and penetration
            // rolls.
            CheckSkillEffect();

            for (int i = 0; i < numBurstShot; i++)
            {
                GameObject _sound = PoolingSystem.Instance.InstantiateAPS(strAttackSound);
                _sound.GetComponent<CtrSound>().StartSound();

                CheckBulletCount();
                ApplyFlashMuzzle();

                objShotEffect.SetActive(true);

                animatorPlayer.SetBool("Attack", true);

                // The ray is cast 0.1 s after the flash and attack animation start.
                yield return new WaitForSeconds(0.1f);

                CheckBulletHit();

                // Rounds are spaced by fAttackDelay_Burst in total; with the default 0.05 the
                // remainder is negative and skipped, so rounds come every 0.1 s, while 0.2 would
                // add a 0.1 s wait.
                float _time = fAttackDelay_Burst - 0.1f;
                if(_time > 0)
                {
                    yield return new WaitForSeconds(_time);
                }

                animatorPlayer.SetBool("Attack", false);

                objShotEffect.SetActive(false);

            }
        }

        else
        {
            CheckSkillEffect();
            CheckBulletCount();
            ApplyFlashMuzzle();

            objShotEffect.SetActive(true);
            animatorPlayer.SetBool("Attack", true);

            yield return new WaitForSeconds(0.1f);

            CheckBulletHit();

            // The attack animation runs for fAttactAnimTime in total; a pistol's 0.07 gives a
            // negative remainder, so its attack lasts the 0.1 s already waited.
            float _time = fAttactAnimTime - 0.1f;
            if(_time > 0)
            {
                yield return new WaitForSeconds(_time);
            }

            animatorPlayer.SetBool("Attack", false);
        }






        // After an emptying shot the magazine refills here; skill 1503 has a value_01 chance to
        // refill at once with only the reload sound.
        if (countMagazine <= 0)
        {
            bool _bSkipReload = false;
            if (mgrSkill.skillDatas.ContainsKey("1503"))
            {
                float _random = Random.value;
                if (_random < mgrSkill.skillDatas["1503"].value_01)
                {
                    _bSkipReload = true;
                }
            }

            if (_bSkipReload == true)
            {
                audioSourceReload.Play();
                countMagazine = totalCountMagazine;
            }
            else
            {
                // Reload-time multipliers stack by multiplying: skill 1502 by chance, 1506 and
                // 1507 while their bApply flag is set.
                float _multiTime = 1f;
                if(mgrSkill.skillDatas.ContainsKey("1502"))
                {
                    float _random = Random.value;
                    if (_random < mgrSkill.skillDatas["1502"].value_01)
                    {
                        _multiTime *= (1f - mgrSkill.skillDatas["1502"].value_02);
                    }
                }
                if (mgrSkill.skillDatas.ContainsKey("1505"))
                {
                    
                }
                if (mgrSkill.skillDatas.ContainsKey("1506"))
                {
                    if(mgrSkill.skillDatas["1506"].bApply == true)
                    {
                        _multiTime *= (1f - mgrSkill.skillDatas["1506"].value_02);
                    }
                }
                if (mgrSkill.skillDatas.ContainsKey("1507"))
                {
                    if (mgrSkill.skillDatas["1507"].bApply == true)
                    {
                        _multiTime *= (1f - mgrSkill.skillDatas["1507"].value_02);
                    }
                }

                // Time already spent on the animation comes off the reload; a 2 s reload with 1502
                // at 0.3 gives 1.4 s, minus 0.15 s leaves 1.25 s, and results below zero become
                // zero.
                float _time = fReloadTime * _multiTime  - fAttactAnimTime;
                if (_time < 0f)
                {
                    _time = 0f;
                }

                // bFire stays true through this wait, so Fire cannot start a shot, and bReload
                // makes ReloadMagazine return early.
                ctrPlayer.bReload = true;
                animatorPlayer.SetBool("Reload", true);
                audioSourceReload.Play();
                yield return new WaitForSeconds(_time);
                animatorPlayer.SetBool("Reload", false);
                ctrPlayer.bReload = false;
                countMagazine = totalCountMagazine;
            }
        }
        else
        {
            // Attack-delay multipliers each divide by 1 plus a value. Skill 1302, when inactive,
            // has a value_01 chance to activate for value_02 seconds through CoSkillEffect_1302;
            // while active it applies on every shot without a roll.
            float _multiSpeed = 1f;
            if (mgrSkill.skillDatas.ContainsKey("1302"))
            {
                if(mgrSkill.skillDatas["1302"].bApply == false)
                {
                    if(Random.value < mgrSkill.skillDatas["1302"].value_01)
                    {
                        _multiSpeed *= (1f / (1f + mgrSkill.skillDatas["1302"].value_03));
                        StartCoroutine(CoSkillEffect_1302());
                    }
                }
                else
                {
                    _multiSpeed *= (1f / (1f + mgrSkill.skillDatas["1302"].value_03));
                }
            }
            if (mgrSkill.skillDatas.ContainsKey("1303"))
            {

            }
            if (mgrSkill.skillDatas.ContainsKey("1304"))
            {
                if (mgrSkill.skillDatas["1304"].bApply == true)
                {
                    _multiSpeed *= (1f / (1f + mgrSkill.skillDatas["1304"].value_02));
                }
            }
            if (mgrSkill.skillDatas.ContainsKey("1305"))
            {
                if (mgrSkill.skillDatas["1305"].bApply == true)
                {
                    _multiSpeed *= (1f / (1f + mgrSkill.skillDatas["1305"].value_02));
                }
            }

            // For example a 0.5 s delay with 1302 at 0.25 gives 0.4 s, minus a 0.15 s animation
            // leaves 0.25 s before the next shot is allowed.
            float _time = fAttackDelay * _multiSpeed - fAttactAnimTime;
            if (_time < 0)
            {
                _time = 0f;
            }

            yield return new WaitForSeconds(_time);

            if (ctrPlayer.bReload == false)
            {
                
            }
        }

        // A burst switched on by skill 2202 lasts a single shot.
        if(bBurstShotBySkill == true)
        {
            bBurstShot = false;
        }

        // Clearing bFire last lets Fire start the next shot only after the whole delay or reload.
        objShotEffect.SetActive(false);
        bFire = false;
    }

    /// <summary>
    /// Rolls the per-shot effects that CheckBulletHit and the raycasts read, so it must run before
    /// them on each shot.
    /// </summary>
    void CheckSkillEffect()
    {
        // Holding fire or moving uses the wider pressed spread.
        if (ctrPlayer.bPressFire == true || ctrPlayer.bMove == true) fMoa = fMoa_Press;
        else fMoa = fMoa_Click;
        // Skill 1601 has a value_01 chance to make this shot, or the whole burst, cost no bullets.
        bSkipWasteBulletBySkill = false;
        if (mgrSkill.skillDatas.ContainsKey("1601"))
        {
            float _random = Random.value;
            if (_random < mgrSkill.skillDatas["1601"].value_01)
            {
                bSkipWasteBulletBySkill = true;
            }
        }

        // Skill 1504 has a value_01 chance to refill the magazine before this shot's bullet is
        // spent.
        if (mgrSkill.skillDatas.ContainsKey("1504"))
        {
            float _random = Random.value;
            if (_random < mgrSkill.skillDatas["1504"].value_01)
            {
                audioSourceReload.Play();
                countMagazine = totalCountMagazine;
            }
        }

        // While fire is held, skill 2002 narrows spread by its value as a fraction.
        if (ctrPlayer.bPressFire == true)
        {
            if (mgrSkill.skillDatas.ContainsKey("2002"))
            {
                fMoa *= (1f - mgrSkill.skillDatas["2002"].value_01);
            }
        }

        // In special bullet mode the damage and penetration values keep their last state; the
        // special-bullet ray deals damage through DamageSpecialBullet and reads none of them.
        if (ctrPlayer.bSpecialBulletMode == false)
        {
            fAddDmgRate = 1f;
            fAddDmgRate_Head = 1f;
            bDeathShot = false;

            // Damage multipliers stack: skill 1102 by chance, 1103 as a timed buff like 1302, 1104
            // while fire is held, 1106 and 1107 while their flags are set. For example 1102 at 0.2
            // and 1103 at 0.5 give 1 × 1.2 × 1.5 = 1.8.
            if (mgrSkill.skillDatas.ContainsKey("1102"))
            {
                float _random = Random.value;
                if (_random < mgrSkill.skillDatas["1102"].value_01)
                {
                    fAddDmgRate *= (1f + mgrSkill.skillDatas["1102"].value_02);
                }
            }
            if (mgrSkill.skillDatas.ContainsKey("1103"))
            {
                if (mgrSkill.skillDatas["1103"].bApply == false)
                {
                    if (Random.value < mgrSkill.skillDatas["1103"].value_01)
                    {
                        fAddDmgRate *= (1f + mgrSkill.skillDatas["1103"].value_03);
                        StartCoroutine(CoSkillEffect_1103());
                    }
                }
                else
                {
                    fAddDmgRate *= (1f + mgrSkill.skillDatas["1103"].value_03);
                }
            }

            if (ctrPlayer.bPressFire == true)
            {
                if (mgrSkill.skillDatas.ContainsKey("1104"))
                {
                    fAddDmgRate *= (1f + mgrSkill.skillDatas["1104"].value_01);
                }
                if (mgrSkill.skillDatas.ContainsKey("2002"))
                {
                    fMoa *= (1f - mgrSkill.skillDatas["2002"].value_01);
                }
            }
            if (mgrSkill.skillDatas.ContainsKey("1105"))
            {

            }
            if (mgrSkill.skillDatas.ContainsKey("1106"))
            {
                if (mgrSkill.skillDatas["1106"].bApply == true)
                {
                    fAddDmgRate *= (1f + mgrSkill.skillDatas["1106"].value_02);
                }
            }
            if (mgrSkill.skillDatas.ContainsKey("1107"))
            {
                if (mgrSkill.skillDatas["1107"].bApply == true)
                {
                    fAddDmgRate *= (1f + mgrSkill.skillDatas["1107"].value_02);
                }
            }
            else
            {

            }

            // Weapons with no base penetration keep pentrationRate at 0 and so use the single-hit
            // raycast.
            if(originPentrationRate != 0)
            {
                float _multiTemp = 1f;
                bool _bForcePentration = false;
                // Skill 1402 has a value_01 chance to set the rate straight to value_02 times
                // 1000, for example 0.9 becomes 900, skipping the multipliers below.
                if (mgrSkill.skillDatas.ContainsKey("1402"))
                {
                    float _random = Random.value;
                    if (_random < mgrSkill.skillDatas["1402"].value_01)
                    {
                        pentrationRate = (int)(mgrSkill.skillDatas["1402"].value_02 * 1000);
                        _bForcePentration = true;
                    }
                }

                if (_bForcePentration == false)
                {
                    if (ctrPlayer.bPressFire == true)
                    {
                        if (mgrSkill.skillDatas.ContainsKey("1403"))
                        {
                            _multiTemp *= (1f + mgrSkill.skillDatas["1403"].value_01);
                        }
                    }
                    if (mgrSkill.skillDatas.ContainsKey("1404"))
                    {

                    }
                    if (mgrSkill.skillDatas.ContainsKey("1405"))
                    {
                        if (mgrSkill.skillDatas["1405"].bApply == true)
                        {
                            _multiTemp *= (1f + mgrSkill.skillDatas["1405"].value_02);
                        }
                    }
                    if (mgrSkill.skillDatas.ContainsKey("1406"))
                    {
                        if (mgrSkill.skillDatas["1406"].bApply == true)
                        {
                            _multiTemp *= (1f + mgrSkill.skillDatas["1406"].value_02);
                        }
                    }
                    else
                    {

                    }

                    // Otherwise the rate is rebuilt from the base each shot, for example 400 ×
                    // 1.25 = 500, so changes do not carry over between shots.
                    pentrationRate = (int)(originPentrationRate * _multiTemp);
                }
            }
        }
    }
    /// <summary>
    /// Casts this shot's rays from posFire; objHit is cleared once per shot, not per pellet.
    /// </summary>
    void CheckBulletHit()
    {
        pos.x = posFire.position.x;
        pos.y = posFire.position.y;

        objHit = null;

        // Special-bullet mode is read once, so every pellet of this shot takes the same raycast
        // branch.
        bool _temp = ctrPlayer.bSpecialBulletMode;

        if (bulletPerShot == 1)
        {
            // A single bullet with zero spread goes straight left or right; otherwise the ray
            // tilts by a random y offset.
            if (fMoa == 0)
            {
                if (ctrPlayer.bRight)
                {
                    dir = Vector2.right;
                }
                else
                {
                    dir = Vector2.left;
                }
            }
            else
            {
                float _delta = Random.Range(-fMoa, fMoa);
                if (ctrPlayer.bRight)
                {
                    dir = new Vector2(1, _delta);
                }
                else
                {
                    dir = new Vector2(-1, _delta);
                }
            }

            if (_temp == true)
            {
                CalculateRaycastHit_SpecialBullet(dir);
            }
            else if (pentrationRate == 0)
            {
                CalculateRaycastHit(dir);
            }
            else
            {
                CalculateRaycastHit_Pentration(dir);
            }
        }
        else
        {
            // Each pellet rolls its own offset; with zero spread Random.Range(-0, 0) gives 0, so
            // all pellets share one straight line.
            for (int i = 0; i < bulletPerShot; i++)
            {
                float _delta = Random.Range(-fMoa, fMoa);
                if (ctrPlayer.bRight)
                {
                    dir = new Vector2(1, _delta);
                }
                else
                {
                    dir = new Vector2(-1, _delta);
                }

                if (_temp == true)
                {
                    CalculateRaycastHit_SpecialBullet(dir);
                }
                else if (pentrationRate == 0)
                {
                    CalculateRaycastHit(dir);
                }
                else
                {
                    CalculateRaycastHit_Pentration(dir);
                }
            }
        }
    }
    /// <summary>
    /// Spends one bullet unless skill 1601 rolled this shot, and never lets the count go below
    /// zero.
    /// </summary>
    void CheckBulletCount()
    {
        if (bSkipWasteBulletBySkill == false)
        {
            countMagazine--;
            if (countMagazine <= 0)
            {
                countMagazine = 0;
            }
        }
    }

    /// <summary>
    /// Damages only the first collider the ray meets; if that enemy is already dead the ray stops
    /// there with no damage and no trail.
    /// </summary>
    void CalculateRaycastHit(Vector2 _dir)
    {
        bool _bStop = false;
        RaycastHit2D _hit = Physics2D.Raycast(pos, _dir, playerData.attackRange, layerMask);
        Debug.Log("CalculateRaycastHit ");
        if (_hit.collider != null)
        {
            CheckDmgZone _script = _hit.transform.GetComponent<CheckDmgZone>();
            if (_script.ctrEnermy.bDie == true)
            {
                return;
            }
            bool _bFirstHit = false;
            Debug.Log("CalculateRaycastHit "+_hit.collider.gameObject);
            if (objHit != _hit.collider.gameObject)
            {
                _bFirstHit = true;
                objHit = _hit.collider.gameObject;
            }
            else
            {
                _bFirstHit = false;
            }
            // The facing sent to hit effects follows the ray's x direction.
            bool _bRight = true;
            if (_dir.x < 0)
            {
                _bRight = false;
            }

            Vector3 _posEnd = new Vector3(_hit.point.x, _hit.point.y, 0);
            int _layer = _hit.transform.gameObject.layer;
            float _hitDmgRateByDist = 1;
            float _dmgRate = fAddDmgRate;
            bDeathShot = false;
            // Sniping damage falls off linearly with distance: range 10 and distance 4 give 0.6,
            // and a hit at full range gives 0.
            if (playerData.weaponType == (int)PlayerInfo.PlayerWeaponType.SNIPING)
            {
                float _distance = Vector2.Distance(pos, _hit.point);
                _hitDmgRateByDist = 1f - _distance / playerData.attackRange;
            }

            // Head hits roll headshot multipliers, or a death shot, through SetAddDmgRate_Head on
            // every head hit.
            if (_layer == (int)mgrLayer.Enermy_Head)
            {
                _bHeadHit = true;
                if (_bFirstHit == true)
                {
                    GameObject _objEffect = PoolingSystem.Instance.InstantiateAPS("Enermy_Hit_Blood_Headshot", _posEnd);
                    _objEffect.GetComponent<CtrEffect_Floor>().StartEffect(_bRight, _script.ctrEnermy.myTransform.position.y);  
                }
                SetAddDmgRate_Head();
                _dmgRate *= fAddDmgRate_Head;

                
            }
            else if (_layer == (int)mgrLayer.Enermy_Body)
            {
                if (_bFirstHit == true)
                {
                    GameObject _objEffect = PoolingSystem.Instance.InstantiateAPS("Enermy_Hit_Blood", _posEnd);
                    _objEffect.GetComponent<CtrEffect_Floor>().StartEffect(_bRight, _script.ctrEnermy.myTransform.position.y);    
                }
            }
            else if (_layer == (int)mgrLayer.Effect)
            {
                _bStop = true;
                GameObject _objEffect = PoolingSystem.Instance.InstantiateAPS("Effect_Hit_SpineAnim", _posEnd);
                _objEffect.GetComponent<CtrEffectAnimation>().StartEffect(_bRight);
            }

            // Body and other layers still take damage; for example 20 × 1.8 × head 2 × falloff 0.6
            // gives 43.2.
            if (bDeathShot == false)
            {
                _script.Damage(fDamage * _dmgRate * _hitDmgRateByDist, _posEnd);
            }
            else
            {
                _script.DamageSpecialBullet(playerData.weaponType, _posEnd, true);
            }

            ShowBulletTrail(_posEnd);
        }
        else
        {
            // On a miss the trail runs the full attack range from posFire along the ray direction.
            Vector3 posGun_Dir = _dir * playerData.attackRange;
            Vector3 _posEnd = posFire.position + posGun_Dir;

            ShowBulletTrail(_posEnd);
        }
    }
    /// <summary>
    /// Damages several colliders along one ray: the first live hit always counts, and each later
    /// entry must pass a penetration roll or the ray stops.
    /// </summary>
    void CalculateRaycastHit_Pentration(Vector2 _dir)
    {
        bool _bStop = false;
        bool _bFirstHit = false;
        bool _bRight = true;
        bool _bFirstHitAll = false;
        if (_dir.x < 0)
        {
            _bRight = false;
        }
        CheckDmgZone _script = null;

        RaycastHit2D[] _hitArray = Physics2D.RaycastAll(pos, _dir, playerData.attackRange, layerMask);
        for (int i = 0; i < _hitArray.Length; i++)
        {
            RaycastHit2D _hit = _hitArray[i];
            if(_hit.collider != null)
            {
                if (_bStop == true)
                {
                    break;
                }
                // For later hits Random.Range(0, 1000) must not exceed pentrationRate; a rate of
                // 500 lets 0 to 500 through, 501 out of 1000.
                if (i > 0)
                {
                    int _random = Random.Range(0, 1000);
                    if (_random > pentrationRate)
                    {
                        break;
                    }
                }

                // The roll comes before the death check, so a dead enemy still costs a roll and is
                // then skipped without damage.
                _script = _hit.transform.GetComponent<CheckDmgZone>();

                if (_script.ctrEnermy.bDie == true)
                {
                    continue;
                }

                _bFirstHitAll = true;

                Vector3 _posEnd = new Vector3(_hit.point.x, _hit.point.y, 0);
                int _layer = _hit.transform.gameObject.layer;
                float _hitDmgRateByDist = 1;
                float _dmgRate = fAddDmgRate;
                // bDeathShot is cleared per hit, so a death shot rolled on one head affects only
                // that hit.
                bDeathShot = false;
                if (playerData.weaponType == (int)PlayerInfo.PlayerWeaponType.SNIPING)
                {
                    float _distance = Vector2.Distance(pos, _hit.point);
                    _hitDmgRateByDist = 1f - _distance / playerData.attackRange;
                }

                if (objHit != _hit.collider.gameObject)
                {
                    _bFirstHit = true;
                    objHit = _hit.collider.gameObject;
                }
                else
                {
                    _bFirstHit = false;
                }
                if (_layer == (int)mgrLayer.Enermy_Head)
                {
                    _bHeadHit = true;
                    if (_bFirstHit == true)
                    {
                        GameObject _objEffect = PoolingSystem.Instance.InstantiateAPS("Enermy_Hit_Blood_Headshot", _posEnd);
                        _objEffect.GetComponent<CtrEffect_Floor>().StartEffect(_bRight, _script.ctrEnermy.myTransform.position.y);
                    }
                    
                    SetAddDmgRate_Head();
                    _dmgRate *= fAddDmgRate_Head;  
                }
                else if (_layer == (int)mgrLayer.Enermy_Body)
                {
                    if (_bFirstHit == true)
                    {
                        GameObject _objEffect = PoolingSystem.Instance.InstantiateAPS("Enermy_Hit_Blood", _posEnd);
                        _objEffect.GetComponent<CtrEffect_Floor>().StartEffect(_bRight, _script.ctrEnermy.myTransform.position.y);
                    }
                }
                else if (_layer == (int)mgrLayer.Effect)
                {
                    _bStop = true;

                    GameObject _objEffect = PoolingSystem.Instance.InstantiateAPS("Effect_Hit_SpineAnim", _posEnd);
                    _objEffect.GetComponent<CtrEffectAnimation>().StartEffect(_bRight);
                }

                if (bDeathShot == false)
                {
                    _script.Damage(fDamage * _dmgRate * _hitDmgRateByDist, _posEnd);
                }
                else
                {
                    _script.DamageSpecialBullet(playerData.weaponType, _posEnd, true);
                }
            }
        }

        // The trail always runs the full range, whatever the ray hit.
        Vector3 posGun_Dir = _dir * playerData.attackRange;
        Vector3 _posEnd_Final = posFire.position + posGun_Dir;

        ShowBulletTrail(_posEnd_Final);
    }
    /// <summary>
    /// Same multi-hit walk as the penetration ray, but the roll uses pentrationRate_SpecialBullet
    /// with &gt;=, there is no sniper falloff or headshot multiplier, and every live hit takes
    /// DamageSpecialBullet.
    /// </summary>
    void CalculateRaycastHit_SpecialBullet(Vector2 _dir)
    {
        bool _bStop = false;
        RaycastHit2D[] _hitArray = Physics2D.RaycastAll(pos, _dir, playerData.attackRange, layerMask);
        bool _bBossHit = false;
        bool _bRight = true;
        if (_dir.x < 0)
        {
            _bRight = false;
        }
        bool _bFirstHit = false;
        CheckDmgZone _script = null;
        for (int i = 0; i < _hitArray.Length; i++)
        {
            RaycastHit2D _hit = _hitArray[i];
            if(_hit.collider != null)
            {
                if (_bStop == true)
                {
                    break;
                }
                if (i > 0)
                {
                    int _random = Random.Range(0, 1000);
                    if (_random >= pentrationRate_SpecialBullet)
                    {
                        break;
                    }
                }

                _script = _hit.transform.GetComponent<CheckDmgZone>();
                if (_script.ctrEnermy.bDie == true)
                {
                    continue;
                }

                _bBossHit = true;

                Vector3 _posEnd = new Vector3(_hit.point.x, _hit.point.y, 0);
                int _layer = _hit.transform.gameObject.layer;

                if (objHit != _hit.collider.gameObject)
                {
                    _bFirstHit = true;
                    objHit = _hit.collider.gameObject;
                }
                else
                {
                    _bFirstHit = false;
                }
                if (_layer == (int)mgrLayer.Enermy_Head)
                {
                    if (_bFirstHit == true)
                    {
                        GameObject _objEffect = PoolingSystem.Instance.InstantiateAPS("Enermy_Hit_Blood_Headshot", _posEnd);
                        _objEffect.GetComponent<CtrEffect_Floor>().StartEffect(_bRight, _script.ctrEnermy.myTransform.position.y);  
                    }
                    // Head hits from special bullets also set the arcade head-hit flag.
                    _bHeadHit = true;
                    _bHeadHitArcade = true;
                    
                }
                else if (_layer == (int)mgrLayer.Enermy_Body)
                {
                    if (_bFirstHit == true)
                    {
                        GameObject _objEffect = PoolingSystem.Instance.InstantiateAPS("Enermy_Hit_Blood", _posEnd);
                        _objEffect.GetComponent<CtrEffect_Floor>().StartEffect(_bRight, _script.ctrEnermy.myTransform.position.y);  
                    }
                }
                else if (_layer == (int)mgrLayer.Effect)
                {
                    _bStop = true;

                    GameObject _objEffect = PoolingSystem.Instance.InstantiateAPS("Effect_Hit_SpineAnim", _posEnd);
                    _objEffect.GetComponent<CtrEffectAnimation>().StartEffect(_bRight);
                }

                _hit.transform.GetComponent<CheckDmgZone>().DamageSpecialBullet(playerData.weaponType, _posEnd, true);
            }
        }

        Vector3 posGun_Dir = _dir * playerData.attackRange;
        Vector3 _posEnd_Final = posFire.position + posGun_Dir;
        ShowBulletTrail(_posEnd_Final);

        if (_bBossHit == true)
        {
        }
    }

    /// <summary>
    /// Ignored while a reload is running or the magazine is already full; otherwise any running
    /// ProcessReload is restarted.
    /// </summary>
    public void ReloadMagazine()
    {
        if(ctrPlayer.bReload == true)
        {
            return;
        }
        if(countMagazine != totalCountMagazine)
        {
            if (coroutineReload != null) StopCoroutine(coroutineReload);
            coroutineReload = ProcessReload();
            StartCoroutine(coroutineReload);
        }
    }
    /// <summary>
    /// Same chances and multipliers as ProcessFire's reload, except nothing is taken off for
    /// animation, so 2 s with 1502 at 0.3 waits a full 1.4 s.
    /// </summary>
    IEnumerator ProcessReload()
    {
        bool _bSkipReload = false;
        if (mgrSkill.skillDatas.ContainsKey("1503"))
        {
            float _random = Random.value;
            if (_random < mgrSkill.skillDatas["1503"].value_01)
            {
                _bSkipReload = true;
            }
        }

        // The instant refill clears bFire and bReload at once and ends after one frame.
        if (_bSkipReload == true)
        {
            audioSourceReload.Play();
            countMagazine = totalCountMagazine;
            ctrPlayer.bReload = false;
            bFire = false;
            yield return null;
        }
        else
        {
            float _multiTime = 1f;
            if (mgrSkill.skillDatas.ContainsKey("1502"))
            {
                float _random = Random.value;
                if (_random < mgrSkill.skillDatas["1502"].value_01)
                {
                    _multiTime *= (1f - mgrSkill.skillDatas["1502"].value_02);
                }
            }
            if (mgrSkill.skillDatas.ContainsKey("1505"))
            {

            }
            if (mgrSkill.skillDatas.ContainsKey("1506"))
            {
                if (mgrSkill.skillDatas["1506"].bApply == true)
                {
                    _multiTime *= (1f - mgrSkill.skillDatas["1506"].value_02);
                }
            }
            if (mgrSkill.skillDatas.ContainsKey("1507"))
            {
                if (mgrSkill.skillDatas["1507"].bApply == true)
                {
                    _multiTime *= (1f - mgrSkill.skillDatas["1507"].value_02);
                }
            }

            float _time = fReloadTime * _multiTime;

            // Setting bFire blocks Fire for the whole reload, and the refill happens only when the
            // wait ends.
            bFire = true;
            ctrPlayer.bReload = true;
            animatorPlayer.SetBool("Reload", true);
            audioSourceReload.Play();
            yield return new WaitForSeconds(_time);
            animatorPlayer.SetBool("Reload", false);
            countMagazine = totalCountMagazine;

            bFire = false;
            ctrPlayer.bReload = false;
        }

    }


    void ShowBulletTrail(Vector3 _posEnd)
    {
    }

    /// <summary>
    /// Plays a 0.2 s bare-hand attack with bFire set, then puts the animator's weapon back to the
    /// player's weapon type; it does not check bFire before starting.
    /// </summary>
    public void StartKnife()
    {
        StartCoroutine(ProcessKnife());
    }
    IEnumerator ProcessKnife()
    {
        bFire = true;
        animatorPlayer.SetFloat("Weapon", (float)mgrWeapon.WeaponType.Bare);

        animatorPlayer.SetBool("Attack", true);

        yield return new WaitForSeconds(0.2f);

        animatorPlayer.SetBool("Attack", false);

        animatorPlayer.SetFloat("Weapon", playerData.weaponType);

        bFire = false;
    }

    /// <summary>
    /// Spawns a pooled bomb at posFire facing the player's direction, then holds bDelayBomb true
    /// for two seconds.
    /// </summary>
    public void StartBomb()
    {
        GameObject _objBomb = PoolingSystem.Instance.InstantiateAPS("objBomb", posFire.position);
        _objBomb.GetComponent<BombObject>().StartBomb(posFire.position, ctrPlayer.bRight);
        
        StartCoroutine(ProcessBomb());
    }
    IEnumerator ProcessBomb()
    {
        bDelayBomb = true;
        yield return new WaitForSeconds(2f);
        bDelayBomb = false;
    }

    /// <summary>
    /// Rebuilds the headshot multiplier for one head hit. Skill 1203 first has a value_01 chance to
    /// set bDeathShot and return, leaving the multiplier unchanged because the death-shot path does
    /// not use it.
    /// </summary>
    void SetAddDmgRate_Head()
    {
        if (mgrSkill.skillDatas.ContainsKey("1203"))
        {
            float _random = Random.value;
            if (_random < mgrSkill.skillDatas["1203"].value_01)
            {
                bDeathShot = true;
            }
        }
        if (bDeathShot == true)
        {
            return;
        }

        // Starts from the stored headshot rate each time: 2 held with 1205 at 0.5 gives 3, then
        // 1202 rolling 0.2 gives 3.6.
        fAddDmgRate_Head = fOriginDmgRate_Head;
        if (ctrPlayer.bPressFire == true)
        {
            if (mgrSkill.skillDatas.ContainsKey("1205"))
            {
                fAddDmgRate_Head *= (1f + mgrSkill.skillDatas["1205"].value_01);
            }
        }
        if (mgrSkill.skillDatas.ContainsKey("1202"))
        {
            float _random = Random.value;
            if (_random < mgrSkill.skillDatas["1202"].value_01)
            {
                fAddDmgRate_Head *= (1f + mgrSkill.skillDatas["1202"].value_02);
            }
        }
        if (mgrSkill.skillDatas.ContainsKey("1204"))
        {

        }
        if (mgrSkill.skillDatas.ContainsKey("1206"))
        {
            if (mgrSkill.skillDatas["1206"].bApply == true)
            {
                fAddDmgRate_Head *= (1f + mgrSkill.skillDatas["1206"].value_02);
            }
        }
        if (mgrSkill.skillDatas.ContainsKey("1207"))
        {
            if (mgrSkill.skillDatas["1207"].bApply == true)
            {
                fAddDmgRate_Head *= (1f + mgrSkill.skillDatas["1207"].value_02);
            }
        }
        else
        {

        }
    }

    /// <summary>
    /// Marks skill 1103 active for value_02 seconds; while active CheckSkillEffect applies its
    /// bonus without rolling and does not start another timer.
    /// </summary>
    IEnumerator CoSkillEffect_1103()
    {
        mgrSkill.skillDatas["1103"].bApply = true;
        yield return new WaitForSeconds(mgrSkill.skillDatas["1103"].value_02);
        mgrSkill.skillDatas["1103"].bApply = false;
    }
    /// <summary>
    /// Same timed flag for skill 1302's faster attack delay, read in ProcessFire.
    /// </summary>
    IEnumerator CoSkillEffect_1302()
    {
        mgrSkill.skillDatas["1302"].bApply = true;
        yield return new WaitForSeconds(mgrSkill.skillDatas["1302"].value_02);
        mgrSkill.skillDatas["1302"].bApply = false;
    }

}
