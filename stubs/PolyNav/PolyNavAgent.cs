// Stand-in for PolyNav's PolyNavAgent: each frame moves its object in a straight line toward the destination at maxSpeed, and calls back on arrival.
using System;
using UnityEngine;

public class PolyNavAgent : MonoBehaviour
{
	public float maxSpeed = 3.5f;

	bool moving;
	Vector2 goal;
	[NonSerialized] Action<bool> reachedCallback;

	public bool SetDestination(Vector2 goal, Action<bool> callback = null)
	{
		this.goal = goal;
		reachedCallback = callback;
		moving = true;
		return true;
	}

	public void Stop()
	{
		moving = false;
		reachedCallback = null;
	}

	void Update()
	{
		if (!moving) return;
		Vector3 pos = transform.position;
		Vector2 delta = goal - new Vector2(pos.x, pos.y);
		float step = maxSpeed * Time.deltaTime;
		if (delta.magnitude > step)
		{
			Vector2 move = delta / delta.magnitude * step;
			transform.position = new Vector3(pos.x + move.x, pos.y + move.y, pos.z);
			return;
		}
		transform.position = new Vector3(goal.x, goal.y, pos.z);
		moving = false;
		Action<bool> callback = reachedCallback;
		reachedCallback = null;
		callback?.Invoke(true);
	}
}
