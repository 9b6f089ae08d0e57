/*
 * Switches synchronously to the scene named "0.01" as soon as Start runs, replacing the current
 * scene.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class CambiaEscena : MonoBehaviour
{
	public virtual void Start()
	{
		Application.LoadLevel("0.01");
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
