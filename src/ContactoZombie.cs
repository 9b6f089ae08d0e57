/*
 * While a collider named "ZOMBIE" stays in this trigger, it sets INICIO.INTER[5] to 1 and
 * INTER[19] to 0 on each physics step.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class ContactoZombie : MonoBehaviour
{
	public virtual void OnTriggerStay(Collider c)
	{
		if (c.name == "ZOMBIE")
		{
			INICIO.INTER[5] = 1;
			INICIO.INTER[19] = 0;
		}
	}
	public virtual void Main()
	{
	}
}
