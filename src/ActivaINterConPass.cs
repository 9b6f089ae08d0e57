/*
 * Sets or clears the shared INICIO.INTER[ID] flag when a Player-tagged collider enters. At start
 * it removes itself if that flag is already 1, unless StartON is set.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class ActivaINterConPass : MonoBehaviour
{
	public int ID;
	public bool Desac;
	public bool StartON;
	public virtual void Start()
	{
		if (INICIO.INTER[ID] == 1 && StartON == false)
		{
			Destroy(gameObject);
		}
	}
	public virtual void OnTriggerEnter(Collider Col)
	{
		// Desac picks the direction: false raises the flag from 0 to 1, and true lowers it from 1
		// to 0.
		if (Desac == false && INICIO.INTER[ID] == 0 && Col.tag == "Player")
		{
			INICIO.INTER[ID] = 1;
		}
		if (Desac == true && INICIO.INTER[ID] == 1 && Col.tag == "Player")
		{
			INICIO.INTER[ID] = 0;
		}
	}
	public virtual void Main()
	{
	}
}
