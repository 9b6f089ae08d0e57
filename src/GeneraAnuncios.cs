/*
 * Spawns a copy of Objetivo at this object's position with identity rotation, then waits a random
 * 1.2 to 2.55 seconds before the next copy.
 */
using System;
using UnityEngine;
using System.Collections;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class GeneraAnuncios : MonoBehaviour
{
	public GameObject Objetivo;
	public bool deg;
	private Quaternion rot;
	public GeneraAnuncios()
	{
		rot = Quaternion.identity;
	}
	public virtual void Start()
	{
		deg = false;
	}
	public virtual void Update()
	{
		StartCoroutine(dege());
	}
	public virtual IEnumerator dege()
	{
		// Update starts this coroutine every frame; deg lets only one spawn-and-wait run at a
		// time.
		if (deg == false)
		{
			deg = true;
			Instantiate(Objetivo, gameObject.transform.position, rot);
			yield return new WaitForSeconds(Random.Range(1.2f, 2.55f));
			deg = false;
		}
	}
	public virtual void Main()
	{
	}
}
