/*
 * Shifts the object once at start by a random x/y offset within radius 0.3, logging the position
 * before and after.
 */
using UnityEngine;
using DG.Tweening;

public class CirclePos : MonoBehaviour {
	// Use this for initialization
	void Start () {
        Debug.Log("before position " + transform.position);
        Vector2 ranVector = Random.insideUnitCircle * 0.3f;
        Vector2 originalPos = transform.position;

        originalPos.x = originalPos.x + ranVector.x;
        originalPos.y = originalPos.y + ranVector.y;
        // The Vector2 converts back with z set to 0.
        transform.position = originalPos;
        Debug.Log("after position " + transform.position);
    }
    
	// Update is called once per frame
	void Update () {
		
	}
}
