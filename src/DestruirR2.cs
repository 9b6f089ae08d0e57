/*
 * Has empty Start and Update methods, so it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class DestruirR2 : MonoBehaviour
{
    void Start()
    {
	
    }

    void Update()
    {
	
    }

}
