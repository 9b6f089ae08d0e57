/*
 * When Desac is set and an object tagged Player enters while INTER[ID] is 1, resets INTER[ID] to
 * 0, sets INTER[IDNoMostrarMas] to 1 and destroys this object. Entries are ignored until listo
 * turns on 0.1 seconds after Start. When NoMostrarMas is set, the object is destroyed once
 * INTER[IDNoMostrarMas] reaches 1 or more.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DesactivaInterPass : MonoBehaviour
{
    public int ID;
	public Boolean Desac;
	public bool NoMostrarMas;
    public int IDNoMostrarMas;
    bool listo = false;

    IEnumerator Start()
    {
		if (INICIO.INTER[IDNoMostrarMas] >= 1 && NoMostrarMas == true) Destroy(this.gameObject);

		yield return new WaitForSeconds(0.1f);

		listo = true;
	}

    void Update()
    {
		if (INICIO.INTER[IDNoMostrarMas] >= 1 && NoMostrarMas == true) Destroy(this.gameObject);

	}

    void OnTriggerEnter(Collider Col)
    {
       if(listo==false) return;
		if(Desac == true && INICIO.INTER[ID] == 1 && Col.tag == "Player") { INICIO.INTER[ID] = 0; INICIO.INTER[IDNoMostrarMas] = 1;  Destroy(this.gameObject); }
		
	}

}
