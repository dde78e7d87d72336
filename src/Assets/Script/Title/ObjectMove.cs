/*
 * Moves a spawned prop. Starting 3 seconds after Start, every physics step gives the Rigidbody2D a
 * small leftward impulse. When it collides with an object named Car_Body, its gravity scale drops
 * to 0.5 and it gets an upward kick plus a spin.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ObjectMove : MonoBehaviour
{
    private Rigidbody2D rg;
    private bool _isOn;

    IEnumerator Start()
    {
        rg = GetComponent<Rigidbody2D>();

        yield return new WaitForSeconds(3f);

        _isOn = true;
    }

    private void FixedUpdate()
    {
        if (_isOn)
        {
            rg.AddForce(Vector2.left * 0.07f, ForceMode2D.Impulse);
        }
    }

    // 콜라이더 맞았을 시 상방향 튀고 회전
    private void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject.name == "Car_Body")
        {
            Debug.Log("111111");
            rg.gravityScale = 0.5f;
            rg.AddForce(Vector2.up * Random.Range(0.3f, 0.5f), ForceMode2D.Impulse);
            rg.AddTorque(-0.1f, ForceMode2D.Impulse);
        }
    }
}
