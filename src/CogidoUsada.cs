/*
 * Removes this object at start only when it is named "Llave1", the loaded scene is "Hangar" and
 * INICIO.INTER[16] is 1.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class CogidoUsada : MonoBehaviour
{
	public virtual void Start()
	{
		if (gameObject.name == "Llave1" && Application.loadedLevelName == "Hangar" && INICIO.INTER[16] == 1)
		{
			Destroy(gameObject);
		}
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
