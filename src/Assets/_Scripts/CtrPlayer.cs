// Written for this project in place of the missing class: the survivor in battle, as CtrPlayerAttack, MgrEnermy, CtrEnermy, CtrEnermyAttack and CtrGame use it.
using System.Collections;
using UnityEngine;

/// <summary>
/// Awake caches the components and publishes Instance; Start then builds the battle stats from
/// World's current survivor and already needs ctrPlayerAttack, so the two must keep this order.
/// </summary>
public class CtrPlayer : MonoBehaviour {

	[System.NonSerialized] public static CtrPlayer Instance;

	public PlayerData data = new PlayerData ();

	public Animator animatorPlayer_Upper;
	public ShakeCamera shakeCam;

	[System.NonSerialized] public CtrPlayerAttack ctrPlayerAttack;
	[System.NonSerialized] public Transform myTransform;

	/// <summary>
	/// Start count of lives: the character's hp, plus levelArmor + 1 when armor is in a slot and
	/// owned; health counts down from it one per hit.
	/// </summary>
	[System.NonSerialized] public int totalHealth;
	[System.NonSerialized] public int health;

	[System.NonSerialized] public bool bDie;
	[System.NonSerialized] public bool bLock;
	[System.NonSerialized] public bool bMove;
	[System.NonSerialized] public bool bReload;
	/// <summary>
	/// Changed only by horizontal input while fire is not held, so holding fire keeps the current
	/// facing.
	/// </summary>
	[System.NonSerialized] public bool bRight = true;
	[System.NonSerialized] public bool bPressFire;
	[System.NonSerialized] public bool bSpecialBulletMode;

	[System.NonSerialized] public bool bBattleItem_Bomb;
	[System.NonSerialized] public bool bBattleItem_Knife;
	[System.NonSerialized] public bool bBattleItem_Grip;
	[System.NonSerialized] public bool bBattleItem_Scope;
	[System.NonSerialized] public bool bBattleItem_Magazine;
	[System.NonSerialized] public bool bBattleItem_Compensator;

	ViewPlayer viewPlayer;

	float fOriginSpeed;
	float fSpeed;
	Vector3 vecDirection;
	/// <summary>
	/// Knife uses this battle; nothing in this class sets it back.
	/// </summary>
	int countKnifeFromPlay;

	void Awake () {

		Instance = this;
		myTransform = transform;
		ctrPlayerAttack = GetComponent<CtrPlayerAttack> ();
		viewPlayer = GetComponent<ViewPlayer> ();
	}

	void Start () {

		World _world = Singleton<World>.Instance;
		PlayerInfo _info = _world.currentPlayerInfo;
		bool _bArcade = _world.battleType == BattleMode_Type.ArcadeMode;
		// The arcade fires the special bullet (CtrPlayerAttack scores and kills only there in arcade, and spends no bullets for it).
		bSpecialBulletMode = _bArcade;

		GetDataFromDB (_info);

		totalHealth = data.originHealth;

		// Arcade skips every item, so all item flags stay false and totalHealth is the bare hp.
		if (!_bArcade) {

			///item ids of the slots: 0 Armor, 1 Bomb, 2 Knife, 3 Can, 4 Grip, 5 Scope, 6 Magazine, 7 Compensator
			if (HasItem (_info, 0, _world.countArmor)) {
				// With hp 3 and levelArmor 2, totalHealth becomes 3 + 3 = 6.
				totalHealth += _world.levelArmor + 1;
			}

			bBattleItem_Bomb = HasItem (_info, 1, _world.countBomb);
			bBattleItem_Knife = HasItem (_info, 2, _world.countKnife);
			bBattleItem_Grip = HasItem (_info, 4, _world.countGrip);
			bBattleItem_Scope = HasItem (_info, 5, _world.countScope);
			bBattleItem_Magazine = HasItem (_info, 6, _world.countMagazine);
			bBattleItem_Compensator = HasItem (_info, 7, _world.countCompensator);
		}

		health = totalHealth;

		fOriginSpeed = data.moveSpeed;
		fSpeed = fOriginSpeed;

		if (_bArcade) {
			ctrPlayerAttack.InitData_Arcade ();
		}
		else {
			ctrPlayerAttack.InitData ();
		}

		viewPlayer.InitHealth ();
	}

