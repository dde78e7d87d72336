/*
 * Holds only two object references, named as two types, with no behaviour.
 */
using UnityEngine;

public class ChangeEnermyData : MonoBehaviour {

	public GameObject objType01;
	public GameObject objType02;
}
