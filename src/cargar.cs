/*
 * Clears INICIO.FADES, then loads the "Menu" scene synchronously as soon as Start runs.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class cargar : MonoBehaviour
{
	public virtual void Start()
	{
		INICIO.FADES = false;
		Application.LoadLevel("Menu");
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
