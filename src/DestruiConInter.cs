/*
 * Destroys this object once INICIO.INTER[ID] is 1. It checks at Start and again every frame, so a
 * flag raised later also removes it.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class DestruiConInter : MonoBehaviour
{
	public int ID;
	public virtual void Start()
	{
		if (INICIO.INTER[ID] == 1)
		{
			Destroy(gameObject);
		}
	}
	public virtual void Update()
	{
		if (INICIO.INTER[ID] == 1)
		{
			Destroy(gameObject);
		}
	}
	public virtual void Main()
	{
	}
}
