/*
 * Tracks through INICIO.Danger whether the Player is exposed on a hazardous floor. A SUELO
 * object's BoxCollider is enabled only while MaskOn is false. Standing in DANGER2 clears Danger,
 * and standing on SUELO sets it without the mask and clears it with the mask.
 */
using System;
using UnityEngine;

[Serializable]
public class Danger : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {
        if (gameObject.name == "SUELO") if (INICIO.MaskOn == false) GetComponent<BoxCollider>().enabled = true;
		else GetComponent<BoxCollider>().enabled = false;
	}

    void OnTriggerStay(Collider Col)
    {
	   if (Col.name == "Player" && gameObject.name=="DANGER2") INICIO.Danger = false;
	   else
	   {
		   if (Col.name == "Player" && gameObject.name=="SUELO" && INICIO.Danger==false && INICIO.MaskOn==false) INICIO.Danger = true;
		   if (Col.name == "Player" && gameObject.name=="SUELO" && INICIO.Danger==true && INICIO.MaskOn==true)INICIO.Danger = false;
		   
		}	
	
	}
}
