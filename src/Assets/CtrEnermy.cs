/*
 * Drives one pooled enemy. InitData loads its stats from the enermy tables once, scales health,
 * speed and an optional shield by level, then either starts a half-second chase-and-attack loop
 * (enermyType 0) or sets up the first of two forms (enermyType 1). The Damage methods lower health
 * or shield and refresh the HP bar; at zero they call Die or Die_HeadShot, which stop every
 * coroutine and run ProcessDie. ProcessDie then switches a two-form enemy to its second form,
 * triggers a self-bomb, or reports the kill, drops any item box and returns the object to the
 * pool. bLoading blocks damage between these phases.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Spine.Unity;

public class CtrEnermy : MonoBehaviour
{
	public bool bTest = false;

	public EnermyData data;
	/// <summary>
	/// GetDataFromDB fills this in table order. The AI fires the first entry whose range band holds
	/// the player distance, so order decides priority.
	/// </summary>
	public List<EnermyAttackDataBase> listAttackData;
	public EnermyDefenceDataBase defenceData;
	[System.NonSerialized]
	public CtrEnermySound ctrSound;

	private Transform objGaugeBar;

	public int id;
	[System.NonSerialized]
	public int level;
	[System.NonSerialized]
	public Transform targetTransform;
	public GameObject objHpBar;

	private CtrEnermyAttack ctrAttack;
	private CtrEnermyDefence ctrDefence;
	private CtrHitZone ctrHitZone;
	private ChangeEnermyData changeData;

	private Animator animatorEnermy;
	private PolyNavAgent agent;
	private SkeletonAnimator spineData;

	[System.NonSerialized]
	public bool bMove = false;
	[System.NonSerialized]
	public bool bMoveForce = false;
	[System.NonSerialized]
	public bool bAttack = false;
	[System.NonSerialized]
	public bool bDie = false;
	[System.NonSerialized]
	public bool bDropItem = false; 

	/// <summary>
	/// Set by the first InitData, so component lookup, table loading and ctrAttack.InitData run
	/// once per object even when it is reused from the pool.
	/// </summary>
	private bool bInit = false;
	/// <summary>
	/// While true, every Damage method returns early. That covers the time from Start until
	/// InitData finishes, and again from the start of ProcessDie or Die_SelfBomb.
	/// </summary>
	private bool bLoading = true;

	/// <summary>
	/// Set once a defence row loads. Nothing in this class clears it, so later InitData calls
	/// rebuild the shield each time.
	/// </summary>
	private bool bShieldMode = false;

	public bool bSkipVisable = false;
	
	/// <summary>
	/// Floor for totalHealth, applied only inside InitData, so SetMinHp must be called before it.
	/// </summary>
	private float minHealth;
	private float totalHealth;
	public float health;
	private float speed;
	private float fDistance;	

	public float totalShieldHealth;
	public float shieldHealth;

	private Vector3 targetDirection;
	private Vector3 tempPos;

	[System.NonSerialized]
	public GameObject myGameObject;
	[System.NonSerialized]
	public Transform myTransform;

	private Transform transformSkin;
	private MeshRenderer rendererSkin;

	/// <summary>
	/// Created by SetDropItem and held until ProcessDie moves it to where the enemy died.
	/// </summary>
	private GameObject objItemBox;
	public GameObject prefabItemBox;

	/// <summary>
	/// True while DisableHitZoneCo is waiting; EnableHitZone does nothing during that time.
	/// </summary>
	private bool bEnableHitZone = false;

	private bool bRight = false;

	private bool bAttackAi = false;

	private bool bInsideArea = false;

	void Awake() {
		myGameObject = gameObject;
		myTransform = transform;
		ctrAttack = GetComponent<CtrEnermyAttack>();
		ctrDefence = GetComponent<CtrEnermyDefence>();
		ctrSound = GetComponent<CtrEnermySound>();
		agent = GetComponent<PolyNavAgent>();
		ctrHitZone = GetComponent<CtrHitZone>();
		// Child 0 is the skin: it carries the Animator, the Spine SkeletonAnimator and the
		// MeshRenderer. The HP bar's child 0 is the gauge that ShowHpBar scales.
		animatorEnermy = myTransform.GetChild(0).GetComponent<Animator>(); 
		spineData = myTransform.GetChild(0).GetComponent<SkeletonAnimator>(); 
		transformSkin = myTransform.GetChild(0);
		rendererSkin = transformSkin.GetComponent<MeshRenderer>();
		objGaugeBar = objHpBar.transform.GetChild(0);
		objHpBar.SetActive(false);
	}

	// Use this for initialization
	IEnumerator Start ()
	{
		// Waits a second. In test mode it then initializes itself with the current day as level
		// and moves to a random spot with x in [-9, 9] and y between -2.5 and -0.7.
		bLoading = true;

		yield return new WaitForSeconds(1.0f);

		if(bTest) {
			InitData(id, Singleton<World>.Instance.countDay);
			Vector3 RandomPosition = new Vector3(Random.Range(-9.0f, 9.0f), Random.Range(-0.7f, -2.5f), 0f);
			myTransform.position = RandomPosition;
		}
	}

	public void SetMinHp(float _minHp) {
		minHealth = _minHp;
	}

	public void SetDropItem() {
		// Random.Range with ints excludes the upper bound, so it returns 0 to 999 and 70 of those
		// values pass: a 7 percent drop chance.
		if (Random.Range(0, 1000) < 70) {
			bDropItem = true;
			// The box waits at y = 20 until ProcessDie moves it to the body.
			objItemBox = GameObject.Instantiate(prefabItemBox, new Vector3(0f, 20f, 0f), Quaternion.identity);
		} else {
			bDropItem = false;
			objItemBox = null;
		}
	}

	public void InitData (int _id, int _level)
	{
		// Stops any AI loop or death routine left over from an earlier life of this pooled object
		// before its state is reset.
		StopAllCoroutines();

		// Passing -1 keeps the current id, so a reused enemy can be re-levelled without changing
		// type.
		if(_id != -1) {
			id = _id;
		} 
		level = _level;

		if (!bInit) {
			myGameObject = gameObject;
			myTransform = transform;
			ctrAttack = GetComponent<CtrEnermyAttack>();
			agent = GetComponent<PolyNavAgent>();
			ctrHitZone = GetComponent<CtrHitZone>();
			animatorEnermy = myTransform.GetChild(0).GetComponent<Animator>(); 
			bInit = true;

			//Connect player
			targetTransform = CtrPlayer.Instance.gameObject.transform;

			//set status from DB
			GetDataFromDB();
			ctrAttack.InitData();
		}
		
		CheckVisable();

		if(!bSkipVisable) {
			rendererSkin.enabled = true;
			spineData.enabled = true;
		}

		bInsideArea = false; 

		bEnableHitZone = false; 

		//Init Data
		bAttack = false;
		bDie = false;
		bRight = false;

		//Calibrate Level
		totalHealth = 290f * (1f + 0.12f*(level-1) * Mathf.Pow(2, Mathf.Floor(level/30))) * data.originHealth;

		if(minHealth > totalHealth) {
			totalHealth = minHealth;
		}
		health = totalHealth;
		// Speed grows linearly with level. With originMoveSpeed 1 and addMoveSpeed 0.02, level 10
		// gives 1.2, which becomes the nav agent's maxSpeed.
		speed = data.originMoveSpeed + (float)level*data.addMoveSpeed;
		agent.maxSpeed = speed;

		ctrHitZone.EnableHitZone(true);

		if (bShieldMode) {
			ctrDefence.InitShield();
			// The shield's hit count follows how many player hits the body would take, clamped to
			// 5..15 in arcade mode or 5..25 otherwise. Example: totalHealth 1000 and player damage
			// 50 give 20, cut to 15 in arcade.
			totalShieldHealth = totalHealth / (float)Singleton<World>.Instance.currentPlayerInfo.GetPlayerDamage();
			if(totalShieldHealth < 5f) {
				totalShieldHealth = 5f;
			}
			
			if(CtrGame.Instance.bArcadeMode) {
				if(totalShieldHealth > 15f) {
					totalShieldHealth = 15f;
				}
			} else {
				if(totalShieldHealth > 25f) {
					totalShieldHealth = 25f;
				}
			}

			shieldHealth = totalShieldHealth;
			// Makes every shield hit remove exactly one unit in DamageShield and
			// DamageShield_SpecialMode, whatever type the defence row gave.
			defenceData.defence_type = 1;
		}

		if (data.enermyType == 0) 
		{
			bMove = true;
			animatorEnermy.SetBool("Move", true);
			StartCoroutine(MonsterAI_Type01());
		} 
		else if (data.enermyType == 1) 
		{
			bMove = false;
			animatorEnermy.SetBool("Move", false);
			Init_ChangeMode();
		}
		
		spineData.skeleton.SetSkin(data.skinName);

		bLoading = false;

		// For ids 3001 to 3009, Die and Die_HeadShot set the Dying animator flag; it is cleared
		// here for the new life.
		if (id >= 3001 && id <= 3009) 
		{
			animatorEnermy.SetBool("Dying", false);
		}

		if(ctrSound != null) {
			ctrSound.SetData();
		}
	}

	public void GetDataFromDB () {
		// Reads row "Enermy_" + id into data. The literal string "null" in an attack or defence
		// column marks an empty slot.
		Google2u.enermyRow g = Google2u.enermy.Instance.GetRow("Enermy_" + id.ToString());
		
		data.skinName = g._skin_name;

		data.enermyType = g._type;
		data.moveType = g._move_type;
		data.deathType = g._death_type;
		
		data.originHealth = g._hp;
		data.originMoveSpeed = g._move_speed;
		
		data.addHealth = g._hp_add;;
		data.addMoveSpeed = g._move_speed_add;
		
		data.attackType01 = g._attack_type_01;
		data.attackType02 = g._attack_type_02;
		data.attackType03 = g._attack_type_03;

		listAttackData = new List<EnermyAttackDataBase>();
		if(data.attackType01 != "null") {
			GetDataFromAttackDB(data.attackType01);
		}
		if(data.attackType02 != "null") {
			GetDataFromAttackDB(data.attackType02);
		}
		if(data.attackType03 != "null") {
			GetDataFromAttackDB(data.attackType03);
		}

		data.defenceType = g._defence_type;
		if (data.defenceType != "null") {
			GetDataFromDefenceDB(data.defenceType);
		}

		// Only two-form enemies carry ChangeEnermyData, so it is fetched only for enermyType 1.
		if (data.enermyType == 1) {
			changeData = myTransform.GetComponent<ChangeEnermyData>();
		}
	}

	public void GetDataFromAttackDB (string _strRow) {
		if(_strRow == null || _strRow == string.Empty || _strRow == "null") {
			return;
		}

		EnermyAttackDataBase ad = new EnermyAttackDataBase();
		Google2u.enermy_attackRow g = Google2u.enermy_attack.Instance.GetRow(_strRow);

		ad.attackType = g._attack_type;
		ad.originDamage = g._damage; 
		ad.originAttackDelay = g._attack_delay;
		ad.addDamage = g._damage_add;
		ad.attackRange = g._range;
		ad.attackRangeMin = g._range_min;

		listAttackData.Add(ad);
	}

	public void GetDataFromDefenceDB (string _strRow) {

		if(_strRow == null || _strRow == string.Empty || _strRow == "null") {
			return;
		}

		defenceData = new EnermyDefenceDataBase();
		Google2u.enermy_defenceRow g = Google2u.enermy_defence.Instance.GetRow(_strRow);
		
		defenceData.defence_type = g._defence_type;
		defenceData.health = g._hp;
		defenceData.addHealth = g._hp_add;
		defenceData.count = g._count; 
		defenceData.addCount = g._count_add;

		bShieldMode = true;
	}

	/// <summary>
	/// Does nothing once the enemy is dead or while a timed disable is pending. Otherwise it
	/// cancels a pending DisableHitZoneCo by name and switches the hit zone on.
	/// </summary>
	public void EnableHitZone(float _time = 0.1f) {
		if(bDie) {
			return;
		}
		if(bEnableHitZone) {
			return;
		}
		StopCoroutine("DisableHitZoneCo");

		//always true
		ctrHitZone.EnableHitZone(true);
	}

	/// <summary>
	/// Marks a disable as pending, waits _time seconds, turns the hit zone off and clears the mark.
	/// </summary>
	IEnumerator DisableHitZoneCo(float _time = 0.1f) {
		bEnableHitZone = true;
		yield return new WaitForSeconds(_time); 
		ctrHitZone.EnableHitZone(false);
		bEnableHitZone = false;
	}

	/// <summary>
	/// Copies y into z so that depth follows vertical position.
	/// </summary>
	void CalculateZPos () {
		tempPos = myTransform.position;
		tempPos.z = tempPos.y;
		myTransform.position = tempPos;
	}
	
	/// <summary>
	/// Each call resets the bar and tweens the gauge's X scale to health/totalHealth over 0.1 s. It
	/// also restarts the hide timer: after 2 + levelBrain seconds the bar shrinks to zero height
	/// and is hidden. At zero health the bar is hidden at once.
	/// </summary>
	void ShowHpBar () {
		if(health <= 0f) {
			objHpBar.transform.DOKill();
			objHpBar.SetActive(false);
		} else {
			objHpBar.transform.localScale = Vector3.one;
			objHpBar.SetActive(true);
			objHpBar.transform.DOKill();
			objGaugeBar.DOScaleX(health / totalHealth, 0.1f);
			objHpBar.transform.DOScaleY(0f, 0.1f).SetDelay((float)(2 + Singleton<World>.Instance.levelBrain)).OnComplete(() => {
				objHpBar.SetActive(false);
			});
		}
	}

	/// <summary>
	/// Kills outright. The headshot text shows totalHealth as the damage dealt.
	/// </summary>
	public void DamageHead_SpecialMode (Vector3 _pos, bool _bShowDmg = true) {

		if(bLoading) {
			return;
		}

		health = 0f;
		
		ctrHitZone.ShowHeadShotEffect();
		Die_HeadShot();

		ShowHpBar();

		if(_bShowDmg) {
			GameObject objEffect = PoolingSystem.Instance.InstantiateAPS("text_headshot", _pos, Quaternion.identity);
			objEffect.GetComponent<CtrTextDamageAni>().SetDamage(totalHealth);
		}
	}

	public void Damage_SpecialMode (int _weapontype, Vector3 _pos, bool _bShowDmg = true) {
		
		if(bLoading) {
			return;
		}

		ctrHitZone.ShowHitEffect();

		// Damage is a share of totalHealth set by weapon type. Types 0 and 2 take 0.334, so three
		// hits kill; type 1 takes 0.2, about five hits; type 3 takes half, two hits. Any other
		// type deals nothing but still plays the hit effect.
		float damage = 0;
		if(_weapontype == 0) {
			damage = totalHealth*0.334f;
		} else if(_weapontype == 1) {
			damage = totalHealth*0.2f;
		} else if(_weapontype == 2) {
			damage = totalHealth*0.334f;
		} else if(_weapontype == 3) {
			damage = totalHealth*0.5f;
		}
		
		health -= damage;
		
		if(_bShowDmg) {
			Vector3 pos = _pos;
			pos.y += 0.5f;
			GameObject objEffect = PoolingSystem.Instance.InstantiateAPS("text_dmg", pos);
			objEffect.GetComponent<CtrTextDamage>().SetDamage(damage);
		}

		if (health <= 0f) {
			health = 0f;

			Die ();
		} 

		ShowHpBar();
	}

	public void DamageShield_SpecialMode (int _weapontype, Vector3 _pos, bool _bShowDmg = true) {
		if(bLoading) {
			return;
		}

		ctrDefence.StartHitEffect();

		float damage = 0;
		if(_weapontype == 0) {
			damage = totalHealth*0.334f;
		} else if(_weapontype == 1) {
			damage = totalHealth*0.2f;
		} else if(_weapontype == 2) {
			damage = totalHealth*0.334f;
		} else if(_weapontype == 3) {
			damage = totalHealth*0.5f;
		}
		if(defenceData.defence_type == 0) {
			shieldHealth -= damage;
		} else if(defenceData.defence_type == 1) {
			shieldHealth -= 1f;
		}
		
		// The remaining share picks the shield's visual level. Example with 15 units lost one per
		// hit: after 5 hits, 10/15 = 0.667 gives level 1; after 10 hits, 5/15 = 0.333 gives level
		// 2; after 15 hits the shield is disabled.
		float level = ((float)shieldHealth) / ((float) totalShieldHealth);
		Debug.Log("_level " + level);
		if (level <= 0.67f && level > 0.34f) {
			ctrDefence.SetLevelShield(1);
		} else if (level <= 0.34f) {
			ctrDefence.SetLevelShield(2);
		}

		if (shieldHealth <= 0) {
			ctrDefence.DisableShield();
		} 
		
		if(_bShowDmg) {
			Vector3 pos = _pos;
			pos.y += 0.5f;
			GameObject objEffect = PoolingSystem.Instance.InstantiateAPS("text_dmg", pos);
			objEffect.GetComponent<CtrTextDamage>().SetDamage(damage);
		}
	}

	public void DamageKill () {
		if(bLoading) {
			return;
		}
		health = 0;
		ctrHitZone.ShowHitEffect();
		Die ();
	}

	/// <summary>
	/// A zero-damage hit leaves health alone but still shows the bar. A lethal hit plays the
	/// headshot effect and dies; any other hit plays the normal hit effect.
	/// </summary>
	public void DamageHead (float _damage) {
		
		if(bLoading) {
			return;
		}

		if(_damage != 0f) {
			health -= _damage;
			
			if (health <= 0f) {
				health = 0f;

				ctrHitZone.ShowHeadShotEffect();

				Die_HeadShot();
			} else {
				ctrHitZone.ShowHitEffect();
			}
		}

		ShowHpBar();
	}

	public void DamageBody (float _damage) {

		if(bLoading) {
			return;
		}

		ctrHitZone.ShowHitEffect();

		if(_damage != 0f) {
			health -= _damage;
			
			if (health <= 0f) {
				health = 0f;

				Die ();
			}
		}

		ShowHpBar();
	}

	/// <summary>
	/// Works like DamageBody but plays no hit effect.
	/// </summary>
	public void DamageSlow (float _damage) {

		if(bLoading) {
			return;
		}

		if(_damage != 0f) {
			health -= _damage;
			
			if (health <= 0f) {
				health = 0f;

				Die ();
			} 
		}

		ShowHpBar();
	}
	
	/// <summary>
	/// Shield hit in normal mode. Defence type 0 loses the damage amount and type 1 loses one unit;
	/// the stage thresholds and disabling match DamageShield_SpecialMode.
	/// </summary>
	public void DamageShield (float _damage) {
		
		if(bLoading) {
			return;
		}

		ctrDefence.StartHitEffect();

		if(defenceData.defence_type == 0) {
			shieldHealth -= _damage;
		} else if(defenceData.defence_type == 1) {
			shieldHealth -= 1f;
		}
		
		float level = ((float)shieldHealth) / ((float) totalShieldHealth);
		Debug.Log("_level " + level);
		if (level <= 0.67f && level > 0.34f) {
			ctrDefence.SetLevelShield(1);
		} else if (level <= 0.34f) {
			ctrDefence.SetLevelShield(2);
		}

		if (shieldHealth <= 0) {
			ctrDefence.DisableShield();
		} 
	}

	/// <summary>
	/// Same as Die but fires the HeadShot trigger. StopAllCoroutines ends the AI loop before
	/// ProcessDie starts.
	/// </summary>
	public void Die_HeadShot () {
		bDie = true;

		ctrHitZone.EnableHitZone(false);

		if (id >= 3001 && id <= 3009) 
		{
			animatorEnermy.SetBool("Dying", true);
		}
		ctrAttack.FinishData();
		animatorEnermy.SetTrigger("HeadShot");
		StopAllCoroutines();
		StartCoroutine(ProcessDie());
	}

	public void Die () {
		bDie = true;

		ctrHitZone.EnableHitZone(false);

		if (id >= 3001 && id <= 3009) 
		{
			animatorEnermy.SetBool("Dying", true);
		}
		ctrAttack.FinishData();
		animatorEnermy.SetTrigger("Die");
		StopAllCoroutines();
		StartCoroutine(ProcessDie());
	}

	/// <summary>
	/// Sets up the first form of a two-form enemy: shows objType01, clears FlyMode and gives
	/// ctrAttack the first attack whose attackType is 0. If there is no such attack, ctrAttack is
	/// left unchanged.
	/// </summary>
	public void Init_ChangeMode() {
		animatorEnermy.SetBool("FlyMode", false);
		changeData.objType01.SetActive(true);
		changeData.objType02.SetActive(false);

		//attack data for change mode
		bool bDone = false;
		for(int i=0; i<listAttackData.Count; i++) {
			EnermyAttackDataBase ad = listAttackData[i];
			if(ad.attackType == 0) {
				bDone = true;
				ctrAttack.SetDamage(ad);
				break;
			}
		}
	}

	/// <summary>
	/// Called from ProcessDie when the first form dies. It clears the death flags and bLoading,
	/// swaps to objType02 with FlyMode and refills health. After a second with the hit zone off, it
	/// restarts the AI loop.
	/// </summary>
	public void Die_ChangeMode () {

		bLoading = false;
		
		bMove = false;
		bAttack = false;
		bDie = false;
		bEnableHitZone = false;
		
		ctrHitZone.EnableHitZone(false);

		animatorEnermy.SetBool("FlyMode", true);
		changeData.objType01.SetActive(false);
		changeData.objType02.SetActive(true);

		//Init Health
		health = totalHealth;

		StopAllCoroutines();
		StartCoroutine(ChangeModeStartCo());
	}

	IEnumerator ChangeModeStartCo() {
		yield return new WaitForSeconds(1f);
		ctrHitZone.EnableHitZone(true);
		StartCoroutine(MonsterAI_Type01());
	}

	/// <summary>
	/// Returns the object to the pool at once, with no kill report or item drop, unlike the plain
	/// death branch of ProcessDie.
	/// </summary>
	public void Die_SelfBomb () {

		bLoading = true;

		bMove = false;
		bAttack = false;
		bDie = true;
		
		ctrHitZone.EnableHitZone(false);

		agent.Stop();

		myGameObject.DestroyAPS();
	}

	IEnumerator ProcessDie () {

		bLoading = true;

		bMove = false;
		bAttack = false;
		bDie = true;

		ctrHitZone.EnableHitZone(false);

		agent.Stop();

		// A two-form enemy still showing its first form switches form instead of dying. An enemy
		// of another type with deathType 1 passes to ctrAttack.DeathSelfBomb.
		if (data.enermyType == 1 && changeData.objType01.activeSelf) 
		{
			Die_ChangeMode();
			yield return null;
		} 
		//self bomb
		else if (data.enermyType != 1 && data.deathType == 1) 
		{
			ctrAttack.DeathSelfBomb();
			yield return null;
		}
		else 
		{
			// Plain death: reports the kill and moves any dropped box to the body. It then waits
			// 1.5 s before returning the object to the pool.
			if(MgrEnermy.Instance != null) {
				MgrEnermy.Instance.KillEnermy(this);
			}

			if(bDropItem) {
				if(objItemBox != null) {
					objItemBox.transform.position = myTransform.position;
				}
				objItemBox = null;
			}

			yield return new WaitForSeconds(1.5f);
			myGameObject.DestroyAPS();
		}
	}

	/// <summary>
	/// Facing right means the skin is rotated 180 degrees about Y; a zero-length tween applies the
	/// turn at once.
	/// </summary>
	public void SetDirection (bool _bRight) {

		bRight = _bRight;

		if (bRight) {
			transformSkin.DOLocalRotate(new Vector3(0, 180f, 0), 0f);
		} else {
			transformSkin.DOLocalRotate(Vector3.zero, 0f);
		}
	}

	/// <summary>
	/// Caches the distance and unit direction to the player and turns the skin toward it, tweening
	/// only when the facing actually changes.
	/// </summary>
	private void CalculateRotateAndDistance() {
		targetDirection = targetTransform.position - myTransform.position;
		fDistance = targetDirection.magnitude;
		targetDirection = targetDirection.normalized;
		
		if(targetDirection.x < 0f) {
			if(transformSkin.localEulerAngles.y != 0f) {
				transformSkin.DOLocalRotate(Vector3.zero, 0f);
				bRight = false;
			}
		} else {
			if(transformSkin.localEulerAngles.y == 0f) {
				transformSkin.DOLocalRotate(new Vector3(0, 180f, 0), 0f);
				bRight = true;
			}
		}
	}

	/// <summary>
	/// Runs every 0.5 s plus a frame. While moving, if the player is within 6 units it fires the
	/// first attack whose [attackRangeMin, attackRange) holds the distance; otherwise it keeps
	/// chasing. For example, at distance 3 with bands [0,2) and [2,5), the second attack fires.
	/// When not moving, attacking or dead, it resumes the chase once the player is farther than 1
	/// unit.
	/// </summary>
	IEnumerator MonsterAI_Type01 () {
		while (true) {

			yield return new WaitForSeconds(0.5f);

			if (bMove) {

				CalculateRotateAndDistance();

				bAttackAi = false;
				if (fDistance <= 6f) {
					for(int i=0; i<listAttackData.Count; i++) {
						EnermyAttackDataBase ad = listAttackData[i];
						if(fDistance >= ad.attackRangeMin && fDistance < ad.attackRange) {
							bAttackAi = true;
							ctrAttack.AttackFromData(ad);
							break;
						}
					}
				} 

				if(!bAttackAi) {
					//Move
					if (!bMove) {
						bMove = true;
						animatorEnermy.SetBool("Move", true);
					}
					agent.SetDestination(targetTransform.position);
				}
			} else if(!bAttack && !bDie) {
				
				CalculateRotateAndDistance();

				if(fDistance > 1f) {
					if (!bMove) {
						bMove = true;
						animatorEnermy.SetBool("Move", true);
					}
					agent.SetDestination(targetTransform.position);
				}
			}

			yield return null;
		}
	}

	/// <summary>
	/// Inside the light area the skin draws at sorting order 2, outside at 0. The order changes
	/// only when the inside state changes.
	/// </summary>
	public void CheckLightArea(bool _bInside) {
		if(bInsideArea != _bInside) {
			bInsideArea = _bInside;

			if(bInsideArea) {
				rendererSkin.sortingOrder = 2;
			} else {
				rendererSkin.sortingOrder = 0;
			}
		}
		Debug.Log("bInsideArea " + bInsideArea + " " + rendererSkin.sortingOrder);
	}

	/// <summary>
	/// Ignored when bSkipVisable is set. Otherwise it toggles the renderer and the Spine animator
	/// together, and only when visibility changes.
	/// </summary>
	public void SetVisable(bool _bVisable) {
		if(bSkipVisable) {
			return;
		}
		if(rendererSkin.enabled != _bVisable) {
			rendererSkin.enabled = _bVisable;
			spineData.enabled = _bVisable;
		}
	}

	/// <summary>
	/// Compares positions with z set to zero. A squared distance under 40, about 6.32 units, counts
	/// as visible.
	/// </summary>
	private void CheckVisable() {
		if(!bSkipVisable) {
			Vector3 posPlayer = CtrPlayer.Instance.myTransform.position;
			posPlayer.z = 0f;
			Vector3 posMe = myTransform.position;
			posMe.z = 0f;
			if((posPlayer - posMe).sqrMagnitude < 40f) {
				SetVisable(true);
			} else {
				SetVisable(false);
			}
		}
	}
}
