/*
 * After a scene load, places the player at this spot when INICIO.SALIDA is set and
 * INICIO.ObjetivoCarga equals IDaCargar. Salida writes both values before it loads.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class Llegada : MonoBehaviour
{
	public GameObject Mirada;
	private GameObject Player;
	public int IDaCargar;
	public virtual System.Collections.IEnumerator Start()
	{
		yield return new WaitForSeconds(0.1f);
		Player = GameObject.Find("Player");
		if (INICIO.SALIDA == true && IDaCargar == INICIO.ObjetivoCarga)
		{
			yield return new WaitForSeconds(0.2f);
			Player.transform.position = gameObject.transform.position;
			Player.transform.LookAt(Mirada.transform);
			Quaternion rotacion = Player.transform.rotation;
			// Zeroing the quaternion's x and then its z component drops the tilt from LookAt, so
			// the player stays upright and faces roughly toward Mirada.
			rotacion.x = 0;
			Player.transform.rotation = rotacion;
			rotacion = Player.transform.rotation;
			rotacion.z = 0;
			Player.transform.rotation = rotacion;
			// Resetting both values means only one arrival point acts on each exit.
			INICIO.SALIDA = false;
			INICIO.ObjetivoCarga = 0;
		}
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
