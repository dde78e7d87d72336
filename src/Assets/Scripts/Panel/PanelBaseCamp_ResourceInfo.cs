/*
 * Copies the world's wood, fence and cap counts into three text labels, which stay unchanged until
 * SetData is called again.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PanelBaseCamp_ResourceInfo : MonoBehaviour
{
	public TextMeshProUGUI textWood;
	public TextMeshProUGUI textFence;
	public TextMeshProUGUI textCap;

	public void SetData()
	{
		textWood.text = Singleton<World>.Instance.countWood.ToString();
		textFence.text = Singleton<World>.Instance.countFence.ToString();
		textCap.text = Singleton<World>.Instance.countCap.ToString();
	}
}
