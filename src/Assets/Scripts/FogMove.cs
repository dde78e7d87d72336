/*
 * Moves a fog object sideways at a random speed and wraps it. Once it passes the far edge, it goes
 * back to the opposite edge at a new random height and speed, keeping its original z.
 */
using System;
using UnityEngine;

public class FogMove : MonoBehaviour
{
	public bool isLeft;

	public float speed = 5f;

	public float leftX = -10f;

	public float rightX = 10f;

	public float topX = 4.74f;

	public float botX = -4.74f;

	private float posZ;

	private void Awake()
	{
		this.posZ = base.transform.position.z;
		// Replaces the inspector value of speed with a random value from 0.5 to 1.
		this.speed = this.RandomSpeed();
	}

	private float RandomSpeed()
	{
		return UnityEngine.Random.Range(0.5f, 1f);
	}

	private void Update()
	{
		if (this.isLeft)
		{
			if (base.transform.position.x < this.leftX)
			{
				Vector3 vector = Vector3.zero;
				vector.z = this.posZ;
				vector.y = UnityEngine.Random.Range(this.botX, this.topX);
				vector.x = this.rightX;
				base.transform.position = vector;
				this.speed = this.RandomSpeed();
			}
			// Translate moves in local space, so the drift follows the object's rotation, while
			// the edge checks use world x.
			base.transform.Translate(Vector3.left * this.speed * Time.deltaTime);
		}
		else
		{
			if (base.transform.position.x > this.rightX)
			{
				Vector3 vector2 = Vector3.zero;
				vector2.z = this.posZ;
				vector2.y = UnityEngine.Random.Range(this.botX, this.topX);
				vector2.x = this.leftX;
				base.transform.position = vector2;
				this.speed = this.RandomSpeed();
			}
			base.transform.Translate(-Vector3.left * this.speed * Time.deltaTime);
		}
	}
}
