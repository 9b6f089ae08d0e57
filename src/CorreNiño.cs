/*
 * While INTER[26] is 1, turns this object toward the VISION object around y only, by zeroing the
 * quaternion's x and z, and moves it forward at Velos units per second.
 */
using System;
using UnityEngine;

[Serializable]
public class CorreNiño : MonoBehaviour
{
    Transform target;
    public float Velos;

    void Start()
    {
        target = GameObject.Find("VISION").transform;
    }

    void Update()
    {
		
		if (INICIO.INTER[26] == 1)
		{
			transform.LookAt(target);
			Quaternion rotation = transform.rotation;
			rotation.x = 0;
			transform.rotation = rotation;
			rotation = transform.rotation;
			rotation.z = 0;
			transform.rotation = rotation;
			transform.Translate(0, 0, Velos * Time.deltaTime);
		}
		
	}
}