	void GetDataFromDB (PlayerInfo _info) {

		// playerID is used as a list position, so an id outside the character rows throws here.
		Google2u.characterRow _row = Google2u.character.Instance.Rows [_info.playerID];

		data.strName = _row._name;
		data.weaponID = _row._weapon_id;
		data.originHealth = _row._hp;

		// Grade 0 reads "Weapon_<id>", any other grade "Weapon_<id>_Upgrade"; weapon 3 at grade 1
		// reads "Weapon_3_Upgrade".
		Google2u.weaponRow _rowWeapon = Google2u.weapon.Instance.GetRow ("Weapon_" + data.weaponID + (_info.playerGrade == 0 ? "" : "_Upgrade"));

		data.weaponType = _info.playerWeaponType;
		data.originDamage = _info.weaponDamage;
		data.originAttackDelay = _info.attackDelay;
		data.originReloadTime = _info.reload;
		data.originCountMagazine = _info.magazine;
		data.attackRange = _info.attackRange;
		data.moveSpeed = _info.moveSpeed;
		data.bulletPerShot = _rowWeapon._bullet_per_shot;
		data.penetrationRate = _info.penetrationRate;
		data.addDmg_headshot = _info.headshotDamage;
		data.moa = _info.moaClick;
		data.moa_Press = _info.moaPress;

		// Only burst mode 1 changes CtrPlayerAttack's burst fields; any other value leaves them as
		// they were.
		if (_rowWeapon._burst_mode == 1) {
			ctrPlayerAttack.bBurstShot = true;
			ctrPlayerAttack.numBurstShot = _info.burstNum;
			ctrPlayerAttack.fAttackDelay_Burst = _rowWeapon._burst_attack_delay;
		}

		animatorPlayer_Upper.SetFloat ("Weapon", data.weaponType);
	}

	bool HasItem (PlayerInfo _info, int _id, int _count) {

		// True only when one of the three slots holds the id and at least one is owned; Scope in a
		// slot with countScope 0 gives false.
		return _count > 0 && (_info.playerItemSlot01 == _id || _info.playerItemSlot02 == _id || _info.playerItemSlot03 == _id);
	}

	void Update () {

		if (bMove && !bLock && !bDie) {
			myTransform.position += vecDirection * fSpeed * Time.deltaTime;
		}
	}

	public void PlayerMove (float _x, float _y) {

		if (bLock || bDie) {
			return;
		}

		bMove = true;
		// Vertical input is halved: input (0, 1) moves at half the speed of (1, 0).
		vecDirection = new Vector3 (_x, _y * 0.5f, 0f);

		// With fire held or purely vertical input, facing stays as it was.
		if (!bPressFire && _x != 0f) {
			bRight = _x > 0f;
		}
	}

	public void PlayerMoveEnd () {

		bMove = false;
	}

	public void AddSpeedRate (float _rate) {

		// Scales the start speed, not the current one: moveSpeed 4 at rate 1.5 gives 6, and rate 1
		// restores 4.
		fSpeed = fOriginSpeed * _rate;
	}

	public void CameraShaking () {

		shakeCam.CameraShaking ();
	}

	public void PlayerDamage (float _damage) {

		if (bDie) {
			return;
		}

		///health counts lives, as ViewPlayer shows them
		health--;
		// _damage is not used; each hit costs exactly one life.
		viewPlayer.UpdateHealth ();

		// health is clamped at 0 and GameFail runs once, because later hits return early on bDie.
		if (health <= 0) {

			health = 0;
			bDie = true;
			bMove = false;

			CtrGame.Instance.GameFail ();
		}
	}

	///the knife kills a zombie that reaches the player, 2 + levelKnife times a battle (Popup_ItemInfo)
	public void DefenceKnife (float _damage, CtrEnermy _ctrEnermy) {

		if (bDie) {
			return;
		}

		ctrPlayerAttack.StartKnife ();
		// Unlike PlayerDamage, this path leaves health untouched and hands the enemy to
		// DamageKill.
		_ctrEnermy.DamageKill ();

		countKnifeFromPlay++;

		// With levelKnife 1 the flag clears on the third use; this method does not check the flag
		// itself.
		if (countKnifeFromPlay >= 2 + Singleton<World>.Instance.levelKnife) {
			bBattleItem_Knife = false;
		}
	}
}
