/*
 * Handles two hanging points: Colgado1, tied to INICIO.Enganche, and Colgado2, tied to
 * INICIO.Enganche2. Each frame the Animator is enabled only while the matching flag is set. Mover
 * pins Player to a fixed position, and QuitaEnganche clears both the flag and itself.
 */
using System;
using UnityEngine;

[Serializable]
public class Enganche : MonoBehaviour
{
    public bool QuitaEnganche = false;
    public bool Mover = false;
    public Transform Player;
    public Transform CAM;

    void Start()
    {
	
    }

    void Update()
    {
      int tilt;
      Quaternion rot;
      int tilt2;
      Quaternion rot2;

      if (gameObject.name == "Colgado1") 
      {
			if(Mover == true) 
			{
				Player.position = new Vector3(-129.25f, -0.3f, -5.726f);
				tilt = 0;
				rot = CAM.localRotation;
				// Setting the quaternion's x part to 0 removes most of the pitch but leaves the
				// other parts as they were.
				rot.x = tilt;
				CAM.localRotation = rot;
			}
			
			if(INICIO.Enganche==true) GetComponent<Animator>().enabled = true;
            if(!INICIO.Enganche) GetComponent<Animator>().enabled = false;
			
		  if(QuitaEnganche == true && INICIO.Enganche == true) 
		  {
			   QuitaEnganche = false;
			   INICIO.Enganche = false;
		   }
      }
		
	  if (gameObject.name == "Colgado2")
	  {
		   if(Mover == true) 
		   {
			 Player.position = new Vector3(-102.58f, 1.83f, -5.726f);
			 tilt2 = 0;
			 rot2 = CAM.localRotation;
			 rot2.x = tilt2;
			 CAM.localRotation = rot2;
		   }
		   
		   if(INICIO.Enganche2 == true) GetComponent<Animator>().enabled = true;
           if(!INICIO.Enganche2) GetComponent<Animator>().enabled = false;
		   
		 if(QuitaEnganche == true && INICIO.Enganche2 == true) 
		 {
			 QuitaEnganche = false;
			 INICIO.Enganche2 = false;
		 }
	  }
    }
}
