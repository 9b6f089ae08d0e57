/*
 * Each frame, copies INICIO.INTER[ID] into the Animator integer "Estados" when it is 0 or 1; any
 * other value leaves the parameter as it was.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class animatorDoor : MonoBehaviour
{
	public int ID;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (INICIO.INTER[ID] == 0)
		{
			GetComponent<Animator>().SetInteger("Estados", 0);
		}
		if (INICIO.INTER[ID] == 1)
		{
			GetComponent<Animator>().SetInteger("Estados", 1);
		}
	}
	public virtual void Main()
	{
	}
}
