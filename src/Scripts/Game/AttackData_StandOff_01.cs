/*
 * Runs a ranged throw attack. An aim area is placed at the target and plays its rise animation,
 * then a looping idle. A projectile is tweened from a start point to the area; on arrival it is
 * hidden while the damage animation plays. The area is lifted out from under this object while it
 * aims and is put back under it when the damage plays or the attack ends. Callers toggle its
 * collider separately.
 */
using UnityEngine;
using DG.Tweening;
using Spine.Unity;

public class AttackData_StandOff_01 : MonoBehaviour
{
	// Magic Start

	public string strAnimName_AreaIn = "Area2_In";
	public string strAnimName_AreaIdle = "Area2_Idle";
	public string strAnimName_AreaDamage = "Zombie_Doctor_Throw_Area";

	public Transform transformArea;
	public Transform transformStartPos;
	public Transform transformThrowObject;

	public float fTime_ThrowAnim = 1.8f;

	[System.NonSerialized]
	public GameObject objArea;

	[System.NonSerialized]
	public GameObject objArea_Damage;

	[System.NonSerialized]
	public SkeletonAnimation aniArea_Aim;

	[System.NonSerialized]
	public SkeletonAnimation aniArea_Damage;

	[System.NonSerialized]
	public SkeletonAnimation aniThrowObject;

	[System.NonSerialized]
	public float fTime_AreaIn;

	[System.NonSerialized]
	public float fTime_Throw;

	[System.NonSerialized]
	public float fTime_Damage;

	// Magic End

	private Collider2D			collideDamage;

	void Awake()
	{
		objArea = transformArea.gameObject;
		objArea_Damage = transformArea.GetChild(1).gameObject;
		aniArea_Aim = transformArea.GetChild(0).GetComponent<SkeletonAnimation>();
		aniArea_Damage	= transformArea.GetChild(1).GetComponent<SkeletonAnimation>();

		fTime_AreaIn	= aniArea_Aim.skeletonDataAsset.GetSkeletonData(true).FindAnimation(strAnimName_AreaIn).Duration;
		fTime_Damage	= aniArea_Damage.skeletonDataAsset.GetSkeletonData(true).FindAnimation(strAnimName_AreaDamage).Duration;

		collideDamage	= transformArea.GetComponent<Collider2D>();

		aniThrowObject = transformThrowObject.GetComponent<SkeletonAnimation> ();
		// Projectile animation length, taken from the animation named "animation" on the thrown
		// object.
		fTime_Throw		= aniThrowObject.skeletonDataAsset.GetSkeletonData(true).FindAnimation("animation").Duration;
	}

	public void AreaOff()
	{
		// Returns the area under this object, which undoes SetPosition_Area.
		transformArea.SetParent(transform);
		objArea.SetActive(false);
		objArea_Damage.SetActive(false);

		transformThrowObject.gameObject.SetActive (false);
	}

	public void ShowArea(bool _show)
	{
		objArea.SetActive(_show);
	}

	public void ShowAreaDamage(bool _show)
	{
		objArea_Damage.SetActive(_show);
	}

	public void SetPosition_Area(Vector3 _pos)
	{
		// When the area is a direct child of this object, as the other methods leave it, this
		// hands it to this object's parent, so moving the attacker no longer drags the aim.
		transformArea.SetParent(transformArea.parent.parent);
		transformArea.position = _pos;
	}

	public Vector3 GetPosition_Area()
	{
		return transformArea.position;
	}

	public void PlayAnim_AreaIn()
	{
		objArea.SetActive(true);

		// 올라가기
		aniArea_Aim.state.SetAnimation(0, strAnimName_AreaIn, false);
	}

	public void PlayAnim_AreaIdle()
	{
		objArea.SetActive(true);

		// 공격 연사
		aniArea_Aim.state.SetAnimation(0, strAnimName_AreaIdle, true);
	}

	public void StartThrowObject()
	{
		transformThrowObject.gameObject.SetActive (true);

		transformThrowObject.position = transformStartPos.position;

		// The flight always takes 1 second at constant speed, toward where the area is at the
		// moment of the call.
		transformThrowObject.DOMove (transformArea.position, 1.0f).SetEase (Ease.Linear);

		aniThrowObject.state.SetAnimation (0, "animation", false);
	}

	public void StopThrowObject()
	{
		transformThrowObject.gameObject.SetActive (false);
		aniArea_Damage.gameObject.SetActive(true);
		aniArea_Damage.state.SetAnimation(0, strAnimName_AreaDamage, false);

		// Putting the area back under this object lets it move with the attacker again.
		transformArea.SetParent(transform);
	}

	public void StartDamageArea()
	{
		aniArea_Damage.gameObject.SetActive(true);
		aniArea_Damage.state.SetAnimation(0, strAnimName_AreaDamage, false);

		transformArea.SetParent(transform);
	}

	public void EnableDamageCollide(bool _enable)
	{
		collideDamage.enabled = _enable;
	}
}
