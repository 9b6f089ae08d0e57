/*
 * Sets INICIO.INTER[ID] to 0 when a collider enters whose object name, not tag, is "Player",
 * whatever the flag held before.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class DesINT : MonoBehaviour
{
	public int ID;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
	}
	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.name == "Player")
		{
			INICIO.INTER[ID] = 0;
		}
	}
	public virtual void Main()
	{
	}
}
