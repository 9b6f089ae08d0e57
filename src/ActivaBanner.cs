/*
 * Cycles two objects on a timer: once the shared s2 flag is set, each pass shows A for Tiempo
 * seconds, then B for Tiempo seconds, then neither for Tiempo2 seconds.
 */
using System;
using UnityEngine;
using System.Collections;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class ActivaBanner : MonoBehaviour
{
	public GameObject A;
	public GameObject B;
	public float Tiempo;
	public float Tiempo2;
	public int i;
	public bool s;
	[NonSerialized]
	public static bool s2;
	public virtual System.Collections.IEnumerator Start()
	{
		yield return new WaitForSeconds(Tiempo);
		// s2 is static, so the first instance to finish this wait enables the cycle in every
		// instance.
		s2 = true;
	}
	public virtual void Update()
	{
		StartCoroutine(car());
	}
	public virtual IEnumerator car()
	{
		// Update starts this coroutine every frame, and s lets only one pass run at a time. With
		// Tiempo 3 and Tiempo2 10, a pass lasts 16 seconds.
		if (s == false && s2 == true)
		{
			s = true;
			// This hides both objects and clears s, so the check repeats on the next frame.
			if (INICIO.Stress >= 20 || Energia.s == 10)
			{
				s = false;
				A.SetActive(false);
				B.SetActive(false);
				yield break;
			}
			A.SetActive(true);
			B.SetActive(false);
			yield return new WaitForSeconds(Tiempo);
			A.SetActive(false);
			B.SetActive(true);
			yield return new WaitForSeconds(Tiempo);
			A.SetActive(false);
			B.SetActive(false);
			yield return new WaitForSeconds(Tiempo2);
			s = false;
		}
	}
	public virtual void Main()
	{
	}
}
