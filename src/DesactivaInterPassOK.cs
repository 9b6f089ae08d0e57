/*
 * When an object tagged Player enters, advances INTER[ID] from 1 to 2 and destroys this object;
 * any other value is left unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class DesactivaInterPassOK : MonoBehaviour
{

    public int ID;

    void Start()
    {

    }

    void Update()
    {
	
    }
	
    void OnTriggerEnter(Collider Col)
    {	
		if(Col.tag == "Player" && INICIO.INTER[ID] == 1) { INICIO.INTER[ID] = 2; Destroy(this.gameObject);}
	}

}
