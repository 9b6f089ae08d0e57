/*
 * Mirrors INTER[ID] onto a door every frame. A value of 0 sets Estados to 0 and hides Obj, 1 sets
 * Estados to 1 and shows Obj, and other values change nothing. A null Obj is skipped.
 */
using System;
using UnityEngine;

[Serializable]
public class DoorOn : MonoBehaviour
{
    public int ID;
    public Animator Anix;
    public GameObject Obj;

    void Start()
    {
		
    }

    void Update()
    {
		if(INICIO.INTER[ID] == 0) 
        {
            Anix.SetInteger("Estados", 0);
         if(Obj!=null) Obj.SetActive(false);
        }
		
		if(INICIO.INTER[ID] == 1) 
        {
            Anix.SetInteger("Estados", 1);
            if(Obj!=null) Obj.SetActive(true);
        }
    }
}
