/*
 * Has an empty Update method, so it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class destruirCube : MonoBehaviour
{
    void Update()
    {
	
    }
}
