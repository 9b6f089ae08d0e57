/*
 * Shows one dialogue object from Diag for each of four named characters, chosen by that
 * character's INTER flag: INTER[16] for Person1, INTER[40] for Person2, INTER[50] for Person3 and
 * INTER[56] for Person4. A value of 0 shows Diag[0], while values 1 and 2 both show Diag[1]. These
 * branches always hide Diag[2], and any other value leaves the current state unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class Dialogos : MonoBehaviour
{
    /// <summary>
    /// Every branch writes indices 0 to 2, so the array needs at least three entries. An object
    /// with any other name is left unchanged.
    /// </summary>
    public GameObject[] Diag;

    void Start()
    {

    }

    void Update()
    {       
        if (gameObject.name == "Person1")
		{
			if (INICIO.INTER[16] == 0){Diag[0].SetActive(true); Diag[1].SetActive(false); Diag[2].SetActive(false);}
			if (INICIO.INTER[16] == 1){Diag[0].SetActive(false); Diag[1].SetActive(true); Diag[2].SetActive(false);}
            if (INICIO.INTER[16] == 2){Diag[0].SetActive(false); Diag[1].SetActive(true); Diag[2].SetActive(false);}
           
        }



        if (gameObject.name == "Person2")
		{
			if (INICIO.INTER[40] == 0){Diag[0].SetActive(true); Diag[1].SetActive(false); Diag[2].SetActive(false);}
			if (INICIO.INTER[40] == 1){Diag[0].SetActive(false); Diag[1].SetActive(true); Diag[2].SetActive(false);}
            if (INICIO.INTER[40] == 2){Diag[0].SetActive(false); Diag[1].SetActive(true); Diag[2].SetActive(false);}
            
        }

        if (gameObject.name == "Person3")
		{
			if (INICIO.INTER[50] == 0){Diag[0].SetActive(true); Diag[1].SetActive(false); Diag[2].SetActive(false);}
			if (INICIO.INTER[50] == 1){Diag[0].SetActive(false); Diag[1].SetActive(true); Diag[2].SetActive(false);}
            if (INICIO.INTER[50] == 2){Diag[0].SetActive(false); Diag[1].SetActive(true); Diag[2].SetActive(false);}
            
        }
        if (gameObject.name == "Person4")
		{
			if (INICIO.INTER[56] == 0){Diag[0].SetActive(true); Diag[1].SetActive(false); Diag[2].SetActive(false);}
			if (INICIO.INTER[56] == 1){Diag[0].SetActive(false); Diag[1].SetActive(true); Diag[2].SetActive(false);}
            if (INICIO.INTER[56] == 2){Diag[0].SetActive(false); Diag[1].SetActive(true); Diag[2].SetActive(false);}
            
        }
    }
}
