// Written for this project in place of the missing class: the battle stats of the chosen survivor, as CtrPlayer fills them and CtrPlayerAttack reads them.
[System.Serializable]
public class PlayerData
{
	public string strName;
	public int weaponID;
	public int weaponType;
	public float originDamage;
	public int originHealth;
	public float originAttackDelay;
	public float originReloadTime;
	public int originCountMagazine;
	public float addDmg_headshot;
	public float attackRange;
	public int bulletPerShot;
	public float moa;
	public float moa_Press;
	public float moveSpeed;
	public int penetrationRate;
}
