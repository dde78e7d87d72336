// Written for this project in place of the missing class: shows which bullets are loaded when CtrGame switches between normal and special bullets.
using UnityEngine;

public class ChangeBullet : MonoBehaviour
{
	public GameObject objNormal;
	public GameObject objSpecial;

	public void Change()
	{
		objNormal.SetActive(CtrGame.Instance.bNormalMode);
		objSpecial.SetActive(!CtrGame.Instance.bNormalMode);
	}
}
