/*
 * Controls a self-destruct attack's area. Awake finds the aim and damage Spine animations as
 * children 0 and 1 of the area and reads their lengths. Callers then show the aim, play the bomb
 * animation, play the damage animation along with a pooled ground explosion, and toggle the area's
 * collider.
 */
using UnityEngine;
using Spine.Unity;

public class AttackData_SelfBomb_01 : MonoBehaviour
{
	public string strAnimName_AreaBomb = "Bomb";
	public string strAnimName_AreaDamage = "Zombie_Doctor_Throw_Area";

	public Transform transformArea;

	[System.NonSerialized]
	public GameObject objArea;

	[System.NonSerialized]
	public GameObject objArea_Damage;

	[System.NonSerialized]
	public SkeletonAnimation aniArea_Aim;

	[System.NonSerialized]
	public SkeletonAnimation aniArea_Damage;

	[System.NonSerialized]
	public float fTime_AreaBomb = 1.8f;

	[System.NonSerialized]
	public float fTime_Damage;

	private Collider2D			collideDamage;

	void Awake()
	{
		objArea = transformArea.gameObject;
		// Relies on the area's child order: child 0 holds the aim animation and child 1 the damage
		// animation.
		objArea_Damage = transformArea.GetChild(1).gameObject;
		aniArea_Aim = transformArea.GetChild(0).GetComponent<SkeletonAnimation>();
		aniArea_Damage	= transformArea.GetChild(1).GetComponent<SkeletonAnimation>();

		collideDamage = transformArea.GetComponent<Collider2D>();

		fTime_Damage = aniArea_Damage.skeletonDataAsset.GetSkeletonData(true).FindAnimation(strAnimName_AreaDamage).Duration;

		fTime_AreaBomb	= aniArea_Aim.skeletonDataAsset.GetSkeletonData(true).FindAnimation(strAnimName_AreaBomb).Duration;
	}

	public void AreaOff()
	{
		objArea.SetActive(false);
		objArea_Damage.SetActive(false);
	}

	public void ShowArea(bool _show)
	{
		objArea.SetActive(_show);
	}

	public void ShowAreaDamage(bool _show)
	{
		objArea_Damage.SetActive(_show);
	}

	public void PlayAnim_AreaBomb()
	{
		objArea.SetActive(true);
		aniArea_Aim.state.SetAnimation(0, strAnimName_AreaBomb, false);
	}

	public void StartDamageArea()
	{
		aniArea_Damage.gameObject.SetActive(true);
		aniArea_Damage.state.SetAnimation(0, strAnimName_AreaDamage, false);

		// The explosion effect is taken from the pool at the area's position and started at once.
		GameObject objEffectAdd = PoolingSystem.Instance.InstantiateAPS ("CFXM_GroundExplosion", transformArea.position);
		objEffectAdd.GetComponent<CtrEffect> ().StartEffect (true);
	}

	public void EnableDamageCollide(bool _enable)
	{
		collideDamage.enabled = _enable;
	}
}
