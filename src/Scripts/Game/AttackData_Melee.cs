/*
 * Drives a melee attack's damage area. Awake caches the area object and its 2D collider, starts
 * the collider disabled and reads the damage animation's length. Callers then toggle the collider,
 * show or move the area, and play the Spine damage animation.
 */
using UnityEngine;
using Spine.Unity;

public class AttackData_Melee : MonoBehaviour
{
	// Magic Start

	public string strAnimName_AreaDamage = string.Empty;

	public Transform transformArea;
	public SkeletonAnimation aniArea_Damage;

	public float fTime_WaitAnim = 0;

	public float fTime_Hit = 0.5f;
	public float fDurTime_Hit = 0.5f;

	[System.NonSerialized]
	public GameObject objArea_Damage;

	[System.NonSerialized]
	public float fTime_Damage;

	public bool bFinishSound = false;

	// Magic End

	private Collider2D			collideDamage;

	void Awake()
	{
		objArea_Damage = transformArea.gameObject;
		collideDamage = transformArea.GetComponent<Collider2D>();
		collideDamage.enabled = false;

		if (aniArea_Damage) {
			// Length in seconds of the named damage animation, read from the Spine skeleton data.
			// It stays 0 when no damage animation is assigned.
			fTime_Damage = aniArea_Damage.skeletonDataAsset.GetSkeletonData(true).FindAnimation(strAnimName_AreaDamage).Duration;
		}
	}

	public void AreaOff()
	{
		collideDamage.enabled = false;
	}

	public void ShowAreaDamage(bool _show)
	{
		objArea_Damage.SetActive(_show);
	}

	public void SetPosition_Area(Vector3 _pos)
	{
		// Moves the area up one parent level, so its old parent no longer carries it.
		transformArea.SetParent(transformArea.parent.parent);
		transformArea.position = _pos;
	}

	public Vector3 GetPosition_Area()
	{
		return transformArea.position;
	}

	public void StartDamageArea()
	{
		if (aniArea_Damage) {
			aniArea_Damage.gameObject.SetActive(true);
			aniArea_Damage.state.SetAnimation(0, strAnimName_AreaDamage, false);
		}
	}

	public void EnableDamageCollide(bool _enable)
	{
		collideDamage.enabled = _enable;
	}
}
