/*
 * When Pat is called, it runs the Obj animator at 1000 times normal speed and destroys Obj2.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class CargaOBJ : MonoBehaviour
{
	public Animator Obj;
	public GameObject Obj2;
	public virtual void Start()
	{
	}
	public virtual void Pat()
	{
		Obj.speed = 1000;
		Destroy(Obj2);
	}
	public virtual void Main()
	{
	}
}
