using System;
using UnityEngine;

[System.Serializable]
public class SmoothFollow2D : MonoBehaviour
{
	public Transform target;
	public float smoothTime;
	private Transform thisTransform;
	private Vector2 velocity;
	public SmoothFollow2D()
	{
		smoothTime = 0.3f;
	}
	public void Start()
	{
		thisTransform = transform;
	}
	public void Update()
	{
		float num = Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
		Vector3 position = thisTransform.position;
		position.x = num;
		thisTransform.position = position;
		float num2 = Mathf.SmoothDamp(thisTransform.position.y, target.position.y, ref velocity.y, smoothTime);
		Vector3 position2 = thisTransform.position;
		position2.y = num2;
		thisTransform.position = position2;
	}
	public void Main()
	{
	}
}
