/*
 * Each frame, eases this object's x and y toward the target's with Mathf.SmoothDamp, keeping its
 * own z.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SmoothFollow2D : MonoBehaviour
{
	public Transform target;
	public float smoothTime = 0.3f;
	private Transform thisTransform;
	/// <summary>
	/// SmoothDamp updates the speed on each axis by ref, so it must persist between frames.
	/// </summary>
	private Vector2 velocity;
	public void Start()
	{
		thisTransform = transform;
	}
	public void Update()
	{
		Vector3 position = thisTransform.position;
		position.x = Mathf.SmoothDamp(position.x, target.position.x, ref velocity.x, smoothTime);
		position.y = Mathf.SmoothDamp(position.y, target.position.y, ref velocity.y, smoothTime);
		thisTransform.position = position;
	}
	public void Main()
	{
	}
}
