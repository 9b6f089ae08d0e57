/*
 * While INTER[ID] is 1, hides Obj and resets INTER[27] to 0 every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class DestruirConInter : MonoBehaviour
{
    public int ID;
    public GameObject Obj;

    void Start()
    {
			
    }

    void Update()
    {
	  if(INICIO.INTER[ID] == 1)
     {
        Obj.SetActive(false);
	      INICIO.INTER[27] = 0;
     }    
	}
}
