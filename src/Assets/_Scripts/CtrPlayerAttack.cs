/*
 * Drives the player's shooting. InitData or InitData_Arcade must run first: they cache the
 * singletons and work out damage, magazine size, penetration, delays and spread from player data
 * and from skill entries that MgrSkill.skillDatas keys by string id. Fire starts the ProcessFire
 * coroutine. Each shot rolls its skill effects in CheckSkillEffect, spends ammo in
 * CheckBulletCount and casts rays through one of three raycast routines in CheckBulletHit, then
 * waits out the cool-down or an automatic reload. Fire refuses to start while the shared bFire
 * flag is held by ProcessFire, ProcessReload or ProcessKnife, and arcade mode skips World items
 * and timer-based skills and scores head shots.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CtrPlayerAttack : MonoBehaviour {

	/// <summary>
	/// Muzzle transform; its world position is the ray origin (copied into pos each shot) and the
	/// start point of every bullet trail and bomb.
	/// </summary>
	public Transform posFire = null;
	/// <summary>
	/// Laser sight, activated by SetScope only with the scope item outside arcade mode; reloads
	/// hide it and show it again afterwards.
	/// </summary>
	public GameObject objLaserPoint = null;

	/// <summary>
	/// Only colliders on these layers are reported by the raycasts; the hit code then treats layer
	/// 8 as head, 9 as body and 11 as shield.
	/// </summary>
	public LayerMask layerMask;

	/// <summary>
	/// Shared materials whose main texture switches between index 0 (idle) and index 1 (muzzle
	/// flash) of the matching array, so both arrays need at least two entries.
	/// </summary>
	public Material matUp;
	public Material matDown;
	public Texture[] textureUp;
	public Texture[] textureDown;	

	private CtrPlayer ctrPlayer;
	private ViewPlayer viewPlayer;
	private ViewPlayer_Arcade viewPlayerArcade;

	private Animator animatorPlayer;

	public GameObject[] objShotEffects;
	/// <summary>
	/// Picked from objShotEffects by weapon type index; switched on for each shot and off again by
	/// ProcessFire.
	/// </summary>
	[System.NonSerialized] public GameObject objShotEffect;

	PoolingSystem poolingSystem;

	// 장전 게이지
	private GameObject objBarReloading = null;
	private GameObject objTextReloading = null;
	private Transform transformFillBar;
	private Vector2 pos = new Vector2 ();
	private Vector2 dir = new Vector2 ();
	/// <summary>
	/// Magazine capacity after item and skill bonuses; countMagazine holds the rounds left and
	/// every reload or refill sets it back to this value.
	/// </summary>
	private int totalCountMagazine = 0;
	private int countMagazine = 0;
	/// <summary>
	/// Base damage per ray hit; each hit multiplies it by fAddDmgRate, by the head rate on head
	/// hits, and by the distance factor for weapon type 1.
	/// </summary>
	[System.NonSerialized] public float fDamage = 10.0f;
	/// <summary>
	/// Head multiplier from player data and skill 1201, computed once in SetAddDamageHeadShot; on
	/// each head hit fAddDmgRate_Head restarts from it before the per-hit bonuses stack on top.
	/// </summary>
	[System.NonSerialized] public float fOriginDmgRate_Head = 1.0f;
	[System.NonSerialized] public float fAddDmgRate_Head = 1.0f;
	public int bulletPerShot;
	/// <summary>
	/// Per-shot damage multiplier, rebuilt by CheckSkillEffect at the start of each normal-bullet
	/// shot and left untouched in special bullet mode.
	/// </summary>
	[System.NonSerialized] public float fAddDmgRate = 1.0f;

	/// <summary>
	/// Penetration chances use a scale of 1000 to match the Random.Range(0, 1000) rolls;
	/// originPentrationRate keeps the computed base so per-shot skills can overwrite pentrationRate
	/// and derive it again.
	/// </summary>
	private int originPentrationRate = 0;
	private int pentrationRate = 0;
	/// <summary>
	/// Used in place of pentrationRate for special bullets; SetPenetrationRate overwrites it by
	/// weapon type.
	/// </summary>
	private int pentrationRate_SpecialBullet = 700;

	private float fReloadTime = 1.0f;
	private float fAttackRange = 1.0f;
	private float fAttackDelay = 1.0f;
	/// <summary>
	/// Length of one shot's animation and muzzle flash; ProcessFire subtracts it from the delay and
	/// reload waits, so the whole cycle lasts those values and not the wait plus the animation.
	/// </summary>
	private float fAttactAnimTime = 0.15f;

	/// <summary>
	/// Current spread: each ray's y component is drawn uniformly from -fMoa to fMoa with x fixed at
	/// plus or minus one, so 0.03 tilts a ray by at most about 1.7 degrees.
	/// </summary>
	private float fMoa = 0.00f;
	private float fMoa_Click = 0.00f;
	private float fMoa_Press = 0.03f;

	/// <summary>
	/// Busy flag: Fire returns while it is set, and ProcessFire, ProcessReload and ProcessKnife
	/// raise it and clear it when they finish.
	/// </summary>
	private bool bFire = false;

	/// <summary>
	/// Set for a head hit by skill 1203 in SetAddDmgRate_Head; when true the hit goes to
	/// DamageSpecialBullet instead of Damage.
	/// </summary>
	private bool bDeathShot = false;

	/// <summary>
	/// Marks a burst started by skill 2202, so ProcessFire switches bBurstShot off again when the
	/// burst ends.
	/// </summary>
	private bool bBurstShotBySkill = false;
	/// <summary>
	/// When skill 1601 sets it for a shot, CheckBulletCount spends neither a magazine round nor a
	/// special bullet.
	/// </summary>
	private bool bSkipWasteBulletBySkill = false;

	[System.NonSerialized] public bool bBurstShot = false;
	[System.NonSerialized] public int numBurstShot = 3;
	[System.NonSerialized] public float fAttackDelay_Burst = 0.05f;

	private bool bArcadeMode = false;
	private bool bStartCombo = false;

	[System.NonSerialized] public int scoreArcade = 0;
	private int countCombo = 0;

	/// <summary>
	/// Per-shot results, cleared at the start of ProcessFire and read by CheckComboHit after the
	/// rays. Any head hit plays the sound, a special-bullet head hit keeps the arcade combo, and
	/// the count picks the multi-kill text.
	/// </summary>
	private bool _bHeadHit = false;
	private bool _bHeadHitArcade = false;
	private int _countHeadShot = 0;

	private string strAttackSound;

	private AudioSource audioSourceEmptyBullet;
	private AudioSource audioSourceReload;

	private SpriteRenderer spriteBarBg;
	private SpriteRenderer spriteFillBar;

	/// <summary>
	/// Collider hit last. Blood only spawns when a ray hits a different collider from the previous
	/// ray, so several pellets landing in the same zone spawn one splash; CheckBulletHit clears it
	/// at the start of each shot.
	/// </summary>
	private GameObject objHit;
	private MgrEnermy mgrEnermy;
	private MgrSkill mgrSkill;

	/// <summary>
	/// Handles kept so that starting a new firing or reload coroutine can stop the previous one
	/// first.
	/// </summary>
	IEnumerator coroutineFire;
	IEnumerator coroutineReload;

	PlayerInfo playerInfo;
	PlayerData playerData;

	/// <summary>
	/// Raised for two seconds after each bomb by ProcessBomb.
	/// </summary>
	private bool bDelayBomb;

	/// <summary>
	/// Finds components and children by index, so the hierarchy must keep this order. Child 0 is
	/// the reload bar, with the fill sprite as its child 0 and the text as its child 1. Child 2
	/// holds the empty-magazine and reload audio sources as its children 0 and 1. The bar and the
	/// text start hidden.
	/// </summary>
	void Awake () {

		ctrPlayer = GetComponent<CtrPlayer> ();
		viewPlayer = GetComponent<ViewPlayer> ();

		objBarReloading = transform.GetChild (0).gameObject;
		transformFillBar = objBarReloading.transform.GetChild (0);
		objTextReloading = objBarReloading.transform.GetChild (1).gameObject;
		spriteBarBg = objBarReloading.GetComponent<SpriteRenderer> ();
		spriteFillBar = transformFillBar.GetComponent<SpriteRenderer> ();

		objBarReloading.SetActive (false);
		objTextReloading.SetActive (false);

		audioSourceEmptyBullet = transform.GetChild(2).GetChild(0).GetComponent<AudioSource>();
		audioSourceReload = transform.GetChild(2).GetChild(1).GetComponent<AudioSource>();
	}

	public void InitData_Arcade()
	{
		// Set before the setters, because each of them checks bArcadeMode to skip World items and
		// timer-based skills. Unlike InitData, this path skips the head shot rate, the scope and
		// the texture reset.
		bArcadeMode = true;

		animatorPlayer = ctrPlayer.animatorPlayer_Upper;

		poolingSystem = PoolingSystem.Instance;

		mgrEnermy = MgrEnermy.Instance;
		mgrSkill = MgrSkill.Instance;

		playerInfo = World.Instance.currentPlayerInfo;

		viewPlayerArcade = GetComponent<ViewPlayer_Arcade>();
		playerData = ctrPlayer.data;

		///무기의 이펙트와 사운드 정보를 셋팅해줌
		SetWeaponEffect();

		SetAttackDamage ();

		SetBulletAndMagazine();

		SetPenetrationRate ();

		SetReloadTime ();

		SetAttackDelay ();

		SetMoa ();

		fAttackRange = playerData.attackRange;
	}

	/// <summary>
	/// Forwards the kill count to the arcade view; outside arcade mode it does nothing.
	/// </summary>
	public void SetKillCount(int _kill)
	{
		if(bArcadeMode)
		{
			viewPlayerArcade.UpdateKill(_kill);
		}
	}

	public void InitData () {

		// The setters read playerInfo, playerData and mgrSkill, so those are assigned before any
		// setter runs.
		bArcadeMode = false;

		animatorPlayer = ctrPlayer.animatorPlayer_Upper;

		poolingSystem = PoolingSystem.Instance;

		mgrEnermy = MgrEnermy.Instance;
		mgrSkill = MgrSkill.Instance;

		playerInfo = World.Instance.currentPlayerInfo;

		playerData = ctrPlayer.data;
		///무기의 이펙트와 사운드 정보를 셋팅해줌
		SetWeaponEffect();
		SetAttackDamage ();
		SetAddDamageHeadShot();
		SetBulletAndMagazine();
		SetPenetrationRate ();
		SetReloadTime ();
		SetAttackDelay ();
		SetMoa ();
		// Assigned before SetScope, because the laser pointer is sized from the attack range.
		fAttackRange = playerData.attackRange;
		SetScope ();		

		// Puts both materials back on the idle texture, so play starts without the muzzle flash
		// texture.
		matUp.mainTexture = textureUp[0];
		matDown.mainTexture = textureDown[0];
	}

	///무기의 이펙트와 사운드 정보를 셋팅해줌
	private void SetWeaponEffect()
	{
		// Maps weapon types 0 to 3 to a pooled sound key; any other value keeps the previous key.
		if (playerInfo.playerWeaponType == 0) {//AK-47
			strAttackSound = "S_Gun 01";
		}
		else if (playerInfo.playerWeaponType == 1) {//M24
			strAttackSound = "S_Gun 02";
		}
		else if (playerInfo.playerWeaponType == 2) {//UZI
			strAttackSound = "S_Gun 03";
		}
		else if (playerInfo.playerWeaponType == 3) {//K1
			strAttackSound = "S_Gun 04";
		}

		// Indexes objShotEffects directly by weapon type, so the array needs an entry for every
		// type in use.
		objShotEffect = objShotEffects[playerInfo.playerWeaponType];
	}


	///호출되는 곳이 많아서 프로퍼티적으로 묶음
	public void SetAttackDamage(){

		float f_damageOrigin = playerInfo.GetPlayerDamage();
		// Outside arcade mode the best weapon item multiplies damage by 2 plus its level, and
		// skill 1101 by 1 plus its value: level 1 with a value of 0.2 gives 3 x 1.2 = 3.6 times
		// the base damage.
		float f_damageBySkill = 1.0f;

		if(!bArcadeMode)
		{
			///베스트 무기 아이템일때의 증가량을 반영
			if(World.Instance.bBestWeapon) {

				f_damageBySkill *= (2 + World.Instance.levelBestWeapon);
			}

			if(mgrSkill.skillDatas.ContainsKey("1101"))
			{
				f_damageBySkill *= (1.0f + mgrSkill.skillDatas["1101"].value_01);
			}
		}

		fDamage = f_damageOrigin * f_damageBySkill;
	}

	public void SetAddDamageHeadShot(){

		// Outside arcade mode skill 1201 raises the head multiplier by its value: a base of 2 with
		// 0.5 stores 3.
		float f_damageOrigin = playerData.addDmg_headshot;
		float f_damageBySkill = 1.0f;

		if(!bArcadeMode) {

			if(mgrSkill.skillDatas.ContainsKey("1201")) {
				f_damageBySkill *= (1.0f + mgrSkill.skillDatas["1201"].value_01);
			}
		}

		fOriginDmgRate_Head = f_damageOrigin * f_damageBySkill;
	}

	///호출되는 곳이 많아서 프로퍼티적으로 묶음
	public void SetBulletAndMagazine(){

		///탄창 크기 불러오기
		float f_additional = 1.0f;

		if (ctrPlayer.bBattleItem_Magazine && !bArcadeMode)
		{
			// The magazine item (outside arcade mode) gives 1.5 times plus 0.05 for each level
			// above 1, so a base of 30 at level 3 gives 30 x 1.6 = 48. The int cast drops
			// fractions, so 25 x 1.55 = 38.75 becomes 38; skill 1701 then adds a flat count.
			f_additional = 1.5f + (0.05f * (World.Instance.levelMagazine-1));
		}

		totalCountMagazine = (int)(playerData.originCountMagazine * f_additional);

		if(mgrSkill.skillDatas.ContainsKey("1701"))
		{
			//스킬 적용 - 탄창
			totalCountMagazine += (int)(mgrSkill.skillDatas["1701"].value_01);
		}

		// Calling this setter also refills the magazine, so a recalculation mid-game acts as an
		// instant reload.
		countMagazine = totalCountMagazine;
		///스킬 적용
		bulletPerShot = playerData.bulletPerShot;

		// Skill 2101 adds rays per shot; any total above 1 sends CheckBulletHit into its multi-ray
		// loop, where each ray gets its own random spread.
		if(mgrSkill.skillDatas.ContainsKey("2101"))
		{
			///총알 추가 샷건
			bulletPerShot += (int)mgrSkill.skillDatas["2101"].value_01;
		}

		// The magazine display updates in arcade mode as well; only the World bullet count is left
		// out there.
		viewPlayer.UpdateMagazine(countMagazine, totalCountMagazine);

		if(!bArcadeMode) {
			viewPlayer.UpdateBullet(World.Instance.countBullet);
		}
	}

	public void SetPenetrationRate(){

		float f_additional = 1.0f;

		if (ctrPlayer.bBattleItem_Grip && !bArcadeMode) {
			
			// The grip item adds 0.02 per level plus one, and skill 1401 then multiplies. A rate
			// of 300 at level 1 with a value of 0.5 gives 300 x 1.04 x 1.5 = 468, about a 47%
			// chance to carry on to each further target.
			f_additional += ((World.Instance.levelGrip+1) * 0.02f);
		}

		if(mgrSkill.skillDatas.ContainsKey("1401"))
		{
			//관통확률 증가
			f_additional *= (1.0f + mgrSkill.skillDatas["1401"].value_01);
		}

		// A base rate of 0 stays 0 whatever the multipliers are, which keeps the weapon on the
		// single-target ray and skips the per-shot penetration skills.
		pentrationRate = (int)(playerData.penetrationRate * f_additional);

		///관통확률 변수들
		originPentrationRate = pentrationRate;

		// Special bullet pierce chances by weapon type, on the same 1000 scale; type 1 gets 0 in
		// arcade mode, so its special bullets stop at the first target.
		if(playerInfo.playerWeaponType == 0) {//AK-47
			pentrationRate_SpecialBullet = 800;
		}
		else if (playerInfo.playerWeaponType == 1) {//M24

			if(bArcadeMode) {
				pentrationRate_SpecialBullet = 0;
			}

			else {
				pentrationRate_SpecialBullet = 100;
			}
		}
		else if (playerInfo.playerWeaponType == 2) {//UZI
			pentrationRate_SpecialBullet = 800;
		}
		else if (playerInfo.playerWeaponType == 3) {//K1
			pentrationRate_SpecialBullet = 900;
		}
	}

	public void SetAttackDelay(){

		///스킬 적용
		float n_divide = 1.0f;

		if(mgrSkill.skillDatas.ContainsKey("1301")) {
			// Skill 1301 divides the delay by 1 plus its value: 0.5 s with a value of 0.25 gives
			// 0.5 / 1.25 = 0.4 s.
			n_divide = 1.0f / (1.0f + mgrSkill.skillDatas["1301"].value_01);
		}

		fAttackDelay = playerData.originAttackDelay * n_divide;

		// Animation time per weapon type; it also sets how long the muzzle flash lasts and is
		// subtracted from the delay and reload waits.
		if(playerInfo.playerWeaponType == 0)        //AK-47
		{
			fAttactAnimTime = 0.15f;
		}
		else if(playerInfo.playerWeaponType == 1)   //M24
		{
			fAttactAnimTime = 0.25f;
		}
		else if(playerInfo.playerWeaponType == 2)   //UZI
		{
			fAttactAnimTime = 0.07f;
		}
		else if(playerInfo.playerWeaponType == 3)   //K1
		{
			fAttactAnimTime = 0.25f;
		}
	}

	public void SetReloadTime(){

		float f_multiply = 1.0f;
		///스킬 적용
		if(mgrSkill.skillDatas.ContainsKey("1501")) {

			//재장전 속도 상승_1500번대
			f_multiply = 1.0f - mgrSkill.skillDatas["1501"].value_01;
		}

		// Skill 1501 shortens the reload linearly: a value of 0.3 leaves 70% of the base time, so
		// 2 s becomes 1.4 s.
		fReloadTime = playerData.originReloadTime * f_multiply;
	}

	public void SetMoa(){

		float f_multiply = 1.0f;

		// The spread cut from skill 2001 applies to weapon type 1 only, and it scales the click
		// spread and the hold spread by the same factor.
		if(playerInfo.playerWeaponType == 1 && mgrSkill.skillDatas.ContainsKey("2001")) {

			f_multiply = 1.0f - mgrSkill.skillDatas["2001"].value_01;
		}

		fMoa_Click = playerData.moa * f_multiply;
		fMoa_Press = playerData.moa_Press * f_multiply;

	}

	public void SetScope(){

		///스코프 아이템을 장착했는지 체크하여 레이저 포인트를 씌움
		if (ctrPlayer.bBattleItem_Scope && !bArcadeMode) {

			// Shows the laser's parent, sets the laser's x scale to the attack range and its local
			// x position to half the range; a range of 8 gives scale 8 at position 4.
			objLaserPoint.transform.parent.gameObject.SetActive (true);

			Vector3 vecScale = objLaserPoint.transform.localScale;
			vecScale.x = fAttackRange;
			objLaserPoint.transform.localScale = vecScale;

			Vector3 vecPos = objLaserPoint.transform.localPosition;
			vecPos.x = fAttackRange * 0.5f;
			objLaserPoint.transform.localPosition = vecPos;
		}
	}

	public void Fire () {

		// The empty check runs first, so the empty click plays even during another shot or after
		// death; the click only restarts once the previous one has finished.
		if (countMagazine <= 0) {

			//총알 소리를 내줌
			if(audioSourceEmptyBullet.isPlaying == false)
				audioSourceEmptyBullet.Play();

			return;
		}

		if (bFire) {
			return;
		}

		if (ctrPlayer.bDie) {
			return;
		}

		bFire = true;

		// For weapon types other than 3, a non-held burst skips this sound because ProcessFire
		// plays one for every round; type 3 always plays it here.
		if(playerInfo.playerWeaponType != 3) {

			if (bBurstShot && !ctrPlayer.bPressFire) {
			}

			else {

						if(!World.Instance.isSOUNDmute) {

							GameObject _keySound = PoolingSystem.Instance.InstantiateAPS (strAttackSound);
							_keySound.GetComponent<CtrSound> ().StartSound ();
						}
			}
		}
		else {

						if(!World.Instance.isSOUNDmute) {
							
							GameObject _keySound = PoolingSystem.Instance.InstantiateAPS (strAttackSound);
							_keySound.GetComponent<CtrSound> ().StartSound ();
						}
		}

		// Stopping the old handle before starting a new one keeps at most one firing coroutine
		// alive.
		if(coroutineFire != null) {
			StopCoroutine(coroutineFire);
		}

		coroutineFire = ProcessFire ();
		StartCoroutine(coroutineFire);


	}

	public void ClickBomb()
	{
		// Throws a bomb only while the World counter is positive; using the last one clears the
		// bomb item flag and asks CtrGame to rebuild its UI.
		if (World.Instance.countBomb > 0) {

			///애님효과 없이 즉시 폭탄생성
			StartBomb();

			World.Instance.countBomb--;

			if (World.Instance.countBomb == 0) {

				ctrPlayer.bBattleItem_Bomb = false;
				CtrGame.Instance.ShowUI ();
			}
		}
	}

	private void ApplyFlashMuzzle () {

		// Switches to the flash textures and schedules the switch back after fAttactAnimTime; in a
		// burst, every round starts its own restore coroutine.
		matUp.mainTexture = textureUp [1];
		matDown.mainTexture = textureDown [1];

		StartCoroutine (ProcessFlashMuzzle ());
	}

	IEnumerator ProcessFlashMuzzle () {

		yield return new WaitForSeconds (fAttactAnimTime);

		matUp.mainTexture = textureUp [0];
		matDown.mainTexture = textureDown [0];
	}

	IEnumerator ProcessFire () {

		// Head-hit results are cleared for each shot, so CheckComboHit only sees the rays of this
		// shot, including every round of a burst.
		_bHeadHit = false;
		_bHeadHitArcade = false;
		_countHeadShot = 0;

		///스킬 적용
		if(!ctrPlayer.bPressFire) {

			// Skill 2202 can turn a click (not a held trigger) into a burst. value_01 is the
			// chance, value_02 the round spacing and value_03 the round count.
			if(mgrSkill.skillDatas.ContainsKey("2202"))
			{
				if(Random.value < mgrSkill.skillDatas["2202"].value_01)
				{
					bBurstShotBySkill = true;
					bBurstShot = true;

					fAttackDelay_Burst = mgrSkill.skillDatas["2202"].value_02;
					numBurstShot = (int)mgrSkill.skillDatas["2202"].value_03;
				}
			}
		}

		// In a burst, CheckSkillEffect runs once, so every round shares the same spread and damage
		// rolls, while ammo, flash and rays are handled per round.
		if (bBurstShot && !ctrPlayer.bPressFire) {

			CheckSkillEffect ();

			for (int i = 0; i < numBurstShot; i++) {

				GameObject _keySound = PoolingSystem.Instance.InstantiateAPS (strAttackSound);
				_keySound.GetComponent<CtrSound> ().StartSound ();

				CheckBulletCount ();

				ApplyFlashMuzzle ();
				objShotEffect.SetActive (true);

				animatorPlayer.SetBool ("Attack", true);

				// Rays are cast 0.1 s after the flash and animation start, and then the rest of
				// the round spacing is waited. A spacing of 0.05 leaves a negative remainder that
				// is skipped, so rounds come 0.1 s apart.
				yield return new WaitForSeconds (0.1f);

				CheckBulletHit ();

				float _time = fAttackDelay_Burst - 0.1f;

				if (_time > 0) {
					yield return new WaitForSeconds (_time);
				}

				animatorPlayer.SetBool ("Attack", false);
				objShotEffect.SetActive (false);
			}
		}

		else {

			CheckSkillEffect ();

			CheckBulletCount ();

			ApplyFlashMuzzle ();
			objShotEffect.SetActive (true);

			animatorPlayer.SetBool ("Attack", true);

			yield return new WaitForSeconds (0.1f);

			CheckBulletHit ();

			// The single shot waits 0.1 s plus the rest of the animation time before ending the
			// attack animation, for example 0.1 + 0.05 when the animation time is 0.15.
			float _time = fAttactAnimTime - 0.1f;

			if (_time > 0) {
				yield return new WaitForSeconds (_time);
			}

			animatorPlayer.SetBool ("Attack", false);
		}

		// Combo handling runs once per shot, after all rays of a burst or a multi-ray shot.
		CheckComboHit ();

		///남은 탄이 없는 경우 - 재장전 타이밍
		if (countMagazine <= 0) {

			// Automatic reload after the last round is fired. Skill 1503 can skip it and refill at
			// once, resetting the bar without ever showing it.
			bool _bSkipReload = false;

			///스킬 적용
			if(mgrSkill.skillDatas.ContainsKey("1503"))
			{
				if(Random.value < mgrSkill.skillDatas["1503"].value_01)
				{
					_bSkipReload = true;
				}
			}

			if(_bSkipReload)
			{
				audioSourceReload.Play();

				countMagazine = totalCountMagazine;
				viewPlayer.UpdateMagazine(countMagazine, totalCountMagazine);

				transformFillBar.DOKill();
				transformFillBar.localScale = new Vector3 (0.00f, 1.00f, 1.00f);

				objBarReloading.SetActive (false);
			}
			else
			{
				///스킬 적용
				float f_multiTime = 1.0f;

				if(mgrSkill.skillDatas.ContainsKey("1502"))
				{
					if(Random.value < mgrSkill.skillDatas["1502"].value_01)
					{
						f_multiTime *= (1.0f - mgrSkill.skillDatas["1502"].value_02);
					}
				}

				if(mgrSkill.skillDatas.ContainsKey("1505"))
				{
					if(mgrEnermy.GetCurrentEnermyCount() >= (int)mgrSkill.skillDatas["1505"].value_01)
					{
						f_multiTime *= (1.0f - mgrSkill.skillDatas["1505"].value_02);
					}
				}

				if(!bArcadeMode)
				{
					///스킬 적용
					if(mgrSkill.skillDatas.ContainsKey("1506"))
					{
						if(mgrSkill.skillDatas["1506"].bApply)
						{
							f_multiTime *= (1.0f - mgrSkill.skillDatas["1506"].value_02);
						}
					}

					///스킬 적용
					if(mgrSkill.skillDatas.ContainsKey("1507"))
					{
						if(mgrSkill.skillDatas["1507"].bApply)
						{
							f_multiTime *= (1.0f - mgrSkill.skillDatas["1507"].value_02);
						}
						else
						{
							if(CtrGame.Instance.timer.timeLeft < mgrSkill.skillDatas["1507"].value_01)
							{
								mgrSkill.skillDatas["1507"].bApply = true;
								f_multiTime *= (1.0f - mgrSkill.skillDatas["1507"].value_02);
							}
						}
					}
				}

				// The shot animation time is subtracted because it has already passed in this
				// coroutine. A 2 s reload with a 0.25 s animation waits 1.75 s, so the reload ends
				// 2 s after the trigger pull; negative results are clamped to zero.
				float _time = (fReloadTime * f_multiTime) - fAttactAnimTime;

				if (_time < 0) {
					_time = 0.00f;
				}

				// bReload on CtrPlayer stays raised until the refill below; ReloadMagazine will
				// not start while it is set.
				ctrPlayer.bReload = true;

				if (ctrPlayer.bBattleItem_Scope) {
					objLaserPoint.SetActive (false);
				}

				animatorPlayer.SetBool ("Reload", true);

				//재장전 소리 내줌
				audioSourceReload.Play();

				objBarReloading.SetActive (true);
				spriteBarBg.color = Constants.COLOR_RELOADBAR_BG;
				spriteFillBar.color = Constants.COLOR_RELOADBAR;
				objTextReloading.SetActive (true);

				// Killing any running bar tween before restarting from zero scale stops an earlier
				// fill from overriding this one; the new fill reaches full scale in exactly the
				// wait.
				transformFillBar.DOKill();

				transformFillBar.localScale = new Vector3 (0.00f, 1.00f, 1.00f);
				transformFillBar.DOScaleX (1.0f, _time);

				yield return new WaitForSeconds (_time);

				objBarReloading.SetActive (false);
				objTextReloading.SetActive (false);

				spriteBarBg.color = Constants.COLOR_BAR_BG;
				spriteFillBar.color = Color.white;

				animatorPlayer.SetBool ("Reload", false);

				ctrPlayer.bReload = false;
				// The magazine is refilled only after the wait, so Fire still sees it as empty and
				// plays the click during the reload.
				countMagazine = totalCountMagazine;
				viewPlayer.UpdateMagazine (countMagazine, totalCountMagazine);

				if (ctrPlayer.bBattleItem_Scope) {
					objLaserPoint.SetActive (true);
				}
			}
		}

		///탄창에 남은 탄이 있는 경우 - 대기시간 타이밍
		else {
			///스킬 적용
			float f_multiSpeed = 1.0f;

			if(mgrSkill.skillDatas.ContainsKey("1302"))
			{
				if(!mgrSkill.skillDatas["1302"].bApply)
				{
					if(Random.value < mgrSkill.skillDatas["1302"].value_01)
					{
						f_multiSpeed *= (1.0f / (1.0f + mgrSkill.skillDatas["1302"].value_03));

						StartCoroutine(CoSkillEffect_1302());
					}
				}
				else
				{
					f_multiSpeed *= (1.0f / (1.0f + mgrSkill.skillDatas["1302"].value_03));
				}
			}

			if(mgrSkill.skillDatas.ContainsKey("1303"))
			{
				if(mgrEnermy.GetCurrentEnermyCount() >= (int)mgrSkill.skillDatas["1303"].value_01)
				{
					f_multiSpeed *= (1.0f / (1.0f + mgrSkill.skillDatas["1303"].value_02));
				}
			}
			
			if(!bArcadeMode) {
				
				if(mgrSkill.skillDatas.ContainsKey("1304"))
				{
					if(mgrSkill.skillDatas["1304"].bApply)
					{
						f_multiSpeed *= (1.0f / (1.0f + mgrSkill.skillDatas["1304"].value_02));
					}
				}

				if(mgrSkill.skillDatas.ContainsKey("1305"))
				{
					if(mgrSkill.skillDatas["1305"].bApply)
					{
						f_multiSpeed *= (1.0f / (1.0f + mgrSkill.skillDatas["1305"].value_02));
					}
					else
					{
						if(CtrGame.Instance.timer.timeLeft < mgrSkill.skillDatas["1305"].value_01)
						{
							mgrSkill.skillDatas["1305"].bApply = true;
							f_multiSpeed *= (1.0f / (1.0f + mgrSkill.skillDatas["1305"].value_02));
						}
					}
				}
			}

			// A 0.4 s delay with a 0.15 s animation waits 0.25 s more, so shots start 0.4 s apart;
			// if the animation is longer than the delay, the next shot can start as soon as the
			// animation ends.
			float _time = (fAttackDelay * f_multiSpeed) - fAttactAnimTime;

			if (_time < 0) {
				_time = 0.00f;
			}

			// The cool-down reuses the reload bar, without the reload text or colors.
			objBarReloading.SetActive (true);

			transformFillBar.DOKill();

			transformFillBar.localScale = new Vector3 (0.00f, 1.00f, 1.00f);
			transformFillBar.DOScaleX (1.0f, _time);

			yield return new WaitForSeconds (_time);

			// Hides the bar only if a reload has not started in the meantime, since the reload
			// shares the same bar.
			if(!ctrPlayer.bReload) {
				objBarReloading.SetActive (false);
			}
		}

		if(bBurstShotBySkill) {
			bBurstShot = false;
		}

		// Switches the effect off for the single-shot path; a burst has already switched it off
		// after each round.
		objShotEffect.SetActive (false);

		// bFire is cleared last, so the next Fire only gets through once the whole cycle, wait
		// included, is over.
		bFire = false;
	}

	private void CheckSkillEffect() {

		// Holding the trigger or moving uses the wider hold spread; otherwise the click spread is
		// used.
		if (ctrPlayer.bPressFire || ctrPlayer.bMove) {
			fMoa = fMoa_Press;
		}

		else {
			fMoa = fMoa_Click;
		}

		///스킬 적용
		bSkipWasteBulletBySkill = false;
		// Skill 1601 rolls for a free round on each shot. Skill 1504 can refill the magazine
		// before CheckBulletCount runs, so the refilled magazine still loses this shot's round.
		if(mgrSkill.skillDatas.ContainsKey("1601"))
		{
			if(Random.value < mgrSkill.skillDatas["1601"].value_01)
			{
				bSkipWasteBulletBySkill = true;
			}
		}

		///스킬 적용
		if(mgrSkill.skillDatas.ContainsKey("1504"))
		{
			if(Random.value < mgrSkill.skillDatas["1504"].value_01)
			{
				audioSourceReload.Play();

				countMagazine = totalCountMagazine;
				viewPlayer.UpdateMagazine(countMagazine, totalCountMagazine);
			}
		}

		//정확도 상승_2000번대
		if(ctrPlayer.bPressFire) {

			if(mgrSkill.skillDatas.ContainsKey("2002")) {

				fMoa *= 1.0f - mgrSkill.skillDatas["2002"].value_01;
			}
		}

		///특장탄이 장전 됐냐 안됐냐에 따라서 처리가 달라지는 부분
		if(false == ctrPlayer.bSpecialBulletMode) {

			fAddDmgRate = 1.0f;
			fAddDmgRate_Head = 1.0f;

			bDeathShot = false;

			///스킬 적용
			///데미지 배율 상승_1100번대
			if(mgrSkill.skillDatas.ContainsKey("1102"))
			{
				if(Random.value < mgrSkill.skillDatas["1102"].value_01)
				{
					fAddDmgRate *= 1.0f + mgrSkill.skillDatas["1102"].value_02;
				}
			}

			///스킬 적용
			if(mgrSkill.skillDatas.ContainsKey("1103"))
			{
				if(mgrSkill.skillDatas["1103"].bApply)
				{
					fAddDmgRate *= 1.0f + mgrSkill.skillDatas["1103"].value_03;
				}
				else
				{
					if(Random.value < mgrSkill.skillDatas["1103"].value_01)
					{
						fAddDmgRate *= 1.0f + mgrSkill.skillDatas["1103"].value_03;
						StartCoroutine(CoSkillEffect_1103());
					}
				}
			}

			///스킬 적용
			///데미지 배율 상승_1100번대
			if(ctrPlayer.bPressFire)
			{
				if(mgrSkill.skillDatas.ContainsKey("1104"))
				{
					fAddDmgRate *= 1.0f + mgrSkill.skillDatas["1104"].value_01;
				}

				///스킬 적용
				//정확도 상승_2000번대
				if(mgrSkill.skillDatas.ContainsKey("2002"))
				{
					fMoa *= 1.0f - mgrSkill.skillDatas["2002"].value_01;
				}
			}

			///스킬 적용
			if(mgrSkill.skillDatas.ContainsKey("1105"))
			{
				if(mgrEnermy.GetCurrentEnermyCount() >= (int)mgrSkill.skillDatas["1105"].value_01)
				{
					fAddDmgRate *= 1.0f + mgrSkill.skillDatas["1105"].value_02;
				}
			}

			if(!bArcadeMode)
			{
				///스킬 적용
				if(mgrSkill.skillDatas.ContainsKey("1106"))
				{
					if(mgrSkill.skillDatas["1106"].bApply)
					{
						fAddDmgRate *= 1.0f + mgrSkill.skillDatas["1106"].value_02;
					}
				}

				///스킬 적용
				if(mgrSkill.skillDatas.ContainsKey("1107"))
				{
					if(mgrSkill.skillDatas["1107"].bApply)
					{
						fAddDmgRate *= 1.0f + mgrSkill.skillDatas["1107"].value_02;
					}
					else
					{
						if(CtrGame.Instance.timer.timeLeft < mgrSkill.skillDatas["1107"].value_01)
						{
							mgrSkill.skillDatas["1107"].bApply = true;
							fAddDmgRate *= 1.0f + mgrSkill.skillDatas["1107"].value_02;
						}
					}
				}
			}

			///비저격총은 원본 관통율이 0으로 지정되있으므로 이름처럼 관통이 없는취급
			if (originPentrationRate != 0) {

				float f_multiDmg = 1.0f;

				///스킬 적용
				bool _bApply_1201 = false;

				// Skill 1402 may set an absolute rate from value_02 on the 1000 scale (0.9 gives
				// 900), and then the multiplier skills are skipped. Otherwise the rate is rebuilt
				// from the base, so a 1402 value lasts only until the next normal shot.
				if(mgrSkill.skillDatas.ContainsKey("1402"))
				{
					if(Random.value < mgrSkill.skillDatas["1402"].value_01)
					{
						pentrationRate = (int)(mgrSkill.skillDatas["1402"].value_02 * 1000);
						_bApply_1201 = true;
					}
				}

				if(!_bApply_1201)
				{
					
					///스킬 적용
					if(ctrPlayer.bPressFire)
					{
						if(mgrSkill.skillDatas.ContainsKey("1403"))
						{
							f_multiDmg *= 1.0f + mgrSkill.skillDatas["1403"].value_01;
						}
					}

					///스킬 적용
					if(mgrSkill.skillDatas.ContainsKey("1404"))
					{
						if(mgrEnermy.GetCurrentEnermyCount() >= (int)mgrSkill.skillDatas["1404"].value_01)
						{
							f_multiDmg *= 1.0f + mgrSkill.skillDatas["1404"].value_02;
						}
					}

					///스킬 적용
					if(!bArcadeMode)
					{
						if(mgrSkill.skillDatas.ContainsKey("1405"))
						{
							if(mgrSkill.skillDatas["1405"].bApply)
							{
								f_multiDmg *= 1.0f + mgrSkill.skillDatas["1405"].value_02;
							}
						}

						if(mgrSkill.skillDatas.ContainsKey("1406"))
						{
							if(mgrSkill.skillDatas["1406"].bApply)
							{
								f_multiDmg *= 1.0f + mgrSkill.skillDatas["1406"].value_02;
							}
							else
							{
								if(CtrGame.Instance.timer.timeLeft < mgrSkill.skillDatas["1406"].value_01)
								{
									mgrSkill.skillDatas["1406"].bApply = true;
									f_multiDmg *= 1.0f + mgrSkill.skillDatas["1406"].value_02;
								}
							}
						}
					}

					///x(1 + n)씩 관통율 증가_1400번대
					pentrationRate = (int)(originPentrationRate * f_multiDmg);
				}
			}
		}
	}

	private void CheckBulletHit () {

		// All rays of this shot start from the muzzle position copied into pos, and objHit is
		// cleared so the first zone hit in the shot always gets blood.
		pos.x = posFire.position.x;
		pos.y = posFire.position.y;
		objHit = null;

		bool bSpecialBulletMode = ctrPlayer.bSpecialBulletMode;


		///샷건 타입 무기는 여러개의 총알이 발사되니까 총알 수만큼 처리를 반복해줌
		if (1 == bulletPerShot) {
		

			// A single ray with no spread goes straight along the facing direction; otherwise its
			// y component is a random offset on an x of plus or minus one.
			if (fMoa == 0.00f) {

				if (ctrPlayer.bRight) {
					dir = Vector2.right;
				}
				else {
					dir = Vector2.left;
				}
			}

			else {
				
				float offError = Random.Range (-fMoa, fMoa);

				if (ctrPlayer.bRight) {
					dir = new Vector2 (1.00f, offError);
				}
				else {
					dir = new Vector2 (-1.00f, offError);
				}
			}

			///관통 확률에 따라서 레이를 쏴서 처리하는 방법이 2가지가 있어서 pentrationRate가 0이 아니면 조건을 달리해줌

			if(true == bSpecialBulletMode) {

				CalculateRaycastHit_SpecialBullet (dir);
			}
			else if (pentrationRate == 0) {

				CalculateRaycastHit (dir);
			}

			else {///적군 관통처리

				CalculateRaycastHit_Pentration (dir);
			}

		} else {

			for (int i = 0; i < bulletPerShot; i++) {
			
				// Each of the bulletPerShot rays gets its own spread roll, so a spread of 0 sends
				// all of them along the same line.
				float offError = Random.Range (-fMoa, fMoa);

				if (ctrPlayer.bRight) {
					dir = new Vector2 (1.00f, offError);
				}
				else {
					dir = new Vector2 (-1.00f, offError);
				}

				///관통 확률에 따라서 레이를 쏴서 처리하는 방법이 2가지가 있어서 pentrationRate가 0이 아니면 조건을 달리해줌
				if (bSpecialBulletMode) {
					CalculateRaycastHit_SpecialBullet (dir);
				}
				else if (pentrationRate == 0) {

					CalculateRaycastHit (dir);
				}

				else {

					CalculateRaycastHit_Pentration (dir);
				}
			}
		}
	}

	///어택을 한 이후 콤보 회수를 체크해서 지정된 회수 이상이면 텍스트 이펙트를 출력해줌
	private void CheckComboHit () {

		// In arcade mode only the special-bullet path sets _bHeadHitArcade, so any other shot
		// resets the combo to zero; a head hit shows the score and combo that the rays have just
		// raised.
		if (bArcadeMode) {
			if(!_bHeadHitArcade) {
				
				bStartCombo = false;
				countCombo = 0;

				viewPlayerArcade.UpdateCombo(countCombo);
			}

			else {
				
				viewPlayerArcade.UpdateScore(scoreArcade);
				viewPlayerArcade.UpdateCombo(countCombo);
			}

			// Two or more head hits in one shot show a text effect. Counts of 2 to 5 each pick
			// their own text; anything above 5 spawns a separate animated effect at another depth.
			if(_countHeadShot > 1)
			{
				string _textKey = string.Empty;

				if(_countHeadShot > 5)
				{
					_textKey = "Spine GameObject (Text_Legend)";

					GameObject objText = poolingSystem.InstantiateAPS(_textKey, Vector3.zero, Quaternion.identity);
					objText.transform.SetParent(ctrPlayer.shakeCam.transform.parent);
					objText.transform.localPosition = new Vector3 (0f, 1.0f, 0f);
					objText.transform.localScale = Vector3.one;
					objText.GetComponent<CtrEffectAnimation> ().StartEffect (true);
				}
				else
				{
					if(_countHeadShot == 2)
					{
						_textKey = "text_doublekill";
					}
					else if(_countHeadShot == 3)
					{
						_textKey = "text_triplekill";
					}
					else if(_countHeadShot == 4)
					{
						_textKey = "text_quadrakill";
					}
					else if (_countHeadShot == 5)
					{
						_textKey = "text_pentakill";
					}

					GameObject objText = poolingSystem.InstantiateAPS(_textKey, Vector3.zero, Quaternion.identity);
					objText.transform.SetParent(ctrPlayer.shakeCam.transform.parent);
					objText.transform.localPosition = new Vector3 (0f, 1.0f, 10f);
					objText.transform.localScale = Vector3.one;
					objText.GetComponent<CtrTextEffectUI> ().StartEffect ();
				}
			}
		}

		// Plays the head shot sound in either mode whenever a ray hit layer 8.
		if (_bHeadHit) {

				//머리 맞췄을 때 사운드 재생
				Singleton<SoundManager>.Instance.PlayEffect("play_common_sfx_headshot");
		}
	}

	private void CheckBulletCount () {

		///스킬 적용
		if(!bSkipWasteBulletBySkill) {
			///탄창 잔탄 갯수 체크
			countMagazine--;

			if (countMagazine <= 0) {
				countMagazine = 0;
			}

			viewPlayer.UpdateMagazine (countMagazine, totalCountMagazine);

			///특장탄 체크
			if (ctrPlayer.bSpecialBulletMode && !bArcadeMode) {

				World.Instance.RemoveSpeicalBullet ();

				if (World.Instance.countBullet <= 0) {
					
					World.Instance.countBullet = 0;

					CtrGame.Instance.ClickChangeUI ();
				}

				viewPlayer.UpdateBullet (World.Instance.countBullet);
			}
		}
	}

	///PenetrationRate가 0일때 즉, 관통 레이를 쏘지 않았을때 호출되는 녀석
	private void CalculateRaycastHit (Vector2 _dir) {

		// Only the nearest collider on the mask is handled. A dead target returns before any
		// damage or trail, and a miss draws the trail to full range along dir.
		bool bAttack = false;

		RaycastHit2D hit = Physics2D.Raycast (pos, _dir, playerData.attackRange, layerMask.value);
		Debug.Log("CalculateRaycastHit " );

		if (hit.collider != null) {

			// Every collider reported on the mask is expected to carry CheckDmgZone with an enemy
			// reference.
			CheckDmgZone ctrlDmgZone = hit.transform.GetComponent<CheckDmgZone> ();

			if (ctrlDmgZone.ctrEnermy.bDie) {
				return;
			}

			bool bFirstZoneHit = false;

			Debug.Log("CalculateRaycastHit "+hit.collider.gameObject);
			if (objHit != hit.collider.gameObject) {
				bFirstZoneHit = true;
				objHit = hit.collider.gameObject;
			}
			else {
				bFirstZoneHit = false;
			}


			///적을 맞췄으면 이펙트를 뿌려줌
			bool bLookRight = true;

			// Blood and shield effects face the way the ray travels.
			if (_dir.x < 0) {

				bLookRight = false;
			}

			Vector3 posHit = new Vector3 (hit.point.x, hit.point.y, 0f);

			int layerHit = hit.transform.gameObject.layer;

			//M24 나선력
			float fEffect_Spin = 1.0f;

			// For weapon type 1, damage falls linearly with distance: with a range of 10, a hit at
			// 4 units gives 1 - 4/10 = 0.6, and a hit at full range gives 0.
			if (1 == playerInfo.playerWeaponType) {

				float distanceForceSpin = Vector2.Distance (pos, hit.point);
				fEffect_Spin = 1.0f - distanceForceSpin/playerData.attackRange;
			}

			// Starts from this shot's multiplier; for a head hit, SetAddDmgRate_Head may set
			// bDeathShot, which sends the hit to DamageSpecialBullet instead of scaled damage.
			float fHitDmgRate = fAddDmgRate;
			bDeathShot = false;

			//머리
			if (layerHit == 8) {

				_bHeadHit = true;

				if (bFirstZoneHit) {
					
					GameObject objBlood = PoolingSystem.Instance.InstantiateAPS ("Enermy_Hit_Blood_Headshot", posHit);
					objBlood.GetComponent<CtrEffect_Floor> ().StartEffect (bLookRight, ctrlDmgZone.ctrEnermy.myTransform.position.y);
				}

				SetAddDmgRate_Head ();

				// Head damage is fDamage x fAddDmgRate x fAddDmgRate_Head x spin; for example 10 x
				// 1.2 x 3 = 36 on a weapon whose spin factor is 1.
				fHitDmgRate *= fAddDmgRate_Head;
			}
			//몸
			else if (layerHit == 9) {

					if (bFirstZoneHit) {
						GameObject objBlood = PoolingSystem.Instance.InstantiateAPS ("Enermy_Hit_Blood", posHit);
						objBlood.GetComponent<CtrEffect_Floor> ().StartEffect (bLookRight, ctrlDmgZone.ctrEnermy.myTransform.position.y);
					}
			}

			//쉴드
			else if (layerHit == 11) {

				bAttack = true;
				GameObject objShield = PoolingSystem.Instance.InstantiateAPS ("Effect_Hit_SpineAnim", posHit);
				objShield.GetComponent<CtrEffectAnimation> ().StartEffect (bLookRight);
			}

			if (!bDeathShot) {
				
				ctrlDmgZone.Damage (fDamage * fHitDmgRate * fEffect_Spin, posHit);
			}
			else {
				
				ctrlDmgZone.DamageSpecialBullet (playerInfo.playerWeaponType, posHit, true);
			}

			ShowBulletTrail (posHit);

			// Weapon types 1 and 3 shake the camera each time a ray hits.
			if (1 == playerInfo.playerWeaponType || 3 == playerInfo.playerWeaponType) {
				
				ctrPlayer.CameraShaking ();
			}
		}

		else {

			Vector3 numView = (playerData.attackRange * dir);
			Vector3 posHitTemp = posFire.position + numView;

			ShowBulletTrail (posHitTemp);
		}
	}

	private void CalculateRaycastHit_Pentration (Vector2 _dir) {

		bool bAttack = false;
		bool bHits = false;

		bool bLookRight = true;

		if (_dir.x < 0) {

			bLookRight = false;
		}

		CheckDmgZone ctrlDmgZone = null;

		bool bFirstZoneHit = false;

		// Colliders are visited in array order. Index 0 is handled without a roll; each later one
		// goes on only if Random.Range(0, 1000) is not above pentrationRate, so a rate of 468
		// passes 469 of 1000 rolls. A failed roll, or the hit after a shield, ends the ray.
		RaycastHit2D[] arrrHit = Physics2D.RaycastAll (pos, _dir, playerData.attackRange, layerMask.value);

		for (int i = 0; i < arrrHit.Length; i++) { 

			RaycastHit2D hit = arrrHit [i];

			if (hit.collider != null) {

				if (bAttack) {
					break;
				}

				if (i > 0) {
					
					int randomPentrationRate = Random.Range (0, 1000);

					if (randomPentrationRate > pentrationRate) {
						break;
					}
				}

				ctrlDmgZone = hit.transform.GetComponent<CheckDmgZone> ();

				// Dead targets are skipped, but only after their roll, so they still use up a
				// penetration roll.
				if (ctrlDmgZone.ctrEnermy.bDie) {
					continue;
				}

				bHits = true;

				Vector3 posHit = new Vector3 (hit.point.x, hit.point.y, 0f);

				int layerHit = hit.transform.gameObject.layer;

				//M24 나선력
				float fEffect_Spin = 1.0f;

				if (1 == playerInfo.playerWeaponType) {

					float distanceForceSpin = Vector2.Distance (pos, hit.point);
					fEffect_Spin = 1.0f - (distanceForceSpin/playerData.attackRange);
				}

				float fHitDmgRate = fAddDmgRate;
				bDeathShot = false;

				if (objHit != hit.collider.gameObject) {
					bFirstZoneHit = true;
					objHit = hit.collider.gameObject;
				}
				else {
					bFirstZoneHit = false;
				}

				//머리
				if (layerHit == 8) {

					_bHeadHit = true;

					if (bFirstZoneHit) {
						GameObject objBlood = PoolingSystem.Instance.InstantiateAPS ("Enermy_Hit_Blood_Headshot", posHit);
						objBlood.GetComponent<CtrEffect_Floor> ().StartEffect (bLookRight, ctrlDmgZone.ctrEnermy.myTransform.position.y);
					}

					SetAddDmgRate_Head ();

					fHitDmgRate *= fAddDmgRate_Head;

				}
				//몸
				else if (layerHit == 9) {

					if (bFirstZoneHit) {
						GameObject objBlood = PoolingSystem.Instance.InstantiateAPS ("Enermy_Hit_Blood", posHit);
						objBlood.GetComponent<CtrEffect_Floor> ().StartEffect (bLookRight, ctrlDmgZone.ctrEnermy.myTransform.position.y);
					}

				}

				//쉴드
				else if (layerHit == 11) {

					// The shield still takes this hit, but the ray stops before anything behind
					// it.
					bAttack = true;
					GameObject objShield = PoolingSystem.Instance.InstantiateAPS ("Effect_Hit_SpineAnim", posHit);
					objShield.GetComponent<CtrEffectAnimation> ().StartEffect (bLookRight);
				}

				if (!bDeathShot) {
					ctrlDmgZone.Damage (fDamage * fHitDmgRate * fEffect_Spin, posHit);
				}
				else {
					ctrlDmgZone.DamageSpecialBullet (playerInfo.playerWeaponType, posHit, true);
				}
			} 
		}

		// The trail always runs to full range, because the ray may pass through several targets.
		Vector3 numView = (playerData.attackRange * dir);
		Vector3 posHitTemp = posFire.position + numView;

		ShowBulletTrail (posHitTemp);

		if (bHits) {
			if (1 == playerInfo.playerWeaponType || 3 == playerInfo.playerWeaponType) {

				ctrPlayer.CameraShaking ();
			}
		}

	}

	private void CalculateRaycastHit_SpecialBullet (Vector2 _dir) {

		bool bAttack = false;

		// Same piercing walk as for normal bullets, but using pentrationRate_SpecialBullet, and a
		// roll equal to the rate also stops the ray: 800 lets 800 of 1000 rolls through, and 0
		// never pierces.
		RaycastHit2D[] arrrHit = Physics2D.RaycastAll (pos, _dir, playerData.attackRange, layerMask.value);

		bool bHits = false;
		bool bLookRight = true;
		bool bFirstZoneHit = false;

		CheckDmgZone ctrlDmgZone = null;

		if (_dir.x < 0) {

			bLookRight = false;
		}


		for (int i = 0; i < arrrHit.Length; i++) {

			RaycastHit2D hit = arrrHit [i];

			if (hit.collider != null) {

				if (bAttack) {
					break;
				}

				if (i > 0) {

					int randomPentrationRate = Random.Range (0, 1000);

					if (randomPentrationRate >= pentrationRate_SpecialBullet) {
						break;
					}
				}

				ctrlDmgZone = hit.transform.GetComponent<CheckDmgZone> ();

				if (ctrlDmgZone.ctrEnermy.bDie) {
					continue;
				}


				bHits = true;
				Vector3 posHit = new Vector3 (hit.point.x, hit.point.y, 0f);

				int layerHit = hit.transform.gameObject.layer;

				if (objHit != hit.collider.gameObject) {
					bFirstZoneHit = true;
					objHit = hit.collider.gameObject;
				} else {
					bFirstZoneHit = false;
				}

				//머리
				if (layerHit == 8) {

					if (bFirstZoneHit) {
			
						GameObject objBlood = PoolingSystem.Instance.InstantiateAPS ("Enermy_Hit_Blood_Headshot", posHit);
						objBlood.GetComponent<CtrEffect_Floor> ().StartEffect (bLookRight, ctrlDmgZone.ctrEnermy.myTransform.position.y);
					}

					_bHeadHit = true;
					_bHeadHitArcade = true;

					// Arcade scoring for each head hit: the first starts the combo for 1 point,
					// and each later one adds 1 plus the combo count times this shot's head shots,
					// so combo 2 with 3 head shots scores 1 + 2 x 3 = 7.
					if(bArcadeMode) {
						_countHeadShot++;

						if(bStartCombo) {
						
							countCombo++;

							int _addScore = 1 + (countCombo * _countHeadShot);
							scoreArcade += _addScore;

							GameObject objTextDmg = poolingSystem.InstantiateAPS("text_headshot", posHit, Quaternion.identity);
							objTextDmg.GetComponent<CtrTextDamageAni> ().SetScore (_addScore);
						}

						else {

							bStartCombo = true;
							scoreArcade += 1;

							GameObject objTextDmg = poolingSystem.InstantiateAPS("text_headshot", posHit, Quaternion.identity);
							objTextDmg.GetComponent<CtrTextDamageAni> ().SetScore (1);
						}

					}
				}
				//몸
				else if (layerHit == 9) {

					if (bFirstZoneHit) {
						GameObject objBlood = PoolingSystem.Instance.InstantiateAPS ("Enermy_Hit_Blood", posHit);
						objBlood.GetComponent<CtrEffect_Floor> ().StartEffect (bLookRight, ctrlDmgZone.ctrEnermy.myTransform.position.y);
					}

				}
				//쉴드
				else if (layerHit == 11) {
					bAttack = true;
					GameObject objShield = PoolingSystem.Instance.InstantiateAPS ("Effect_Hit_SpineAnim", posHit);
					objShield.GetComponent<CtrEffectAnimation> ().StartEffect (bLookRight);
				}

				// In arcade mode only head hits deal special bullet damage and every other zone
				// gets Damage(0); outside arcade mode every zone gets DamageSpecialBullet.
				if(bArcadeMode) {

					///머리
					if (layerHit == 8) {
						ctrlDmgZone.DamageSpecialBullet(playerInfo.playerWeaponType, posHit, false);

					//몸
					} else {
						ctrlDmgZone.Damage(0, posHit);
					}

				} else {
					ctrlDmgZone.DamageSpecialBullet(playerInfo.playerWeaponType, posHit, true);
				}
			}
		}

		Vector3 numView = (playerData.attackRange * dir);
		Vector3 posHitTemp = posFire.position + numView;

		ShowBulletTrail (posHitTemp);

		if (bHits) {
			if (1 == playerInfo.playerWeaponType || 3 == playerInfo.playerWeaponType) {

				ctrPlayer.CameraShaking ();
			}
		}
	}

	//외부 호출되게 처리
	public void ReloadMagazine () {

		// Ignored during a reload and when the magazine is already full.
		if (ctrPlayer.bReload) {

			return;
		}

		if (countMagazine != totalCountMagazine) {

			if(coroutineReload != null)
				StopCoroutine(coroutineReload);

			coroutineReload = ProcessReload();

			StartCoroutine(coroutineReload);
		}
	}

	///수동 리로드 타이밍에 대한 처리
	IEnumerator ProcessReload () {

		// Manual reload. Unlike the automatic one, no animation time is subtracted, so it lasts
		// the full adjusted reload time; skill 1503 can refill at once, which also clears bFire
		// and bReload.
		bool _bSkipReload = false;

		///스킬 적용
		if(mgrSkill.skillDatas.ContainsKey("1503"))
		{
			if(Random.value < mgrSkill.skillDatas["1503"].value_01)
			{
				_bSkipReload = true;
			}
		}

		if(_bSkipReload)
		{
			///재장전 소리 내줌
			audioSourceReload.Play();

			countMagazine = totalCountMagazine;
			viewPlayer.UpdateMagazine (countMagazine, totalCountMagazine);

			transformFillBar.DOKill();
			transformFillBar.localScale = new Vector3 (0.00f, 1.00f, 1.00f);
			objBarReloading.SetActive (false);

			ctrPlayer.bReload = false;
			bFire = false;

			yield return null;
		}
		else
		{
			///스킬적용
			float f_multiTime = 1.0f;

			if(mgrSkill.skillDatas.ContainsKey("1502"))
			{
				if(Random.value < mgrSkill.skillDatas["1502"].value_01)
				{
					f_multiTime *= (1.0f - mgrSkill.skillDatas["1502"].value_02);
				}
			}

			if(mgrSkill.skillDatas.ContainsKey("1505"))
			{
				if(mgrEnermy.GetCurrentEnermyCount() >= (int)mgrSkill.skillDatas["1505"].value_01)
				{
					f_multiTime *= (1.0f - mgrSkill.skillDatas["1505"].value_02);
				}
			}

			if(!bArcadeMode)
			{
				///스킬적용
				if(mgrSkill.skillDatas.ContainsKey("1506"))
				{
					if(mgrSkill.skillDatas["1506"].bApply)
					{
						f_multiTime *= (1.0f - mgrSkill.skillDatas["1506"].value_02);
					}
				}

				///스킬적용
				if(mgrSkill.skillDatas.ContainsKey("1507"))
				{
					if(mgrSkill.skillDatas["1507"].bApply)
					{
						f_multiTime *= (1.0f - mgrSkill.skillDatas["1507"].value_02);
					}
					else
					{
						if(CtrGame.Instance.timer.timeLeft < mgrSkill.skillDatas["1507"].value_01)
						{
							mgrSkill.skillDatas["1507"].bApply = true;
							f_multiTime *= (1.0f - mgrSkill.skillDatas["1507"].value_02);
						}
					}
				}
			}

			float _time = fReloadTime * f_multiTime;

			// bFire stays raised for the whole manual reload so Fire is blocked, and it is cleared
			// together with bReload at the end.
			bFire = true;

			ctrPlayer.bReload = true;

			if (ctrPlayer.bBattleItem_Scope) {
				objLaserPoint.SetActive (false);
			}

			///플레그를 바꾸고 장전 애님을 실행하면 장전 애님이 진행됨.
			animatorPlayer.SetBool ("Reload", true);

			//재장전 소리 내줌
			audioSourceReload.Play();

			objBarReloading.SetActive (true);
			objTextReloading.SetActive (true);
			spriteBarBg.color = Constants.COLOR_RELOADBAR_BG;
			spriteFillBar.color = Constants.COLOR_RELOADBAR;

			transformFillBar.DOKill();

			transformFillBar.localScale = new Vector3 (0.00f, 1.00f, 1.00f);
			transformFillBar.DOScaleX (1.0f, _time);


			yield return new WaitForSeconds (_time);


			objBarReloading.SetActive (false);
			objTextReloading.SetActive (false);
			spriteBarBg.color = Constants.COLOR_BAR_BG;
			spriteFillBar.color = Color.white;

			animatorPlayer.SetBool ("Reload", false);

			// The refill comes after the wait, once the bar colors have been set back to the
			// cool-down look.
			countMagazine = totalCountMagazine;
			viewPlayer.UpdateMagazine (countMagazine, totalCountMagazine);

			if (ctrPlayer.bBattleItem_Scope) {
				objLaserPoint.SetActive (true);
			}

			bFire = false;
			ctrPlayer.bReload = false;
		}
	}

	private void ShowBulletTrail(Vector3 _posEnd) {

		// Both trail endpoints take the player's z, so the trail is drawn in the player's depth
		// plane.
		float valueZ = ctrPlayer.transform.position.z;

		Vector3 _posStart = new Vector3(posFire.position.x, posFire.position.y, valueZ);
		_posEnd.z = valueZ;

		GameObject objBulletTrail = PoolingSystem.Instance.InstantiateAPS("BulletTrail");
		objBulletTrail.GetComponent<CtrBulletTrailEffect>().StartEffect(_posStart, _posEnd);
	}

	public void StartKnife() {

		StartCoroutine (ProcessKnife ());
	}

	IEnumerator ProcessKnife() {

		// Switches the animator's Weapon parameter to 4 for a 0.2 s attack and then back to the
		// weapon type; bFire blocks shooting meanwhile.
		bFire = true;

		animatorPlayer.SetFloat ("Weapon", 4);
		animatorPlayer.SetBool ("Attack", true);

		yield return new WaitForSeconds (0.2f);

		animatorPlayer.SetBool ("Attack", false);
		animatorPlayer.SetFloat ("Weapon", playerInfo.playerWeaponType);

		bFire = false;
	}

	///폭탄 만들어서 날림
	public void StartBomb () {

		///OBJ생성
		GameObject objBomb =  PoolingSystem.Instance.InstantiateAPS ("objBomb", posFire.position);
		// The bomb starts at the muzzle and is told which way the player faces.
		objBomb.GetComponent<BombObject> ().StartBomb (posFire.position, ctrPlayer.bRight);

		StartCoroutine (ProcessBomb ());
	}

	IEnumerator ProcessBomb () {

		bDelayBomb = true;

		yield return new WaitForSeconds (2f);

		bDelayBomb = false;
	}

	private void SetAddDmgRate_Head() {

		///스킬 적용
		if(mgrSkill.skillDatas.ContainsKey("1203"))
		{
			if(Random.value < mgrSkill.skillDatas["1203"].value_01)
			{
				bDeathShot = true;
			}
		}

		if(bDeathShot) {

			return;
		}

		fAddDmgRate_Head = fOriginDmgRate_Head;

		// The compensator multiplies by 1 plus its level, so level 2 triples the rate.
		if (ctrPlayer.bBattleItem_Compensator) {

			//보정기기 적용
			fAddDmgRate_Head *= (1 + World.Instance.levelCompensator);
		}

		///스킬 적용
		if(ctrPlayer.bPressFire) {

			if(mgrSkill.skillDatas.ContainsKey("1205")) {

				fAddDmgRate_Head *= 1.0f + mgrSkill.skillDatas["1205"].value_01;
			}
		}

		///스킬 적용
		if(mgrSkill.skillDatas.ContainsKey("1202"))
		{
			if(Random.value < mgrSkill.skillDatas["1202"].value_01)
			{
				fAddDmgRate_Head *= 1.0f + mgrSkill.skillDatas["1202"].value_02;
			}
		}

		///스킬 적용
		if(mgrSkill.skillDatas.ContainsKey("1204"))
		{
			if(mgrEnermy.GetCurrentEnermyCount() >= (int)mgrSkill.skillDatas["1204"].value_01)
			{
				fAddDmgRate_Head *= 1.0f + mgrSkill.skillDatas["1204"].value_02;
			}
		}

		// Skill 1206 applies while its flag is set; skill 1207 sets its flag permanently once the
		// game timer drops below value_01.
		if(!bArcadeMode) {

			///스킬 적용
			if(mgrSkill.skillDatas.ContainsKey("1206"))
			{
				if(mgrSkill.skillDatas["1206"].bApply)
				{
					fAddDmgRate_Head *= 1.0f + mgrSkill.skillDatas["1206"].value_02;
				}
			}

			///스킬 적용
			if(mgrSkill.skillDatas.ContainsKey("1207"))
			{
				if(mgrSkill.skillDatas["1207"].bApply)
				{
					fAddDmgRate_Head *= 1.0f + mgrSkill.skillDatas["1207"].value_02;
				}
				else
				{
					if(CtrGame.Instance.timer.timeLeft < mgrSkill.skillDatas["1207"].value_01)
					{
						mgrSkill.skillDatas["1207"].bApply = true;
						fAddDmgRate_Head *= 1.0f + mgrSkill.skillDatas["1207"].value_02;
					}
				}
			}
		}
	}

	///스킬 적용
	//지속 시간
	IEnumerator CoSkillEffect_1103() {

		// Opens the 1103 window for value_02 seconds; while the flag is set, CheckSkillEffect
		// grants the bonus without rolling.
		mgrSkill.skillDatas["1103"].bApply = true;

		yield return new WaitForSeconds(mgrSkill.skillDatas["1103"].value_02);

		mgrSkill.skillDatas["1103"].bApply = false;
	}

	///스킬 적용
	//지속 시간
	IEnumerator CoSkillEffect_1302() {

		// Opens the 1302 window: for value_02 seconds every shot gets the faster cool-down without
		// a roll.
		mgrSkill.skillDatas["1302"].bApply = true;

		yield return new WaitForSeconds(mgrSkill.skillDatas["1302"].value_02);

		mgrSkill.skillDatas["1302"].bApply = false;
	}
}
