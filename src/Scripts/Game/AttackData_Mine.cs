/*
 * Scatters a random number of pooled enemies around this object, one every 0.1 seconds, and starts
 * each with its own id and the world's current day.
 */
using UnityEngine;
using System.Collections;

public class AttackData_Mine : MonoBehaviour
{
	// Magic Start

	public string strMineName = "Enermy 00_99 Fly";
	public int enermyId = 1991;

	public int maxCount = 6;
	public int minCount = 3;

	public float fRange = 3.0f;
	public int rateSpawn = 1000;


	// Magic End

	private Transform myTransform;

	void Awake()
	{
		myTransform = transform;		
	}

	public void AreaOff()
	{
	}

	public void StartDropMine()
	{
		StartCoroutine (ProcessDrop ());
	}

	IEnumerator ProcessDrop()
	{
		// The integer Random.Range leaves out its maximum, so 3 and 6 give 3, 4 or 5 mines.
		int _count = Random.Range (minCount, maxCount);

		for (int i = 0; i < _count; i++) {

			float _x	= myTransform.position.x + Random.Range(-fRange, fRange);
			float _y	= myTransform.position.y + Random.Range (-fRange, fRange);
			// z copies y, so a lower spawn gets a smaller z.
			Vector3 _pos = new Vector3 (_x, _y, _y);

			GameObject objEnermy = PoolingSystem.Instance.InstantiateAPS (strMineName, _pos, Quaternion.identity);

			yield return new WaitForSeconds (0.1f);

			CtrEnermy _ctrEnermy = objEnermy.GetComponent<CtrEnermy> ();

			_ctrEnermy.InitData(_ctrEnermy.id, Singleton<World>.Instance.countDay);

		}

		yield return null;

	}
}
