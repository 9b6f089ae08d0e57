/*
 * Has empty Start and Update methods, so it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class DesactivarActivarInter : MonoBehaviour
{

    void Start()
    {
			
    }

    void Update()
    {
	}
	
}
