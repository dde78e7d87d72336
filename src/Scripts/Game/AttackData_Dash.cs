/*
 * Controls a dash attack's damage area: Awake caches the area object, its original parent and its
 * 2D collider, and callers then show, place and arm that area.
 */
using UnityEngine;

public class AttackData_Dash : MonoBehaviour
{
	// Magic Start

	public Transform transformArea;
	public float fTime_DashReady = 1.6f;

	[System.NonSerialized]
	public GameObject objArea_Damage;

	[System.NonSerialized]
	public Vector3	vecTargetPos;

	public bool bFinishSound = false;

	// Magic End

	private Collider2D			collideDamage;
	private Transform			transformAreaParent;

	void Awake()
	{
		objArea_Damage	= transformArea.gameObject;
		transformAreaParent	= transformArea.parent;
		collideDamage	= transformArea.GetComponent<Collider2D>();
		// The area starts disarmed, so it deals nothing until EnableDamageCollide(true) is called.
		collideDamage.enabled = false;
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
		// Moves the area to the parent of its original parent and keeps its world pose, so the
		// area stays put while the dasher moves.
		transformArea.SetParent(transformAreaParent.parent);
		transformArea.position = _pos;
	}

	public Vector3 GetPosition_Area()
	{
		return transformArea.position;
	}

	public void EnableDamageCollide(bool _enable)
	{
		collideDamage.enabled = _enable;
	}
}
