/*
 * Activates A once, Tiempo seconds after Start. If Energia.s is 20 or more when Start runs, this
 * script never activates A.
 */
using System;
using UnityEngine;
using System.Collections;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class ActivaIntersicial : MonoBehaviour
{
	public GameObject A;
	public float Tiempo;
	public virtual System.Collections.IEnumerator Start()
	{
		if (Energia.s >= 20)
		{
			yield break;
		}
		yield return new WaitForSeconds(Tiempo);
		A.SetActive(true);
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
