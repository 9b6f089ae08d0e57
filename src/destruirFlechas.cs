/*
 * Has empty Start and Update methods, so it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class destruirFlechas : MonoBehaviour
{
    void Start()
    {
	
    }

    void Update()
    {
	
    }

}
