/*
 * While an object named DetenPuerta or Player stays in this trigger, sets Anix's Estados parameter
 * to 3.
 */
using System;
using UnityEngine;

[Serializable]
public class DetenPuerta : MonoBehaviour
{
    public Animator Anix;

    void Start()
    {
		
    }

    void Update()
    {
		
    }

    void OnTriggerStay(Collider Col)
    {  	      	
        if (Col.name == "DetenPuerta" || Col.name == "Player") Anix.SetInteger("Estados", 3);
	}


}
