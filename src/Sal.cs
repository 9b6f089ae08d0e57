/*
 * Starts an async load of Destino when a Player-tagged collider enters. It sets INICIO.FADE but
 * clears FADES, and unlike Salida it records no arrival target.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class Sal : MonoBehaviour
{
	public string Destino;
	public virtual void Start()
	{
	}
	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.tag == "Player")
		{
			INICIO.FADE = true;
			INICIO.FADES = false;
			INICIO.async = Application.LoadLevelAsync(Destino);
		}
	}
	public virtual void Main()
	{
	}
}
