/*
 * While a collider named "ZOMBIE" stays in this trigger, each physics step sets INICIO.INTER
 * entries 57, 11 and 38 to 1 and entry 37 to 0.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class ContactoZombie2 : MonoBehaviour
{
	public virtual void OnTriggerStay(Collider c)
	{
		if (c.name == "ZOMBIE")
		{
			INICIO.INTER[57] = 1;
			INICIO.INTER[11] = 1;
			INICIO.INTER[37] = 0;
			INICIO.INTER[38] = 1;
		}
	}
	public virtual void Main()
	{
	}
}
