/*
 * Raises or clears INICIO.INTER[ID], as Desac decides, while a Player-tagged collider stays
 * inside. At start it removes itself if the flag is already 1, unless StartON is set.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class ActivaPerroOn : MonoBehaviour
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
	public virtual void OnTriggerStay(Collider Col)
	{
		// This is checked on every physics step, so the flag changes as soon as this condition
		// stops holding while the player is still inside.
		if (INICIO.BAJA == true && INICIO.LinON == false)
		{
			return;
		}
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
