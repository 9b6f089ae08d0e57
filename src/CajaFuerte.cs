/*
 * Mirrors INICIO.Luces onto four objects each frame. A value of 4 shows only L0, while values 1 to
 * 3 turn on L1 through L3 cumulatively and hide L0.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class CajaFuerte : MonoBehaviour
{
	public GameObject L0;
	public GameObject L1;
	public GameObject L2;
	public GameObject L3;
	public GameObject T1;
	public GameObject T2;
	public GameObject T3;
	public GameObject T4;
	public GameObject T5;
	public GameObject T6;
	public GameObject T7;
	public GameObject T8;
	public GameObject T9;
	public GameObject TA;
	public GameObject T0;
	public GameObject TB;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (INICIO.Luces == 0)
		{
			L0.SetActive(false);
			L1.SetActive(false);
			L2.SetActive(false);
			L3.SetActive(false);
		}
		// The else branch also runs for 0, but every >= test fails then, so the hiding done above
		// stands.
		if (INICIO.Luces == 4)
		{
			L0.SetActive(true);
			L1.SetActive(false);
			L2.SetActive(false);
			L3.SetActive(false);
		}
		else
		{
			// Example: Luces 2 turns on L1 and L2 and hides L0.
			if (INICIO.Luces >= 1)
			{
				L1.SetActive(true);
				L0.SetActive(false);
			}
			if (INICIO.Luces >= 2)
			{
				L2.SetActive(true);
				L0.SetActive(false);
			}
			if (INICIO.Luces >= 3)
			{
				L3.SetActive(true);
				L0.SetActive(false);
			}
		}
	}
	public virtual void Main()
	{
	}
}
