/*
 * Scene exit that fires either on a Player-tagged trigger or, with UsaToque, once INICIO.FADES is
 * true and COLISION.ID matches IDInterUsaToque. Both paths record Destino and IDaCargar for
 * Llegada, fade for 1.5 seconds, then load Destino asynchronously.
 */
using System;
using UnityEngine;
using System.Collections;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class Salida : MonoBehaviour
{
	public string Destino;
	public int IDaCargar;
	public bool UsaToque;
	private bool tui;
	public int IDInterUsaToque;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		// tui is never reset here, so the touch path runs at most once per instance.
		if (UsaToque == true && INICIO.FADES == true && COLISION.ID == IDInterUsaToque && tui == false)
		{
			tui = true;
			StartCoroutine(salida());
		}
	}
	public virtual IEnumerator OnTriggerEnter(Collider Col)
	{
		// With UsaToque set, entering the trigger does nothing; only the Update path exits.
		if (UsaToque == true)
		{
			yield break;
		}
		if (Col.tag == "Player")
		{
			INICIO.FADE = true;
			INICIO.FADES = true;
			INICIO.ObjetivoCarga = IDaCargar;
			INICIO.CARGAEscena = Destino;
			INICIO.SALIDA = true;
			yield return new WaitForSeconds(1.5f);
			INICIO.FADE = false;
			INICIO.async = Application.LoadLevelAsync(INICIO.CARGAEscena);
			INICIO.Danger = false;
		}
	}
	public virtual IEnumerator salida()
	{
		INICIO.FADE = true;
		INICIO.FADES = true;
		INICIO.ObjetivoCarga = IDaCargar;
		INICIO.CARGAEscena = Destino;
		INICIO.SALIDA = true;
		yield return new WaitForSeconds(1.5f);
		INICIO.FADE = false;
		INICIO.async = Application.LoadLevelAsync(INICIO.CARGAEscena);
		INICIO.Danger = false;
	}
	public virtual void Main()
	{
	}
}
