/*
 * Moves this object forward at Velo units per second whenever NoMiraPlayer is set. When ID is
 * positive and INTER[ID] is 1, it first turns to face the VISION object and then moves forward.
 */
using System;
using UnityEngine;

[Serializable]
public class CorreDog : MonoBehaviour
{
    Transform target;
    public float Velo;
    public int ID;
    public bool NoMiraPlayer;

    void Start()
    {
       target = GameObject.Find("VISION").transform;
    }

    void Update()
    {
	    	
        if (NoMiraPlayer == true) transform.Translate(0, 0, Velo * Time.deltaTime);
		
		if (ID>0 && INICIO.INTER[ID] == 1)
		 {
            transform.LookAt(target);
            Quaternion rotation = transform.rotation;
            // Zeroing the quaternion's x and z after LookAt keeps only the turn around y, so the
            // object stays upright.
            rotation.x = 0;
            transform.rotation = rotation;
            rotation = transform.rotation;
            rotation.z = 0;
            transform.rotation = rotation;
            transform.Translate(0, 0, Velo * Time.deltaTime);
         }
    }

    void OnTriggerStay(Collider other)
    {

    }
}
