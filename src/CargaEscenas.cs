/*
 * Begins loading the scene named in Escene asynchronously on Start and stores the operation in the
 * static INICIO.async.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class CargaEscenas : MonoBehaviour
{
	public string Escene;
	public virtual void Start()
	{
		INICIO.async = Application.LoadLevelAsync(Escene);
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
