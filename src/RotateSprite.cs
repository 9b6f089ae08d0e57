/*
 * Flips the sprite vertically and back in a 0.04-second cycle. Update starts rot every frame, and
 * st lets only one cycle run at a time.
 */
using System;
using UnityEngine;
using System.Collections;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class RotateSprite : MonoBehaviour
{
	public bool st;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		StartCoroutine(rot());
	}
	public virtual IEnumerator rot()
	{
		if (st == false)
		{
			st = true;
			yield return new WaitForSeconds(0.02f);
			GetComponent<SpriteRenderer>().flipY = true;
			yield return new WaitForSeconds(0.02f);
			GetComponent<SpriteRenderer>().flipY = false;
			st = false;
		}
	}
	public virtual void Main()
	{
	}
}
