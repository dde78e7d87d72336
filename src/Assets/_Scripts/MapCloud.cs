/*
 * Scrolls a cloud left at a random speed of 0.3–0.5 units per second, rolled on Awake and on each
 * enable, and wraps it back to the right once it leaves view.
 */
using UnityEngine;

public class MapCloud : MonoBehaviour
{
    public float speed = 5f;
    void Awake()
    {
        RandomSetting();
    }

    private void OnEnable()
    {
        RandomSetting();
    }

    void RandomSetting()
    {
        speed = Random.Range(0.3f, 0.5f);
        Vector3 position = Vector3.zero;
        position.z = Random.Range(-3f, -6f);
        position.y = Random.Range(-3.6f, -3.6f);
    }

    // Update is called once per frame
    void Update()
    {
        // Past world x -9 the cloud jumps to x 86 at y -3.6 and a random depth between -6 and -3.
        if (this.transform.position.x < -9f)
        {
            Vector3 position = Vector3.zero;
            position.z = Random.Range(-3f, -6f);
            position.y = Random.Range(-3.6f, -3.6f);
            position.x = 86f;
            this.transform.position = position;
        }
        this.transform.Translate(Vector3.left * speed * Time.deltaTime);
    }
}
