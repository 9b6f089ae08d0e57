/*
 * Start forces a 1136x640 fullscreen resolution and enables the Animator after one second. Setting
 * LOAD then runs carga, which raises the INICIO load flags, shows Carg and, after about 2.2
 * seconds of waits, starts the async load of Escene.
 */
using System;
using UnityEngine;
using System.Collections;
using System.IO;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class Load : MonoBehaviour
{
	public bool LOAD;
	public string Escene;
	public GameObject Carg;
	[NonSerialized]
	public static int Ancho;
	[NonSerialized]
	public static int Alto;
	// Speed factors of toque's movement arrows.
	[NonSerialized]
	public static float arrowangle;
	[NonSerialized]
	public static float speedrun;
	private string Ruta;
	public virtual System.Collections.IEnumerator Start()
	{
		Ancho = 1136;
		Alto = 640;
		Screen.SetResolution(Ancho, Alto, true);
		yield return new WaitForSeconds(1);
		Ruta = Path.Combine(Application.persistentDataPath, "sth/");
		GetComponent<Animator>().enabled = true;
	}
	public virtual void Update()
	{
		// LOAD starts one carga.
		if (LOAD == true)
		{
			LOAD = false;
			StartCoroutine(carga());
		}
	}
	public virtual IEnumerator carga()
	{
		INICIO.FirstLoad = true;
		INICIO.Cargar = true;
		yield return new WaitForSeconds(1);
		Screen.SetResolution(Ancho, Alto, true);
		yield return new WaitForSeconds(0.1f);
		Carg.SetActive(true);
		// -1 is Unity's SleepTimeout.NeverSleep, which keeps the screen awake during loading.
		Screen.sleepTimeout = -1;
		yield return new WaitForSeconds(1.1f);
		INICIO.async = Application.LoadLevelAsync(Escene);
		LOAD = false;
		// The async operation stays reachable through INICIO.async after this object is destroyed.
		Destroy(gameObject);
	}
	public virtual void Main()
	{
	}
}
