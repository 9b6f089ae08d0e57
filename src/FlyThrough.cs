/*
 * Free-fly control: mouse movement accumulates yaw and pitch, and the vertical and horizontal
 * input axes move the object along its own forward and right directions.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class FlyThrough : MonoBehaviour
{
	public float lookSpeed;
	public float moveSpeed;
	public float rotationX;
	public float rotationY;
	public FlyThrough()
	{
		lookSpeed = 15f;
		moveSpeed = 15f;
	}
	public virtual void Update()
	{
		rotationX += Input.GetAxis("Mouse X") * lookSpeed;
		rotationY += Input.GetAxis("Mouse Y") * lookSpeed;
		// Pitch stops at ±90 degrees. For example, with lookSpeed 15 and a Mouse Y reading of 1,
		// it rises 15 degrees per frame until it reaches 90.
		rotationY = Mathf.Clamp(rotationY, -90, 90);
		transform.localRotation = Quaternion.AngleAxis(rotationX, Vector3.up);
		transform.localRotation *= Quaternion.AngleAxis(rotationY, Vector3.left);
		// Movement is applied per frame and not scaled by Time.deltaTime, so the speed follows the
		// frame rate.
		transform.position += transform.forward * moveSpeed * Input.GetAxis("Vertical");
		transform.position += transform.right * moveSpeed * Input.GetAxis("Horizontal");
	}
	public virtual void Main()
	{
	}
}
