/*
 * On Start, resets the shared INICIO state for a fresh run. Each frame after that, it shows hints
 * t0 to t6 to match the flags INICIO.INTER[20] to INTER[26].
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[Serializable]
public class TUTORIAL : MonoBehaviour
{
	public GameObject t0;
	public GameObject t1;
	public GameObject t2;
	public GameObject t3;
	public GameObject t4;
	public GameObject t5;
	public GameObject t6;
	public virtual void Start()
	{
		// Control.INs is set to true. The following lines zero the item counts and clear the
		// booleans, except Energy, which starts at 10, and Stress, which starts at 4.
		INICIO.START = false;
		Control.INs = true;
		INICIO.LinON = false;
		// equipo and the four Tocar strings start empty rather than null.
		INICIO.equipo = string.Empty;
		INICIO.Energy = 10;
		INICIO.Trapo = 0;
		INICIO.Fuse = 0;
		INICIO.Polvora = 0;
		INICIO.Cables = 0;
		INICIO.Llave1 = 0;
		INICIO.Llave2 = 0;
		INICIO.Llave3 = 0;
		INICIO.Llave4 = 0;
		INICIO.Llave5 = 0;
		INICIO.Medicina = 0;
		INICIO.Medicina2 = 0;
		INICIO.woodplank = 0;
		INICIO.Linterna = 0;
		INICIO.Pilas = 0;
		INICIO.LinternaBateria = 0;
		INICIO.Tape = 0;
		INICIO.Vision = 0;
		INICIO.Aguado = false;
		INICIO.Mechero = 0;
		INICIO.Water = 0;
		INICIO.GarrafaF = 0;
		INICIO.GarrafaTrapo = 0;
		INICIO.Mascara = 0;
		INICIO.SueloPisa = 0;
		INICIO.Cuchillo = 0;
		INICIO.Tijeras = 0;
		INICIO.Stress = 4;
		INICIO.Palo = 0;
		INICIO.Perro = 0;
		INICIO.Medicina3 = 0;
		INICIO.Sierra = 0;
		INICIO.Medicina4 = 0;
		INICIO.Cristal = 0;
		INICIO.Barra = 0;
		INICIO.Hammer = 0;
		INICIO.Pala2 = 0;
		INICIO.Cables2 = 0;
		INICIO.Tubo = 0;
		INICIO.TuboTig = 0;
		INICIO.Dinamita = 0;
		INICIO.Lapida = 0;
		INICIO.Bomba = 0;
		INICIO.Wrench = 0;
		INICIO.Sal = 0;
		INICIO.Carbon = 0;
		INICIO.Azufre = 0;
		INICIO.Guantes = 0;
		INICIO.TuboCar = 0;
		INICIO.Danger = false;
		INICIO.Caida = false;
		INICIO.Caida2 = false;
		INICIO.Habla = 0;
		INICIO.Habla2 = false;
		INICIO.H = false;
		INICIO.BookFantasma = false;
		INICIO.Caida = false;
		INICIO.Caida2 = false;
		INICIO.MaskOn = false;
		INICIO.Jump = false;
		INICIO.CanJump = false;
		// Every flag is cleared. This also hides hints 20 to 26 at start.
		for (int i = 0; i < INICIO.INTER.Length; i++)
		{
			INICIO.INTER[i] = 0;
		}
		INICIO.TocarF = string.Empty;
		INICIO.TocarB = string.Empty;
		INICIO.TocarD = string.Empty;
		INICIO.TocarI = string.Empty;
	}
	public virtual void Update()
	{
		// Each hint is active only while its flag is exactly 1; any other value, including 2,
		// hides it. Example: setting INTER[23] to 1 shows t3, and each other hint still follows
		// its own flag.
		if (INICIO.INTER[20] == 1)
		{
			t0.SetActive(true);
		}
		else
		{
			t0.SetActive(false);
		}
		if (INICIO.INTER[21] == 1)
		{
			t1.SetActive(true);
		}
		else
		{
			t1.SetActive(false);
		}
		if (INICIO.INTER[22] == 1)
		{
			t2.SetActive(true);
		}
		else
		{
			t2.SetActive(false);
		}
		if (INICIO.INTER[23] == 1)
		{
			t3.SetActive(true);
		}
		else
		{
			t3.SetActive(false);
		}
		if (INICIO.INTER[24] == 1)
		{
			t4.SetActive(true);
		}
		else
		{
			t4.SetActive(false);
		}
		if (INICIO.INTER[25] == 1)
		{
			t5.SetActive(true);
		}
		else
		{
			t5.SetActive(false);
		}
		if (INICIO.INTER[26] == 1)
		{
			t6.SetActive(true);
		}
		else
		{
			t6.SetActive(false);
		}
	}
	public virtual void Main()
	{
	}
}
