/*
 * Logs and restarts the walking sound each time BearWalk runs.
 */
using UnityEngine;

public class CtrEnermyAnim : MonoBehaviour
{
	public AudioSource soundWalk;

	public void BearWalk () {
		Debug.Log("BearWalk");
		// Stopping first makes Play start the clip over from the beginning.
		soundWalk.Stop();
		soundWalk.Play();
	}
}
