/*
 * Eases the camera toward the mirror of a target's local position, with x scaled by 1/50 and depth
 * fixed.
 */
using UnityEngine;

public class MapCamera : MonoBehaviour
{
    public Transform target;
    public float slerpTime = 2f;

    private void Update()
    {
        Vector3 tempVec = target.localPosition;
        tempVec.z = -74.4f;
        tempVec.x = target.localPosition.x / 50;
        // A target x of 500 gives x -10; negating tempVec turns z into +74.4.
        this.transform.localPosition = Vector3.Lerp(this.transform.localPosition, -tempVec, slerpTime * Time.deltaTime);
    }
}
