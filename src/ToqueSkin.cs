/*
 * Turns the first finger's touches into game actions. Each frame it copies shared static flags
 * from INICIO, Colisionado and VIDEO onto overlay objects. It then raycasts from this object's
 * Camera and acts on the name of the collider under the finger. Menu, settings, dialogue, save and
 * store buttons mostly flip INICIO flags. A tap on "Hand" acts on the scene object held in
 * Colisionado.colisiOK, checking the item named by INICIO.EquipoON and advancing item counters and
 * INICIO.INTER slots. Successful actions start Genera, and timed work such as scene changes runs
 * in coroutines on this component.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ToqueSkin : MonoBehaviour
{
	private float x;

	private float z;

	private int tapCount;

	/// <summary>
	/// Panel opened when the Exit button is released. The OKEG handler hides it, and so do both the
	/// KO and OK handlers.
	/// </summary>
	public GameObject EXERROR;

	/// <summary>
	/// Overlay that is shown whenever INICIO.Error is true. It is hidden in the block of Update
	/// that first checks this reference for null.
	/// </summary>
	public GameObject Error;

	/// <summary>
	/// Second overlay, driven by INICIO.Error2. It is only shown or hidden while the Error
	/// reference above is assigned.
	/// </summary>
	public GameObject Error2;

	/// <summary>
	/// Dialogue panel. It is visible on exactly the frames where INICIO.Hablando is true.
	/// </summary>
	public GameObject Hablar;

	/// <summary>
	/// Shown while Colisionado.Coger is true, with Objetiv hidden at the same time, so only one of
	/// the two is ever visible.
	/// </summary>
	public GameObject Hand;

	public GameObject Objetiv;

	public GameObject TRY;

	/// <summary>
	/// Visible exactly while VIDEO.Ver is true.
	/// </summary>
	public GameObject Store;

	/// <summary>
	/// Read by Espera1, which records its position and rotation into INICIO before the next scene
	/// loads.
	/// </summary>
	public GameObject PLAYER;

	/// <summary>
	/// Identity rotation given to every prefab that Genera spawns, so spawned copies are never
	/// turned.
	/// </summary>
	private Quaternion rot = Quaternion.identity;

	private float s;

	private bool d;

	/// <summary>
	/// Prefab that Genera instantiates at this object's position on every successful interaction.
	/// </summary>
	public GameObject Objetivo;

	public virtual void Start()
	{
	}

	/// <summary>
	/// Runs once per frame. It first syncs the overlays, then handles at most the first touch. The
	/// release phase serves settings and link buttons, and the start phase serves everything else,
	/// including the Hand dispatch. Most branches return as soon as they act, so one touch normally
	/// triggers one action.
	/// </summary>
	public virtual void Update()
	{
		// While Cargar, Error3 or BtnInvet is set, the method leaves before any overlay refresh or
		// touch handling. BtnInvet is set only by sper and Cargar only by the LOAD button. Nothing
		// in this class clears either flag.
		if (INICIO.Cargar == true)
			return;
		if (INICIO.Error3 == true)
			return;
		if (INICIO.BtnInvet == true)
			return;
		// This only turns the Error overlay on. Turning it off happens in the null-guarded block a
		// few lines down.
		if (INICIO.Error == true)
		{
			Error.SetActive(true);
		}
		// The dialogue panel follows Hablando in both directions on every frame. Dialogue code
		// only needs to set or clear that flag.
		if (INICIO.Hablando == true)
		{
			Hablar.SetActive(true);
		}
		else
		{
			Hablar.SetActive(false);
		}
		// Every overlay change here is a pure function of the current flags, so other scripts
		// never touch these GameObjects directly.
		if (Error != null)
		{
			if (!INICIO.Error)
			{
				Error.SetActive(false);
			}
			if (INICIO.Error2 == true)
			{
				Error2.SetActive(true);
			}
			if (!INICIO.Error2)
			{
				Error2.SetActive(false);
			}
		}
		// Coger is a two-state switch between the hand icon and the Objetiv marker. Genera clears
		// Coger 0.05 s after a successful action, which swaps the icons back on the next frame.
		if (Colisionado.Coger == true)
		{
			Hand.SetActive(true);
			Objetiv.SetActive(false);
		}
		if (!Colisionado.Coger)
		{
			Hand.SetActive(false);
			Objetiv.SetActive(true);
		}
		// The Store object follows VIDEO.Ver the same way the dialogue panel follows Hablando.
		if (VIDEO.Ver == true)
		{
			Store.SetActive(true);
		}
		else
		{
			Store.SetActive(false);
		}
		// Only touch 0 is read; other fingers are ignored. Without a Camera component on this
		// object the frame ends here, after the overlays have already been refreshed.
		if (Input.touchCount > 0)
		{
			if (GetComponent<Camera>() == null)
				return;
			// Converts the screen position of the first touch into a world ray through this
			// camera.
			Ray ray = GetComponent<Camera>().ScreenPointToRay(Input.GetTouch(0).position);
			RaycastHit hit;
			// When the ray hits no collider, none of the button or object logic below runs this
			// frame.
			if (Physics.Raycast(ray, out hit))
			{
				// Sensitivity slider. On touch start the "Sensi" object jumps to the hit point's
				// x, keeping its y and z. The next two checks clamp x to the range 106.404 to
				// 110.2746.
				if (Input.GetTouch(0).phase == TouchPhase.Began && hit.collider.gameObject.name == "Sensi")
				{
					float touchX = hit.point.x;
					Vector3 sliderPos = hit.collider.gameObject.transform.position;
					sliderPos.x = touchX;
					hit.collider.gameObject.transform.position = sliderPos;
					if (hit.collider.gameObject.transform.position.x < 106.404f)
					{
						Vector3 minPos = hit.collider.gameObject.transform.position;
						minPos.x = 106.404f;
						hit.collider.gameObject.transform.position = minPos;
					}
					if (hit.collider.gameObject.transform.position.x > 110.2746f)
					{
						Vector3 maxPos = hit.collider.gameObject.transform.position;
						maxPos.x = 110.2746f;
						hit.collider.gameObject.transform.position = maxPos;
					}
					// Sens is the distance from the right end, 110.2746 - x, so it runs from 0 to
					// about 3.87 and grows as the knob moves left. For example, x = 108.0 gives
					// Sens = 2.2746. A knob at the right end gives 0, which is raised to 0.1 so
					// Sens never stays at zero.
					INICIO.Sens = (hit.collider.gameObject.transform.position.x - 110.2746f) * -1;
					if (INICIO.Sens <= 0)
						INICIO.Sens = 0.1f;
				}
				// Settings and link buttons react on release. Each settings branch plays this
				// object's AudioSource as a click and returns, so one release changes one setting.
				if (Input.GetTouch(0).phase == TouchPhase.Ended)
				{
					if (hit.collider.gameObject.name == "HDOn")
					{
						GetComponent<AudioSource>().Play();
						// The halving uses integer division. With Load.Ancho 1920 and Load.Alto
						// 1080 the screen becomes 960x540 in full screen, and HDOff restores the
						// full size. Both buttons clear SAltoON and record the choice in
						// INICIO.HD.
						Screen.SetResolution(Load.Ancho / 2, Load.Alto / 2, true);
						INICIO.SAltoON = false;
						INICIO.HD = true;
						return;
					}
					if (hit.collider.gameObject.name == "HDOff")
					{
						GetComponent<AudioSource>().Play();
						Screen.SetResolution(Load.Ancho, Load.Alto, true);
						INICIO.SAltoON = false;
						INICIO.HD = false;
						return;
					}
					if (hit.collider.gameObject.name == "SOn")
					{
						GetComponent<AudioSource>().Play();
						// Sombras is stored as 1 or 0. This class only writes it.
						INICIO.Sombras = 1;
						return;
					}
					if (hit.collider.gameObject.name == "SOff")
					{
						GetComponent<AudioSource>().Play();
						INICIO.Sombras = 0;
						return;
					}
					if (hit.collider.gameObject.name == "ING")
					{
						GetComponent<AudioSource>().Play();
						// Idioma selects the language of every message written below: 0 English, 1
						// Spanish, 2 Portuguese, 3 Russian. Some messages have no text for 3, so
						// INICIO.error keeps its previous text in that case.
						INICIO.Idioma = 0;
						return;
					}
					if (hit.collider.gameObject.name == "ESP")
					{
						GetComponent<AudioSource>().Play();
						INICIO.Idioma = 1;
						return;
					}
					if (hit.collider.gameObject.name == "POR")
					{
						GetComponent<AudioSource>().Play();
						INICIO.Idioma = 2;
						return;
					}
					if (hit.collider.gameObject.name == "RUS")
					{
						GetComponent<AudioSource>().Play();
						INICIO.Idioma = 3;
						return;
					}
					// Exit only opens the EXERROR panel, and only while no error is showing. The
					// return to the menu scene happens when OKEG is tapped.
					if (hit.collider.gameObject.name == "Exit" && !INICIO.Error)
					{
						GetComponent<AudioSource>().Play();
						EXERROR.SetActive(true);
						return;
					}
					// These link buttons open fixed store pages through Application.OpenURL. Only
					// OKd plays the click. None of them returns, but no later name test in this
					// release block can match the same name.
					if (hit.collider.gameObject.name == "OKd")
					{
						GetComponent<AudioSource>().Play();
						Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID_1");
					}
					if (hit.collider.gameObject.name == "CW")
						Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID_2");
					if (hit.collider.gameObject.name == "PG")
						Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID_3");
					if (hit.collider.gameObject.name == "AF")
						Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID_4");
					// OKs advances the first INTER slot from 20 to 26 that holds 1 to the value 2,
					// one slot per release. For example, with INTER[20]=2, INTER[21]=1 and
					// INTER[22]=1, only INTER[21] becomes 2; a second release moves INTER[22]. If
					// no slot holds 1, nothing happens and no sound plays.
					if (hit.collider.gameObject.name == "OKs")
					{
						if (INICIO.INTER[20] == 1)
						{
							INICIO.INTER[20] = 2;
							GetComponent<AudioSource>().Play();
							return;
						}
						if (INICIO.INTER[21] == 1)
						{
							INICIO.INTER[21] = 2;
							GetComponent<AudioSource>().Play();
							return;
						}
						if (INICIO.INTER[22] == 1)
						{
							INICIO.INTER[22] = 2;
							GetComponent<AudioSource>().Play();
							return;
						}
						if (INICIO.INTER[23] == 1)
						{
							INICIO.INTER[23] = 2;
							GetComponent<AudioSource>().Play();
							return;
						}
						if (INICIO.INTER[24] == 1)
						{
							INICIO.INTER[24] = 2;
							GetComponent<AudioSource>().Play();
							return;
						}
						if (INICIO.INTER[25] == 1)
						{
							INICIO.INTER[25] = 2;
							GetComponent<AudioSource>().Play();
							return;
						}
						if (INICIO.INTER[26] == 1)
						{
							INICIO.INTER[26] = 2;
							GetComponent<AudioSource>().Play();
							return;
						}
					}
				}
				// Touch-start handling. OPT, OPTko, the two MENU buttons and the Hand dispatch
				// form one else-if chain, so at most one of them fires. The Medicina, OKEG and
				// button chain further down is a separate test and also runs on the same touch
				// unless a branch returned.
				if (Input.GetTouch(0).phase == TouchPhase.Began)
				{
					// Opening options is refused while an error is shown. While Opt is true, the
					// Hand dispatch and the Store button are both blocked.
					if (hit.collider.gameObject.name == "OPT" && !INICIO.Error)
					{
						GetComponent<AudioSource>().Play();
						INICIO.Opt = true;
					}
					else if (hit.collider.gameObject.name == "OPTko")
					{
						GetComponent<AudioSource>().Play();
						INICIO.Opt = false;
					}
					else if (hit.collider.gameObject.name == "MENU off")
					{
						GetComponent<AudioSource>().Play();
						// Both MENU buttons set INTER[65] to 1. Only INICIO.MENU tells them apart.
						INICIO.INTER[65] = 1;
						INICIO.MENU = true;
					}
					else if (hit.collider.gameObject.name == "MENU on")
					{
						GetComponent<AudioSource>().Play();
						INICIO.INTER[65] = 1;
						INICIO.MENU = false;
					}
					else if (hit.collider.gameObject.name == "Hand" && Colisionado.colisiOK != null && !INICIO.Error2 && !INICIO.Opt && !INICIO.Error3 && !INICIO.Seguro2)
					{
						// Pickup pattern: a matching name sets the item counter to 1, starts
						// Genera and returns. Counters are 0 before pickup, 1 when held and 2 or
						// more once used. Some counters differ from the target name: Lima sets
						// Sierra, Destornillador sets Tape, Pipe sets Polvora, Cazo sets Guantes
						// and Mask sets Mascara.
						if (Colisionado.colisiOK.name == "Fuse")
						{
							INICIO.Fuse = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Barra")
						{
							INICIO.Barra = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Medicina2")
						{
							INICIO.Medicina2 = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Trapo")
						{
							INICIO.Trapo = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Medicina3")
						{
							INICIO.Medicina3 = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "woodplank")
						{
							// The plank can only be picked up after INTER[63] is 1. Only the
							// CortaCuerda branch sets that slot, and it needs the Sierra item
							// equipped.
							if (INICIO.INTER[63] == 1)
							{
								INICIO.woodplank = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								// Refusal pattern, used throughout: RETARD is raised, INICIO.error
								// gets a message in the current Idioma, and Error is set, so the
								// next Update shows the Error overlay until OK or KO clears it.
								// Refusals do not return, so the remaining name tests still run.
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Lima")
						{
							INICIO.Sierra = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Destornillador")
						{
							INICIO.Tape = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Wrench")
						{
							// Picking up the Wrench also sets INTER[30]. Picaporte30 toggles the
							// same slot later.
							INICIO.Wrench = 1;
							INICIO.INTER[30] = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Medicina4")
						{
							INICIO.Medicina4 = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Tijeras")
						{
							INICIO.Tijeras = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Banner")
						{
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Banner2")
						{
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Banner3")
						{
							// Unlike Banner and Banner2, which only start Genera, Banner3 also
							// sets INTER[42]. PicaAct4, Caja Puerta and Picaporte42s write the
							// same slot.
							INICIO.INTER[42] = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "TOCADO")
						{
							// Enables the Animator on the tapped object itself, so that object's
							// animation starts from this tap.
							Colisionado.colisiOK.GetComponent<Animator>().enabled = true;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Llave1")
						{
							INICIO.Llave1 = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Llave2")
						{
							INICIO.Llave2 = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Llave3")
						{
							INICIO.Llave3 = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Entrada")
						{
							// These targets need the lantern on (LinON, toggled by the
							// LinternaBaterias button). Otherwise ErrorMSG shows the darkness
							// message. Entrada also sets INTER[24] and INTER[48] and hands out
							// Tijeras.
							if (INICIO.LinON == true)
							{
								INICIO.INTER[24] = 1;
								INICIO.INTER[48] = 1;
								INICIO.Tijeras = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								ErrorMSG();
							}
						}
						if (Colisionado.colisiOK.name == "Cuchillo")
						{
							INICIO.Cuchillo = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Llave4")
						{
							INICIO.Llave4 = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Pipe")
						{
							// The Pipe target feeds the Polvora counter. The Polvora target
							// further down does the same and also sets INTER[78].
							INICIO.Polvora = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Llave5")
						{
							INICIO.Llave5 = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Sal")
						{
							if (INICIO.LinON == true)
							{
								INICIO.Sal = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								ErrorMSG();
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Hammer")
						{
							if (INICIO.LinON == true)
							{
								INICIO.Hammer = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								ErrorMSG();
							}
						}
						// Cajon25 opens without light, while Cajon29 and Cajon28 below need LinON.
						if (Colisionado.colisiOK.name == "Cajon25")
						{
							INICIO.INTER[25] = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Cajon29")
						{
							if (INICIO.LinON == true)
							{
								INICIO.INTER[29] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								ErrorMSG();
							}
						}
						if (Colisionado.colisiOK.name == "Cajon28")
						{
							if (INICIO.LinON == true)
							{
								INICIO.INTER[28] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								ErrorMSG();
							}
						}
						if (Colisionado.colisiOK.name == "Dinamita")
						{
							INICIO.Dinamita = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Mueble OK")
						{
							INICIO.INTER[33] = 1;
							StartCoroutine(Genera());
							return;
						}
						// The door thread takes two taps. The first tap, with Polvora equipped and
						// its counter at 1, is handled by the next branch: it moves Polvora to 2
						// and sets INTER[67]. A later tap then matches this branch, which is
						// tested first, and sets INTER[68] once.
						if (Colisionado.colisiOK.name == "Rosca Puerta" && INICIO.Polvora == 2 && INICIO.INTER[68] == 0)
						{
							INICIO.INTER[68] = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Rosca Puerta" && INICIO.Equipo1 != null)
						{
							if (INICIO.EquipoON == "Polvora" && INICIO.Polvora == 1)
							{
								INICIO.Polvora = 2;
								INICIO.INTER[67] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Puerta Mueble" && INICIO.Equipo1 != null)
						{
							// Cuchillo opens this piece with INTER[13]. Picaporte13 sets the same
							// slot with Llave3.
							if (INICIO.EquipoON == "Cuchillo")
							{
								INICIO.INTER[13] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// Picaporte69 always refuses, whatever is equipped.
						if (Colisionado.colisiOK.name == "Picaporte69")
						{
							INICIO.RETARD = true;
							if (INICIO.Idioma == 0)
								INICIO.error = "You can't do that!";
							else if (INICIO.Idioma == 1)
								INICIO.error = "No puedes hacer eso!";
							else if (INICIO.Idioma == 2)
								INICIO.error = "Você não pode fazer isso!";
							else if (INICIO.Idioma == 3)
								INICIO.error = " Ты не сможешь это сделать.!";
							INICIO.Error = true;
						}
						if (Colisionado.colisiOK.name == "PicaporteCUB" && INICIO.Equipo1 != null)
						{
							// Needs both the Cubo item equipped and the Tape counter at 1. Success
							// moves Tape to 2, so it cannot be repeated.
							if (INICIO.EquipoON == "Cubo" && INICIO.Tape == 1)
							{
								INICIO.Tape = 2;
								INICIO.INTER[35] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// Cables pickup does not return, so the remaining name tests still run on
						// this tap.
						if (Colisionado.colisiOK.name == "Cables")
						{
							INICIO.Cables = 1;
							StartCoroutine(Genera());
						}
						// The well starts Genera, sets INTER[27], targets scene "5" through
						// CARGAEscena and ObjetivoCarga, then starts Salida. Salida loads that
						// scene after 6 + 1.5 = 7.5 seconds.
						if (Colisionado.colisiOK.name == "Pozo")
						{
							StartCoroutine(Genera());
							INICIO.INTER[27] = 1;
							INICIO.CARGAEscena = "5";
							INICIO.ObjetivoCarga = 1;
							StartCoroutine(Salida());
						}
						if (Colisionado.colisiOK.name == "Switch" && INICIO.Equipo1 != null)
						{
							// Switch uses up Llave5, setting it to 2, and sets INTER[24]. It does
							// not return.
							if (INICIO.EquipoON == "Llave5")
							{
								INICIO.Llave5 = 2;
								INICIO.INTER[24] = 1;
								StartCoroutine(Genera());
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Maderas2" && INICIO.Equipo1 != null)
						{
							// Both wood piles need the Axe. Maderas2 sets INTER[20] and Maderas
							// sets INTER[4].
							if (INICIO.EquipoON == "Axe")
							{
								StartCoroutine(Genera());
								INICIO.INTER[20] = 1;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Maderas" && INICIO.Equipo1 != null)
						{
							if (INICIO.EquipoON == "Axe")
							{
								StartCoroutine(Genera());
								INICIO.INTER[4] = 1;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte13" && INICIO.Equipo1 != null)
						{
							// Llave3 is consumed here: it is unequipped and set to 2.
							if (INICIO.EquipoON == "Llave3")
							{
								INICIO.INTER[13] = 1;
								INICIO.EquipoON = null;
								INICIO.Llave3 = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "CortaCuerda" && INICIO.Equipo1 != null)
						{
							// Sierra is the counter set by picking up Lima. Cutting here sets
							// INTER[63], which unlocks the woodplank pickup above.
							if (INICIO.EquipoON == "Sierra")
							{
								INICIO.INTER[63] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "GarrafaF")
						{
							INICIO.GarrafaF = 1;
							StartCoroutine(Genera());
							return;
						}
						// One-shot while INTER[59] is 0. It needs Trapo equipped at stage 4 and
						// moves it to stage 5. Picaporte59 toggles the same slot.
						if (Colisionado.colisiOK.name == "GIRO" && INICIO.INTER[59] == 0 && INICIO.Equipo1 != null)
						{
							if (INICIO.EquipoON == "Trapo" && INICIO.Trapo == 4)
							{
								INICIO.INTER[59] = 1;
								INICIO.Trapo = 5;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// Only active once INTER[71] is 1. The Hammer sets INTER[72], and the
						// Cuchillo counter is set to 2 here too.
						if (Colisionado.colisiOK.name == "Lockers" && INICIO.INTER[71] == 1 && INICIO.Equipo1 != null)
						{
							if (INICIO.EquipoON == "Hammer")
							{
								INICIO.INTER[72] = 1;
								INICIO.Cuchillo = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// First step of the Trapo chain. Pickup sets 1, Aceite sets 2, the FUEGO
						// branches move it to 3 and then 4, and GIRO moves it to 5. The cloth is
						// unequipped here.
						if (Colisionado.colisiOK.name == "Aceite" && INICIO.Equipo1 != null)
						{
							if (INICIO.EquipoON == "Trapo")
							{
								INICIO.EquipoON = null;
								INICIO.Trapo = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// Placing the cable consumes it (Cables = 2) and sets INTER[14]. Cables =
						// 2 is what PalancaDoors checks.
						if (Colisionado.colisiOK.name == "ColocaCable" && INICIO.Equipo1 != null)
						{
							if (INICIO.EquipoON == "Cables")
							{
								INICIO.EquipoON = null;
								StartCoroutine(Genera());
								INICIO.INTER[14] = 1;
								INICIO.Cables = 2;
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Cables2")
						{
							INICIO.Cables2 = 1;
							StartCoroutine(Genera());
							return;
						}
						// Unlike most equipped-item checks, this one does not test Equipo1 first
						// and compares EquipoON directly.
						if (Colisionado.colisiOK.name == "Vase Puerta")
						{
							if (INICIO.EquipoON == "Trapo")
							{
								StartCoroutine(Genera());
								INICIO.INTER[14] = 1;
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "PalancaDoors")
						{
							// The lever works only with Cables at 2, a value set by ColocaCable,
							// CONECTOR or Gancho. Each working tap flips INTER[34] between 0 and 1
							// and starts Genera. The refusal text has no Russian variant.
							if (INICIO.Cables == 2)
							{
								if (INICIO.INTER[34] == 0)
								{
									StartCoroutine(Genera());
									INICIO.INTER[34] = 1;
									return;
								}
								else if (INICIO.INTER[34] == 1)
								{
									StartCoroutine(Genera());
									INICIO.INTER[34] = 0;
									return;
								}
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "It does not work!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No funciona!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Não funciona!";
								INICIO.Error = true;
							}
						}
						// Only offered while Cables is below 2, so it stops matching once any
						// cable has been placed.
						if (Colisionado.colisiOK.name == "CONECTOR" && INICIO.Cables < 2 && INICIO.Equipo1 != null)
						{
							if (INICIO.EquipoON == "Cables")
							{
								INICIO.EquipoON = null;
								StartCoroutine(Genera());
								INICIO.Cables = 2;
								INICIO.INTER[35] = 1;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "Need a cable!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "Necesitas un cable!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você precisa de um cabo!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Palet")
						{
							// Palet with the Axe sets INTER[33]. The refusal path does not raise
							// RETARD, unlike most others.
							if (INICIO.EquipoON == "Axe")
							{
								StartCoroutine(Genera());
								INICIO.INTER[33] = 1;
								return;
							}
							if (INICIO.Idioma == 0)
								INICIO.error = "You can't do that!";
							else if (INICIO.Idioma == 1)
								INICIO.error = "No puedes hacer eso!";
							else if (INICIO.Idioma == 2)
								INICIO.error = "Você não pode fazer isso!";
							else if (INICIO.Idioma == 3)
								INICIO.error = " Ты не сможешь это сделать.!";
							INICIO.Error = true;
						}
						if (Colisionado.colisiOK.name == "Cristal")
						{
							// Both refusal paths give the same message. The only success is Trapo
							// equipped, which sets INTER.Cristal... rather INICIO.Cristal to 1
							// without returning.
							if (INICIO.Equipo1 != null)
							{
								if (INICIO.EquipoON == "Trapo")
								{
									StartCoroutine(Genera());
									INICIO.Cristal = 1;
								}
								else
								{
									INICIO.RETARD = true;
									if (INICIO.Idioma == 0)
										INICIO.error = "You can't do that!";
									else if (INICIO.Idioma == 1)
										INICIO.error = "No puedes hacer eso!";
									else if (INICIO.Idioma == 2)
										INICIO.error = "Você não pode fazer isso!";
									else if (INICIO.Idioma == 3)
										INICIO.error = " Ты не сможешь это сделать.!";
									INICIO.Error = true;
								}
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Lapida")
						{
							INICIO.Lapida = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Linterna")
						{
							INICIO.Linterna = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Pilas")
						{
							INICIO.Pilas = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Cazo")
						{
							INICIO.Guantes = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Carbon")
						{
							INICIO.Carbon = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Sal")
						{
							INICIO.Sal = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Mask")
						{
							INICIO.Mascara = 1;
							StartCoroutine(Genera());
							return;
						}
						// Four FUEGO branches form a staged sequence, driven by INTER 45, 46 and
						// 47. They are listed last stage first, and each success returns, so one
						// tap advances at most one stage. Stage 1 needs Guantes (INTER[45]). Stage
						// 2 needs Trapo at 2 (INTER[46], Trapo 3). Stage 3 needs Mechero
						// (INTER[47]). Stage 4 needs Trapo at 3 (INTER[48], Trapo 4).
						if (Colisionado.colisiOK.name == "FUEGO" && INICIO.INTER[47] == 1)
						{
							if (INICIO.EquipoON == "Trapo" && INICIO.Trapo == 3)
							{
								INICIO.EquipoON = null;
								// This branch starts Genera twice. Each call spawns another copy
								// of Objetivo.
								StartCoroutine(Genera());
								INICIO.INTER[48] = 1;
								INICIO.Trapo = 4;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// Third FUEGO stage. It needs INTER 45 and 46 already set and 47 still 0,
						// with the Mechero counter at 1.
						if (Colisionado.colisiOK.name == "FUEGO" && INICIO.INTER[47] == 0 && INICIO.INTER[46] == 1 && INICIO.INTER[45] == 1)
						{
							if (INICIO.EquipoON == "Mechero" && INICIO.Mechero == 1)
							{
								INICIO.EquipoON = null;
								StartCoroutine(Genera());
								INICIO.INTER[47] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// Second FUEGO stage. It needs INTER[45] set and INTER[46] still 0, with
						// Trapo at stage 2 from Aceite.
						if (Colisionado.colisiOK.name == "FUEGO" && INICIO.INTER[45] == 1 && INICIO.INTER[46] == 0)
						{
							if (INICIO.EquipoON == "Trapo" && INICIO.Trapo == 2)
							{
								INICIO.EquipoON = null;
								StartCoroutine(Genera());
								INICIO.INTER[46] = 1;
								INICIO.Trapo = 3;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// First FUEGO stage. The gloves are consumed (Guantes = 2) and INTER[45]
						// is set.
						if (Colisionado.colisiOK.name == "FUEGO" && INICIO.INTER[45] == 0)
						{
							if (INICIO.EquipoON == "Guantes" && INICIO.Guantes == 1)
							{
								INICIO.EquipoON = null;
								StartCoroutine(Genera());
								INICIO.INTER[45] = 1;
								INICIO.Guantes = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Horm Puerta")
						{
							// Guantes also sets INTER[45] here, without consuming the gloves.
							if (INICIO.EquipoON == "Guantes")
							{
								StartCoroutine(Genera());
								INICIO.INTER[45] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "EnciendeGAS")
						{
							// The Mechero item sets INTER[73]. TablaOn writes the same slot with
							// TuboCar.
							if (INICIO.EquipoON == "Mechero")
							{
								StartCoroutine(Genera());
								INICIO.INTER[73] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "ColocaD")
						{
							// Dynamite is unequipped and moved to 2, and INTER[72] is set. Lockers
							// writes the same slot.
							if (INICIO.EquipoON == "Dinamita")
							{
								StartCoroutine(Genera());
								INICIO.EquipoON = null;
								INICIO.INTER[72] = 1;
								INICIO.Dinamita = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "PicaporteBA")
						{
							// The two handles take Tijeras and set INTER[31] and INTER[62]
							// respectively. The scissors stay equipped.
							if (INICIO.EquipoON == "Tijeras")
							{
								StartCoroutine(Genera());
								INICIO.INTER[31] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "PicaporteBA2")
						{
							if (INICIO.EquipoON == "Tijeras")
							{
								StartCoroutine(Genera());
								INICIO.INTER[62] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "CuerdaColgante2")
						{
							// Hooking on sets only Enganche2, without Genera. Colisionado.Coger
							// therefore stays set and the hand icon stays visible.
							if (INICIO.EquipoON == "Barra")
							{
								INICIO.Enganche2 = true;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can not hook yourself!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes engancharte!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode ficar viciado!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Barras")
						{
							if (INICIO.EquipoON == "Barra")
							{
								INICIO.INTER[44] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can not hook yourself!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes engancharte!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode ficar viciado!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Tapa4")
						{
							// Tapa4 with Barra sets INTER[26] directly, without Genera.
							if (INICIO.EquipoON == "Barra")
							{
								INICIO.INTER[26] = 1;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "T1")
						{
							// Each T bolt is one-shot: it needs the Wrench and a zero slot. A
							// repeat tap finds the slot at 1 and shows the refusal. T1 sets
							// INTER[32] and T2 sets INTER[33].
							if (INICIO.EquipoON == "Wrench" && INICIO.INTER[32] == 0)
							{
								INICIO.INTER[32] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "T2")
						{
							if (INICIO.EquipoON == "Wrench" && INICIO.INTER[33] == 0)
							{
								INICIO.INTER[33] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "PonTabla")
						{
							// The plank is placed once while INTER[67] is 0. It is unequipped and
							// marked used (woodplank = 2).
							if (INICIO.EquipoON == "woodplank" && INICIO.INTER[67] == 0)
							{
								INICIO.EquipoON = null;
								INICIO.INTER[67] = 1;
								INICIO.woodplank = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "TablaOn")
						{
							// TuboCar is used up (set to 2) and INTER[73] is set, only while that
							// slot is still 0.
							if (INICIO.EquipoON == "TuboCar" && INICIO.INTER[73] == 0)
							{
								INICIO.INTER[73] = 1;
								INICIO.TuboCar = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "T3")
						{
							if (INICIO.EquipoON == "Wrench" && INICIO.INTER[51] == 0)
							{
								INICIO.INTER[51] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "T4")
						{
							if (INICIO.EquipoON == "Wrench" && INICIO.INTER[52] == 0)
							{
								INICIO.INTER[52] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Cama")
						{
							// The bed responds only after INTER[1] is 1, a slot that Picaporte1
							// toggles. It then sets INTER[62].
							if (INICIO.INTER[1] == 1)
							{
								StartCoroutine(Genera());
								INICIO.INTER[62] = 1;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Tubo Puerta")
						{
							// Wrench on this pipe sets INTER[41]. TapaCF (1) sets the same slot
							// and also uses up the Wrench.
							if (INICIO.EquipoON == "Wrench")
							{
								StartCoroutine(Genera());
								INICIO.INTER[41] = 1;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte27")
						{
							// Wrench on this handle sets INTER[27], the same slot the well sets.
							if (INICIO.EquipoON == "Wrench")
							{
								StartCoroutine(Genera());
								INICIO.INTER[27] = 1;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Plank")
						{
							// Plank placement sets INTER[43] and uses up the plank. The second
							// Plank branch below is only reached when this one refuses.
							if (INICIO.EquipoON == "woodplank")
							{
								StartCoroutine(Genera());
								INICIO.INTER[43] = 1;
								INICIO.EquipoON = null;
								INICIO.woodplank = 2;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "FUS")
						{
							// The fuse is fitted, set to 2, and INTER[61] is set.
							if (INICIO.EquipoON == "Fuse")
							{
								INICIO.INTER[61] = 1;
								INICIO.EquipoON = null;
								INICIO.Fuse = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Plank")
						{
							if (INICIO.EquipoON == "woodplank")
							{
								StartCoroutine(Genera());
								INICIO.INTER[43] = 1;
								INICIO.EquipoON = null;
								INICIO.woodplank = 2;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "woodplank2")
						{
							// Needs Barra equipped and both T1 and T2 bolts removed, that is
							// INTER[32] and INTER[33] both 1. It then sets INTER[31].
							if (INICIO.EquipoON == "Barra" && INICIO.INTER[32] == 1 && INICIO.INTER[33] == 1)
							{
								StartCoroutine(Genera());
								INICIO.INTER[31] = 1;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Tubo")
						{
							// The Tubo counter is set to 1 with Sierra, the item picked up from
							// Lima.
							if (INICIO.EquipoON == "Sierra")
							{
								INICIO.Tubo = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Aro")
						{
							if (INICIO.EquipoON == "TuboTig")
							{
								INICIO.INTER[40] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "ActivaMachine")
						{
							// Llave4 is consumed here and INTER[46] is set. That is the same slot
							// the FUEGO stages and Cajon Puerta2 use.
							if (INICIO.EquipoON == "Llave4")
							{
								INICIO.INTER[46] = 1;
								INICIO.EquipoON = null;
								INICIO.Llave4 = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// Offered only while INTER[48] is 0. The bar is used up (Barra = 2).
						if (Colisionado.colisiOK.name == "LlaveGrande" && INICIO.INTER[48] == 0)
						{
							if (INICIO.EquipoON == "Barra")
							{
								INICIO.INTER[48] = 1;
								INICIO.Barra = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// One-shot while INTER[55] is 0. The knife is used up (Cuchillo = 2).
						// RompeH2 sets the same slot, which unlocks Palanca56.
						if (Colisionado.colisiOK.name == "CalaAceite" && INICIO.INTER[55] == 0)
						{
							if (INICIO.EquipoON == "Cuchillo")
							{
								INICIO.INTER[55] = 1;
								INICIO.EquipoON = null;
								INICIO.Cuchillo = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "CAR")
						{
							// Needs GarrafaF equipped at stage 2. The counter drops back to 0 and
							// INTER[77] is set.
							if (INICIO.EquipoON == "GarrafaF" && INICIO.GarrafaF == 2)
							{
								INICIO.GarrafaF = 0;
								INICIO.INTER[77] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "T22")
						{
							if (INICIO.EquipoON == "Wrench" && INICIO.INTER[64] == 0)
							{
								INICIO.INTER[64] = 1;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "RompeH5")
						{
							// Each breakable target takes the Hammer and sets its own slot:
							// RompeH5 sets 76, RompeH4 75, RompeH3 74, RompeH2 55 and RompeH 50.
							// The hammer is not consumed.
							if (INICIO.EquipoON == "Hammer")
							{
								StartCoroutine(Genera());
								INICIO.INTER[76] = 1;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "RompeH4")
						{
							if (INICIO.EquipoON == "Hammer")
							{
								StartCoroutine(Genera());
								INICIO.INTER[75] = 1;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "RompeH3")
						{
							if (INICIO.EquipoON == "Hammer")
							{
								StartCoroutine(Genera());
								INICIO.INTER[74] = 1;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "RompeH2")
						{
							if (INICIO.EquipoON == "Hammer")
							{
								StartCoroutine(Genera());
								INICIO.INTER[55] = 1;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "RompeH")
						{
							if (INICIO.EquipoON == "Hammer")
							{
								StartCoroutine(Genera());
								INICIO.INTER[50] = 1;
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Gancho")
						{
							// Cables on the hook sets INTER[58] and Cables = 2, which also
							// satisfies the PalancaDoors check.
							if (INICIO.EquipoON == "Cables")
							{
								INICIO.INTER[58] = 1;
								INICIO.Cables = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Polvora")
						{
							INICIO.Polvora = 1;
							INICIO.INTER[78] = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Palo")
						{
							INICIO.Palo = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Mechero")
						{
							INICIO.Mechero = 1;
							StartCoroutine(Genera());
							return;
						}
						// Dialogue branch. It is entered for the SOLDADO target, or for any Hand
						// tap while MasLee is set. Habla is the stage: 0 and 1 give the opening
						// lines. At 2 the outcome depends on whether Cables2 is equipped. The H
						// flag keeps a stage from reopening until OK or KO clears it.
						if (Colisionado.colisiOK.name == "SOLDADO" || INICIO.MasLee == true)
						{
							INICIO.RETARD = true;
							if (INICIO.Habla == 0 && !INICIO.H)
							{
								if (INICIO.Idioma == 0)
								{
									INICIO.H = true;
									INICIO.h1 = "Hey! You broke the trap!";
									INICIO.h2 = "I was prepared for the creature";
									INICIO.h3 = "in the basement of the castle.";
								}
								else if (INICIO.Idioma == 1)
								{
									INICIO.h1 = "Hey! ¡Has roto la trampa!";
									INICIO.h2 = "Estaba preparada para la criatura";
									INICIO.h3 = "del subsuelo del castillo.";
								}
								else if (INICIO.Idioma == 2)
								{
									INICIO.h1 = "Hey! Você quebrou a armadilha!";
									INICIO.h2 = "Eu estava preparado para a criatura";
									INICIO.h3 = "o porão do castelo.";
								}
								// Only the English variant sets H at stage 0. Every variant sets
								// Hablando, and the dialogue panel shows from the next frame.
								INICIO.Hablando = true;
								return;
							}
							else if (INICIO.Habla == 1 && !INICIO.H)
							{
								if (INICIO.Idioma == 0)
								{
									INICIO.h1 = "If you think yourself very brave, bring your head";
									INICIO.h2 = "And I will reward you with a gas mask";
									INICIO.h3 = "I wait for you!";
								}
								else if (INICIO.Idioma == 1)
								{
									INICIO.h1 = "Si te crees muy valiente, trae su cabeza";
									INICIO.h2 = "y te recompensaré con una máscara de gas";
									INICIO.h3 = "Te espero!";
								}
								else if (INICIO.Idioma == 2)
								{
									INICIO.h1 = "Se você acha que é muito valente, ela traz sua cabeça";
									INICIO.h2 = "e eu vou recompensá-lo com uma máscara de gás";
									INICIO.h3 = "Te espero!";
								}
								INICIO.Hablando = true;
								INICIO.H = true;
								return;
							}
							else if (INICIO.Habla == 2 && INICIO.EquipoON == "Cables2" && !INICIO.H)
							{
								if (INICIO.Idioma == 0)
								{
									INICIO.h1 = "All right! I knew you would.";
									INICIO.h2 = "Take the old Mask.";
									INICIO.h3 = "See you!";
								}
								else if (INICIO.Idioma == 1)
								{
									INICIO.h1 = "Bien! sabía que lo lograrías.";
									INICIO.h2 = "Toma la Máscara antigas.";
									INICIO.h3 = "Nos vemos!";
								}
								else if (INICIO.Idioma == 2)
								{
									INICIO.h1 = "Bem! Eu sabia que você poderia fazê-lo.";
									INICIO.h2 = "Pegue a máscara de gás.";
									INICIO.h3 = "Nos vemos!";
								}
								INICIO.Hablando = true;
								StartCoroutine(Genera());
								INICIO.Habla = 3;
								INICIO.H = true;
								INICIO.Cables2 = 2;
								INICIO.Mascara = 1;
								INICIO.MasLee = false;
								return;
							}
							else if (INICIO.Habla == 2 && !INICIO.H && INICIO.EquipoON != "Cables2")
							{
								if (INICIO.Idioma == 0)
								{
									INICIO.h1 = "I wait for you! Do not forget the head of the creature.";
									INICIO.h2 = string.Empty;
									INICIO.h3 = string.Empty;
								}
								else if (INICIO.Idioma == 1)
								{
									INICIO.h1 = "Te espero! No olvides la cabeza de la criatura.";
									INICIO.h2 = string.Empty;
									INICIO.h3 = string.Empty;
								}
								else if (INICIO.Idioma == 2)
								{
									INICIO.h1 = "Te espero! Não se esqueça a cabeça da criatura.";
									INICIO.h2 = string.Empty;
									INICIO.h3 = string.Empty;
								}
								INICIO.Hablando = true;
								INICIO.H = true;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "PicaAct4" && INICIO.INTER[42] == 0)
						{
							INICIO.INTER[42] = 1;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "PicaAct1")
						{
							// PicaAct1 and PicaAct2 hand their work to Act1 and Espera1, so their
							// effects complete over the next seconds rather than in this frame.
							StartCoroutine(Act1());
							return;
						}
						if (Colisionado.colisiOK.name == "PicaAct2")
						{
							StartCoroutine(Espera1());
							return;
						}
						if (Colisionado.colisiOK.name == "PicaAct3")
						{
							// PicaAct3 sets INTER[32] and Water = 3 immediately.
							INICIO.INTER[32] = 1;
							INICIO.Water = 3;
							StartCoroutine(Genera());
							return;
						}
						if (Colisionado.colisiOK.name == "Caja Puerta")
						{
							INICIO.INTER[42] = 1;
							StartCoroutine(Genera());
							return;
						}
						// Toggle pattern used by the many handle branches: a slot at 0 becomes 1
						// and a slot at 1 becomes 0, each followed by a return. A slot holding any
						// other value is left alone, and the tests continue.
						if (Colisionado.colisiOK.name == "Picaporte54")
						{
							if (INICIO.INTER[54] == 0)
							{
								INICIO.INTER[54] = 1;
								return;
							}
							else if (INICIO.INTER[54] == 1)
							{
								INICIO.INTER[54] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte58")
						{
							if (INICIO.INTER[58] == 0)
							{
								INICIO.INTER[58] = 1;
								return;
							}
							else if (INICIO.INTER[58] == 1)
							{
								INICIO.INTER[58] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte59")
						{
							if (INICIO.INTER[59] == 0)
							{
								INICIO.INTER[59] = 1;
								return;
							}
							else if (INICIO.INTER[59] == 1)
							{
								INICIO.INTER[59] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte23")
						{
							// With the Wrench, the handle sets INTER[23] once. Without it,
							// GeneCand is raised instead of an error message.
							if (INICIO.EquipoON == "Wrench")
							{
								if (INICIO.INTER[23] == 0)
								{
									INICIO.INTER[23] = 1;
									return;
								}
							}
							else
							{
								INICIO.GeneCand = true;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte60")
						{
							// Llave2 unlocks INTER[60] once and is used up. Any other item shows
							// the refusal.
							if (INICIO.EquipoON == "Llave2")
							{
								if (INICIO.INTER[60] == 0)
								{
									INICIO.INTER[60] = 1;
									INICIO.EquipoON = null;
									INICIO.Llave2 = 2;
									return;
								}
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte56")
						{
							if (INICIO.INTER[56] == 0)
							{
								INICIO.INTER[56] = 1;
								return;
							}
							else if (INICIO.INTER[56] == 1)
							{
								INICIO.INTER[56] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte57")
						{
							if (INICIO.INTER[57] == 0)
							{
								INICIO.INTER[57] = 1;
								return;
							}
							else if (INICIO.INTER[57] == 1)
							{
								INICIO.INTER[57] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte1")
						{
							if (INICIO.INTER[1] == 0)
							{
								INICIO.INTER[1] = 1;
								return;
							}
							else if (INICIO.INTER[1] == 1)
							{
								INICIO.INTER[1] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte18")
						{
							// Llave1 unlocks INTER[18] once. Otherwise a handle tagged Cerrado
							// raises GeneCand. If neither applies, the tests continue to the plain
							// Picaporte18 toggle further down.
							if (INICIO.EquipoON == "Llave1" && INICIO.INTER[18] == 0)
							{
								INICIO.INTER[18] = 1;
								INICIO.EquipoON = null;
								INICIO.Llave1 = 2;
								return;
							}
							else if (Colisionado.colisiOK.tag == "Cerrado")
							{
								INICIO.GeneCand = true;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte5")
						{
							// Picaporte5 always raises GeneCand and never changes a slot.
							INICIO.GeneCand = true;
							return;
						}
						// One-shot while INTER[17] is 0. The Mando sets INTER 5, 18 and 17
						// together, so Picaporte17 and Picaporte18 count as open afterwards.
						if (Colisionado.colisiOK.name == "Mando" && INICIO.INTER[17] == 0)
						{
							INICIO.INTER[5] = 1;
							INICIO.INTER[18] = 1;
							INICIO.INTER[17] = 1;
							return;
						}
						// Cajon Puerta and Puerta MB toggle INTER[33]. Mueble OK, Palet and the T2
						// bolt also set that slot to 1.
						if (Colisionado.colisiOK.name == "Cajon Puerta")
						{
							if (INICIO.INTER[33] == 0)
							{
								INICIO.INTER[33] = 1;
								return;
							}
							else if (INICIO.INTER[33] == 1)
							{
								INICIO.INTER[33] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte2")
						{
							if (INICIO.INTER[2] == 0)
							{
								INICIO.INTER[2] = 1;
								return;
							}
							else if (INICIO.INTER[2] == 1)
							{
								INICIO.INTER[2] = 0;
								return;
							}
						}
						// Picaporte34 only opens INTER[34]. Palanca34 and PalancaDoors can flip it
						// both ways.
						if (Colisionado.colisiOK.name == "Picaporte34" && INICIO.INTER[34] == 0)
						{
							INICIO.INTER[34] = 1;
							return;
						}
						if (Colisionado.colisiOK.name == "Puerta MB")
						{
							if (INICIO.INTER[33] == 0)
							{
								INICIO.INTER[33] = 1;
								return;
							}
							else if (INICIO.INTER[33] == 1)
							{
								INICIO.INTER[33] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte6")
						{
							if (INICIO.INTER[6] == 0)
							{
								INICIO.INTER[6] = 1;
								return;
							}
							else if (INICIO.INTER[6] == 1)
							{
								INICIO.INTER[6] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte7")
						{
							if (INICIO.EquipoON == "Llave2")
							{
								if (INICIO.INTER[7] == 0)
								{
									INICIO.INTER[7] = 1;
									INICIO.EquipoON = null;
									INICIO.Llave2 = 2;
									return;
								}
							}
							else
							{
								INICIO.GeneCand = true;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte10")
						{
							if (INICIO.EquipoON == "Llave1")
							{
								if (INICIO.INTER[10] == 0)
								{
									INICIO.INTER[10] = 1;
									INICIO.EquipoON = null;
									INICIO.Llave1 = 2;
									return;
								}
							}
							else
							{
								INICIO.GeneCand = true;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte8")
						{
							if (INICIO.INTER[8] == 0)
							{
								INICIO.INTER[8] = 1;
								return;
							}
							else if (INICIO.INTER[8] == 1)
							{
								INICIO.INTER[8] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte10")
						{
							if (INICIO.INTER[10] == 0)
							{
								INICIO.INTER[10] = 1;
								return;
							}
							else if (INICIO.INTER[10] == 1)
							{
								INICIO.INTER[10] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte15")
						{
							if (INICIO.INTER[15] == 0)
							{
								INICIO.INTER[15] = 1;
								return;
							}
							else if (INICIO.INTER[15] == 1)
							{
								INICIO.INTER[15] = 0;
								return;
							}
						}
						// The safe opens once, setting INTER[39], and needs no item.
						if (Colisionado.colisiOK.name == "CajaFuerte" && INICIO.INTER[39] == 0)
						{
							INICIO.INTER[39] = 1;
							return;
						}
						if (Colisionado.colisiOK.name == "Picaporte38")
						{
							if (INICIO.EquipoON == "Llave5" && INICIO.INTER[38] == 0)
							{
								INICIO.INTER[38] = 1;
								INICIO.EquipoON = null;
								INICIO.Llave5 = 2;
								return;
							}
							else if (Colisionado.colisiOK.tag == "Cerrado")
							{
								INICIO.GeneCand = true;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "TapaCF (1)")
						{
							// The Wrench is consumed here (Wrench = 2) while INTER[41] is still 0.
							// Otherwise a Cerrado tag raises GeneCand.
							if (INICIO.EquipoON == "Wrench" && INICIO.INTER[41] == 0)
							{
								INICIO.INTER[41] = 1;
								INICIO.EquipoON = null;
								INICIO.Wrench = 2;
								return;
							}
							else if (Colisionado.colisiOK.tag == "Cerrado")
							{
								INICIO.GeneCand = true;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte12")
						{
							// While Palanca37 holds INTER[37] at 1, this handle only raises
							// GeneCand. Otherwise it toggles INTER[12].
							if (INICIO.INTER[37] == 1)
							{
								INICIO.GeneCand = true;
								return;
							}
							else if (INICIO.INTER[12] == 0)
							{
								INICIO.INTER[12] = 1;
								return;
							}
							else if (INICIO.INTER[12] == 1)
							{
								INICIO.INTER[12] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte14")
						{
							if (INICIO.INTER[14] == 0)
							{
								INICIO.INTER[14] = 1;
								return;
							}
							else if (INICIO.INTER[14] == 1)
							{
								INICIO.INTER[14] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte15")
						{
							if (INICIO.INTER[15] == 0)
							{
								INICIO.INTER[15] = 1;
								return;
							}
							else if (INICIO.INTER[15] == 1)
							{
								INICIO.INTER[15] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte32")
						{
							if (INICIO.INTER[32] == 0)
							{
								INICIO.INTER[32] = 1;
								return;
							}
							else if (INICIO.INTER[32] == 1)
							{
								INICIO.INTER[32] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte16")
						{
							// This door consumes Llave1 by setting it back to 0. The other Llave1
							// doors set it to 2.
							if (INICIO.EquipoON == "Llave1")
							{
								if (INICIO.INTER[16] == 0)
								{
									INICIO.INTER[16] = 1;
									INICIO.EquipoON = null;
									INICIO.Llave1 = 0;
									return;
								}
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte70")
						{
							if (INICIO.EquipoON == "Llave1")
							{
								if (INICIO.INTER[70] == 0)
								{
									INICIO.INTER[70] = 1;
									INICIO.EquipoON = null;
									INICIO.Llave1 = 2;
									return;
								}
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte701")
						{
							// This branch compares EquipoON against "Llave11" and writes INTER[70]
							// and Llave1, like Picaporte70.
							if (INICIO.EquipoON == "Llave11")
							{
								if (INICIO.INTER[70] == 0)
								{
									INICIO.INTER[70] = 1;
									INICIO.EquipoON = null;
									INICIO.Llave1 = 2;
									return;
								}
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte17")
						{
							if (INICIO.INTER[17] == 0)
							{
								INICIO.INTER[17] = 1;
								return;
							}
							else if (INICIO.INTER[17] == 1)
							{
								INICIO.INTER[17] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte18")
						{
							if (INICIO.INTER[18] == 0)
							{
								INICIO.INTER[18] = 1;
								return;
							}
							else if (INICIO.INTER[18] == 1)
							{
								INICIO.INTER[18] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte19")
						{
							if (INICIO.INTER[19] == 0)
							{
								INICIO.INTER[19] = 1;
								return;
							}
							else if (INICIO.INTER[19] == 1)
							{
								INICIO.INTER[19] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Puerta Movil")
						{
							if (INICIO.INTER[20] == 0)
							{
								INICIO.INTER[20] = 1;
								return;
							}
							else if (INICIO.INTER[20] == 1)
							{
								INICIO.INTER[20] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte21")
						{
							if (INICIO.INTER[21] == 0)
							{
								INICIO.INTER[21] = 1;
								return;
							}
							else if (INICIO.INTER[21] == 1)
							{
								INICIO.INTER[21] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte22")
						{
							if (INICIO.INTER[22] == 0)
							{
								INICIO.INTER[22] = 1;
								return;
							}
							else if (INICIO.INTER[22] == 1)
							{
								INICIO.INTER[22] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Palanca34")
						{
							if (INICIO.INTER[34] == 0)
							{
								INICIO.INTER[34] = 1;
								return;
							}
							else if (INICIO.INTER[34] == 1)
							{
								INICIO.INTER[34] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Palanca36")
						{
							if (INICIO.INTER[36] == 0)
							{
								INICIO.INTER[36] = 1;
								return;
							}
							else if (INICIO.INTER[36] == 1)
							{
								INICIO.INTER[36] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Palanca37")
						{
							if (INICIO.INTER[37] == 0)
							{
								INICIO.INTER[37] = 1;
								return;
							}
							else if (INICIO.INTER[37] == 1)
							{
								INICIO.INTER[37] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Palanca56")
						{
							// Palanca56 toggles INTER[56] only after INTER[55] is 1, a slot set by
							// CalaAceite or RompeH2. Before that it shows the refusal.
							if (INICIO.INTER[55] == 1)
							{
								if (INICIO.INTER[56] == 0)
								{
									INICIO.INTER[56] = 1;
									return;
								}
								else if (INICIO.INTER[56] == 1)
								{
									INICIO.INTER[56] = 0;
									return;
								}
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						// MuebleBa sets INTER[24] once. Entrada and Switch set the same slot.
						if (Colisionado.colisiOK.name == "MuebleBa" && INICIO.INTER[24] == 0)
						{
							INICIO.INTER[24] = 1;
							return;
						}
						if (Colisionado.colisiOK.name == "Picaporte25")
						{
							if (INICIO.INTER[25] == 0)
							{
								INICIO.INTER[25] = 1;
								return;
							}
							else if (INICIO.INTER[25] == 1)
							{
								INICIO.INTER[25] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte26")
						{
							if (INICIO.INTER[26] == 0)
							{
								INICIO.INTER[26] = 1;
								return;
							}
							else if (INICIO.INTER[26] == 1)
							{
								INICIO.INTER[26] = 0;
								return;
							}
						}
						// Once INTER[17] is 1, the case toggles INTER[16]. Before that, the next
						// branch needs Trapo equipped to set INTER[17] with Genera.
						if (Colisionado.colisiOK.name == "Maleta Puerta" && INICIO.INTER[17] == 1)
						{
							if (INICIO.INTER[16] == 0)
							{
								INICIO.INTER[16] = 1;
								return;
							}
							else if (INICIO.INTER[16] == 1)
							{
								INICIO.INTER[16] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Maleta Puerta" && INICIO.Equipo1 != null)
						{
							if (INICIO.EquipoON == "Trapo")
							{
								StartCoroutine(Genera());
								INICIO.INTER[17] = 1;
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte30")
						{
							if (INICIO.INTER[30] == 0)
							{
								INICIO.INTER[30] = 1;
								return;
							}
							else if (INICIO.INTER[30] == 1)
							{
								INICIO.INTER[30] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte43")
						{
							if (INICIO.INTER[43] == 0)
							{
								INICIO.INTER[43] = 1;
								return;
							}
							else if (INICIO.INTER[43] == 1)
							{
								INICIO.INTER[43] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Cajon Puerta2")
						{
							if (INICIO.INTER[46] == 0)
							{
								INICIO.INTER[46] = 1;
								return;
							}
							else if (INICIO.INTER[46] == 1)
							{
								INICIO.INTER[46] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte45")
						{
							if (INICIO.INTER[45] == 0)
							{
								INICIO.INTER[45] = 1;
								return;
							}
							else if (INICIO.INTER[45] == 1)
							{
								INICIO.INTER[45] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte76")
						{
							if (INICIO.INTER[76] == 0)
							{
								INICIO.INTER[76] = 1;
								return;
							}
							else if (INICIO.INTER[76] == 1)
							{
								INICIO.INTER[76] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte77")
						{
							if (INICIO.INTER[77] == 0)
							{
								INICIO.INTER[77] = 1;
								return;
							}
							else if (INICIO.INTER[77] == 1)
							{
								INICIO.INTER[77] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte78")
						{
							if (INICIO.INTER[78] == 0)
							{
								INICIO.INTER[78] = 1;
								return;
							}
							else if (INICIO.INTER[78] == 1)
							{
								INICIO.INTER[78] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte80")
						{
							if (INICIO.INTER[80] == 0)
							{
								INICIO.INTER[80] = 1;
								return;
							}
							else if (INICIO.INTER[80] == 1)
							{
								INICIO.INTER[80] = 0;
								return;
							}
						}
						if (Colisionado.colisiOK.name == string.Empty && INICIO.INTER[82] == 0)
						{
							INICIO.INTER[82] = 1;
							return;
						}
						if (Colisionado.colisiOK.name == "Picaporte79")
						{
							if (INICIO.EquipoON == "Llave4")
							{
								if (INICIO.INTER[79] == 0)
								{
									INICIO.INTER[79] = 1;
									INICIO.EquipoON = null;
									INICIO.Llave4 = 2;
									StartCoroutine(Genera());
									return;
								}
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "CajaMando")
						{
							// The Tape item, once equipped, sets INTER[82] once and is unequipped.
							// The Tape counter itself is not changed here.
							if (INICIO.EquipoON == "Tape")
							{
								if (INICIO.INTER[82] == 0)
								{
									INICIO.INTER[82] = 1;
									INICIO.EquipoON = null;
									StartCoroutine(Genera());
									return;
								}
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Car_Red")
						{
							// Llave5 starts the red car once, setting INTER[83]. The key is
							// unequipped but its counter is left unchanged.
							if (INICIO.EquipoON == "Llave5")
							{
								if (INICIO.INTER[83] == 0)
								{
									INICIO.INTER[83] = 1;
									INICIO.EquipoON = null;
									StartCoroutine(Genera());
									return;
								}
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte11")
						{
							// Even with Llave3 equipped, this door opens only when INICIO.BUY is
							// true. BUY is set by the Store button and cleared by ExitStore.
							// Success sets INTER[11] and INTER[44] and uses up Llave3. Without the
							// key, GeneCand is raised.
							if (INICIO.EquipoON == "Llave3")
							{
								if (INICIO.BUY == true && INICIO.INTER[11] == 0)
								{
									INICIO.EquipoON = null;
									INICIO.INTER[11] = 1;
									INICIO.INTER[44] = 1;
									INICIO.Llave3 = 2;
									StartCoroutine(Genera());
									return;
								}
								else
								{
									INICIO.RETARD = true;
									if (INICIO.Idioma == 0)
										INICIO.error = "Buy the complete game\nwithout advertising!";
									else if (INICIO.Idioma == 1)
										INICIO.error = "Compra el juego completo\ny sin publicidad!";
									else if (INICIO.Idioma == 2)
										INICIO.error = "Compre o jogo completo\nsem publicidade!";
									else if (INICIO.Idioma == 3)
										INICIO.error = "Купите полную\nигру без рекламы!";
									INICIO.Error = true;
								}
							}
							else
							{
								INICIO.GeneCand = true;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte42s" && INICIO.Equipo1 != null)
						{
							// Barra opens this one and sets INTER[42]. Any other equipped item
							// gets the blocked message.
							if (INICIO.EquipoON == "Barra")
							{
								StartCoroutine(Genera());
								INICIO.INTER[42] = 1;
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "It's Bloked!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "Está Bloqueado!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Está trancado!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Linterna2")
						{
							// LinternaBateria = 1 enables the LinternaBaterias toggle further
							// down. This branch does not return.
							INICIO.LinternaBateria = 1;
							StartCoroutine(Genera());
						}
						if (Colisionado.colisiOK.name == "battary" && INICIO.INTER[14] == 1 && INICIO.Equipo1 != null)
						{
							// Needs INTER[14] set, as ColocaCable or Picaporte14 does, and the
							// Linterna equipped. Success sets INTER 15 and 56 and uses up the
							// lantern (Linterna = 2).
							if (INICIO.EquipoON == "Linterna")
							{
								INICIO.INTER[15] = 1;
								INICIO.INTER[56] = 1;
								INICIO.EquipoON = null;
								INICIO.Linterna = 2;
								StartCoroutine(Genera());
								return;
							}
							else
							{
								INICIO.RETARD = true;
								if (INICIO.Idioma == 0)
									INICIO.error = "You can't do that!";
								else if (INICIO.Idioma == 1)
									INICIO.error = "No puedes hacer eso!";
								else if (INICIO.Idioma == 2)
									INICIO.error = "Você não pode fazer isso!";
								else if (INICIO.Idioma == 3)
									INICIO.error = " Ты не сможешь это сделать.!";
								INICIO.Error = true;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte44")
						{
							if (INICIO.EquipoON == "Llave3" && INICIO.INTER[44] == 0)
							{
								INICIO.INTER[44] = 1;
								INICIO.EquipoON = null;
								INICIO.Llave3 = 2;
								return;
							}
							else if (Colisionado.colisiOK.tag == "Cerrado")
							{
								INICIO.GeneCand = true;
								return;
							}
						}
						if (Colisionado.colisiOK.name == "Picaporte46")
						{
							// Picaporte46 always shows the blocked message and changes no slot.
							if (INICIO.Idioma == 0)
								INICIO.error = "It's Bloked!";
							else if (INICIO.Idioma == 1)
								INICIO.error = "Está Bloqueado!";
							else if (INICIO.Idioma == 2)
								INICIO.error = "Está trancado!";
							INICIO.Error = true;
						}
					}
					// Medicine is a separate test outside the Hand chain, keyed on the tapped
					// collider's own name. It runs only while Stress is at most 9, and each dose
					// adds 4, so Stress peaks at 13. For example, Stress 9 becomes 13, while
					// Stress 10 refuses the dose. Equipo1 is cleared, and LeeStress is raised.
					if (INICIO.Medicina == 1 && hit.collider.gameObject.name == "Medicina" && INICIO.Stress <= 9)
					{
						INICIO.Medicina = 2;
						INICIO.Equipo1 = null;
						INICIO.Stress += 4;
						INICIO.LeeStress = true;
					}
					else if (INICIO.Medicina2 == 1 && hit.collider.gameObject.name == "Medicina2" && INICIO.Stress <= 9)
					{
						INICIO.Medicina2 = 2;
						INICIO.Equipo1 = null;
						INICIO.Stress += 4;
						INICIO.LeeStress = true;
					}
					else if (INICIO.Medicina3 == 1 && hit.collider.gameObject.name == "Medicina3" && INICIO.Stress <= 9)
					{
						INICIO.Medicina3 = 2;
						INICIO.Equipo1 = null;
						INICIO.Stress += 4;
						INICIO.LeeStress = true;
					}
					else if (INICIO.Medicina4 == 1 && hit.collider.gameObject.name == "Medicina4" && INICIO.Stress <= 9)
					{
						INICIO.Medicina4 = 2;
						INICIO.Equipo1 = null;
						INICIO.Stress += 4;
						INICIO.LeeStress = true;
					}
					else if (hit.collider.gameObject.name == "OKEG")
					{
						// OKEG confirms leaving. It hides the panel, resets RETARD and Seguro2,
						// and starts loading the "Menu" scene asynchronously, keeping the
						// operation in INICIO.async.
						EXERROR.SetActive(false);
						GetComponent<AudioSource>().Play();
						INICIO.ESPERA = true;
						INICIO.RETARD = false;
						INICIO.Seguro2 = false;
						INICIO.async = Application.LoadLevelAsync("Menu");
					}
					else
					{
						// SAVE opens the save prompt (Seguro2) only when no error is shown, Stress
						// is above 0, and Vision is at most 0 or at least 3.
						if (hit.collider.gameObject.name == "SAVE" && !INICIO.Error && INICIO.Stress > 0)
						{
							if (INICIO.Vision <= 0 || INICIO.Vision >= 3)
							{
								GetComponent<AudioSource>().Play();
								INICIO.Seguro2 = true;
							}
						}
						// KO and OK here answer the save prompt. OK also sets Cont and Salvar.
						// Both clear Seguro2 first, so the same tap then also reaches the general
						// KO or OK handler further down.
						if (INICIO.Seguro2 == true && hit.collider.gameObject.name == "KO")
						{
							EXERROR.SetActive(false);
							GetComponent<AudioSource>().Play();
							INICIO.ESPERA = true;
							INICIO.RETARD = false;
							INICIO.Seguro2 = false;
						}
						if (INICIO.Seguro2 == true && hit.collider.gameObject.name == "OK")
						{
							EXERROR.SetActive(false);
							GetComponent<AudioSource>().Play();
							INICIO.ESPERA = true;
							INICIO.RETARD = false;
							INICIO.Cont = true;
							INICIO.Salvar = true;
							INICIO.Seguro2 = false;
						}
						// While the save prompt is open, every other button below is ignored.
						if (INICIO.Seguro2 == true)
							return;
						if (hit.collider.gameObject.name == "ExitStore")
						{
							GetComponent<AudioSource>().Play();
							// Leaving the store clears BUY, which Picaporte11 checks. The recarga
							// coroutine only waits one second.
							StartCoroutine(recarga());
							INICIO.BUY = false;
						}
						// The Store button sets BUY unless the options screen is open.
						if (hit.collider.gameObject.name == "Store" && !INICIO.Opt)
						{
							GetComponent<AudioSource>().Play();
							INICIO.BUY = true;
						}
						// LOAD sets Cargar, and from the next frame Update returns at its first
						// check.
						if (hit.collider.gameObject.name == "LOAD")
						{
							GetComponent<AudioSource>().Play();
							INICIO.Cargar = true;
						}
						// BAJA and SUBE only work while CONTACTO is true. They set or clear
						// INICIO.BAJA.
						if (hit.collider.gameObject.name == "BAJA" && INICIO.CONTACTO == true)
						{
							GetComponent<AudioSource>().Play();
							INICIO.BAJA = true;
						}
						else if (hit.collider.gameObject.name == "SUBE" && INICIO.CONTACTO == true)
						{
							GetComponent<AudioSource>().Play();
							INICIO.BAJA = false;
						}
						else if (hit.collider.gameObject.name == "OK+" && INICIO.Habla < 2)
						{
							// OK+ advances the dialogue only while Habla is below 2 and a line is
							// showing. It also sets MasLee, so the next Hand tap re-enters the
							// dialogue branch whatever the target's name is. RETARD is cleared 0.1
							// s later by rest.
							if (INICIO.Hablando == true)
							{
								INICIO.Habla++;
								INICIO.MasLee = true;
							}
							StartCoroutine(rest());
							GetComponent<AudioSource>().Play();
						}
						else if (hit.collider.gameObject.name == "KO")
						{
							// KO closes every message state: panel, Error, Error2, Error3,
							// dialogue and H. It also clears MasLee, so the conversation is not
							// resumed.
							EXERROR.SetActive(false);
							INICIO.ESPERA = true;
							INICIO.RETARD = false;
							INICIO.Error = false;
							INICIO.Hablando = false;
							INICIO.H = false;
							INICIO.MasLee = false;
							INICIO.Error3 = false;
							INICIO.Error2 = false;
							StartCoroutine(rest());
							GetComponent<AudioSource>().Play();
						}
						else if (hit.collider.gameObject.name == "OK")
						{
							// OK clears the same states as KO but keeps MasLee and leaves the
							// EXERROR panel as it is.
							INICIO.ESPERA = true;
							INICIO.RETARD = false;
							INICIO.Error = false;
							INICIO.Hablando = false;
							INICIO.H = false;
							INICIO.Error3 = false;
							INICIO.Error2 = false;
							StartCoroutine(rest());
							GetComponent<AudioSource>().Play();
						}
						else
						{
							// The inventory button sets BtnInvet through sper after 0.1 s. From
							// then on Update stops at its first check. It needs Stress above 0.
							if (!INICIO.BtnInvet && hit.collider.gameObject.name == "BotonInventario" && INICIO.Stress > 0)
							{
								GetComponent<AudioSource>().Play();
								StartCoroutine(sper());
							}
							// The lantern toggles LinON only after Linterna2 set LinternaBateria
							// to 1. Switching it on also needs Energy of at least 1. The click
							// plays on the button's own AudioSource.
							if (INICIO.LinternaBateria == 1 && hit.collider.gameObject.name == "LinternaBaterias" && !INICIO.LinON && INICIO.Energy >= 1)
							{
								hit.collider.gameObject.GetComponent<AudioSource>().Play();
								INICIO.LinON = true;
							}
							else if (INICIO.LinternaBateria == 1 && hit.collider.gameObject.name == "LinternaBaterias" && INICIO.LinON == true)
							{
								hit.collider.gameObject.GetComponent<AudioSource>().Play();
								INICIO.LinON = false;
							}
							else if (INICIO.Mascara == 1 && hit.collider.gameObject.name == "MASKo" && !INICIO.MaskOn)
							{
								// Putting the mask on resets SueloPisa to 0. It needs Mascara at
								// 1, set by the Mask pickup or by finishing the dialogue.
								GetComponent<AudioSource>().Play();
								INICIO.SueloPisa = 0;
								INICIO.MaskOn = true;
							}
							else if (INICIO.Mascara == 1 && hit.collider.gameObject.name == "MASKo" && INICIO.MaskOn == true)
							{
								GetComponent<AudioSource>().Play();
								INICIO.MaskOn = false;
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Sets BtnInvet after a 0.1 s delay rather than in the frame of the tap.
	/// </summary>
	public virtual IEnumerator sper()
	{
		yield return new WaitForSeconds(0.1f);
		INICIO.BtnInvet = true;
		yield break;
	}

	/// <summary>
	/// Clears RETARD 0.1 s after OK, OK+ or KO. Those branches have already cleared it, so this
	/// mainly undoes any RETARD raised in between.
	/// </summary>
	public virtual IEnumerator rest()
	{
		yield return new WaitForSeconds(0.1f);
		INICIO.RETARD = false;
		yield break;
	}

	/// <summary>
	/// Waits half a second, then starts an asynchronous load of scene "1" into INICIO.async.
	/// </summary>
	public virtual IEnumerator Carga1()
	{
		yield return new WaitForSeconds(0.5f);
		INICIO.async = Application.LoadLevelAsync("1");
	}

	/// <summary>
	/// Runs after every successful action. It raises Parpadeo and spawns one Objetivo copy at this
	/// object's position with the identity rotation. After 0.05 s it clears Colisionado.Coger and
	/// Colisionado.colisi, so the icons swap back on the next Update.
	/// </summary>
	public virtual IEnumerator Genera()
	{
		INICIO.Parpadeo = true;
		GameObject objeto = MonoBehaviour.Instantiate<GameObject>(Objetivo, gameObject.transform.position, rot);
		yield return new WaitForSeconds(0.05f);
		Colisionado.Coger = false;
		Colisionado.colisi = null;
	}

	/// <summary>
	/// Message for actions that need light. Entrada, Sal, Hammer, Cajon29 and Cajon28 call it while
	/// LinON is false. It follows the refusal pattern: RETARD, a localized text, then Error.
	/// </summary>
	public virtual void ErrorMSG()
	{
		INICIO.RETARD = true;
		if (INICIO.Idioma == 0)
			INICIO.error = "You can not do that in the dark!";
		if (INICIO.Idioma == 1)
			INICIO.error = "No puede hacer eso a oscuras!";
		if (INICIO.Idioma == 2)
			INICIO.error = "Você não pode fazer isso no escuro!";
		if (INICIO.Idioma == 3)
			INICIO.error = "Ты не сможешь это сделать в темноте!";
		INICIO.Error = true;
	}

	/// <summary>
	/// After one second it sets the dialogue stage Habla to 1.
	/// </summary>
	public virtual IEnumerator pausa()
	{
		yield return new WaitForSeconds(1f);
		INICIO.Habla = 1;
	}

	public virtual IEnumerator recarga()
	{
		yield return new WaitForSeconds(1f);
	}

	public virtual void INICIAL()
	{
	}

	/// <summary>
	/// Scene change started by the well. Whatever is equipped is saved into Equipo2 when Equipo1 is
	/// set. After 6 s the fade flags rise; after another 1.5 s FADE drops, CARGAEscena starts
	/// loading asynchronously, and Danger is cleared.
	/// </summary>
	public virtual IEnumerator Salida()
	{
		if (INICIO.Equipo1 != null)
			INICIO.Equipo2 = INICIO.EquipoON;
		yield return new WaitForSeconds(6f);
		INICIO.FADE = true;
		INICIO.FADES = true;
		INICIO.SALIDA = true;
		yield return new WaitForSeconds(1.5f);
		INICIO.FADE = false;
		INICIO.async = Application.LoadLevelAsync(INICIO.CARGAEscena);
		INICIO.Danger = false;
	}

	/// <summary>
	/// Sets INTER[91] and starts Genera. After 2 s it sets INTER[154], loads scene "4.1" with
	/// Application.LoadLevel, and stores PLAYER's position and the y component of its quaternion
	/// rotation in INICIO.
	/// </summary>
	public virtual IEnumerator Espera1()
	{
		INICIO.INTER[91] = 1;
		StartCoroutine(Genera());
		yield return new WaitForSeconds(2f);
		INICIO.INTER[154] = 1;
		Application.LoadLevel("4.1");
		INICIO.POS = PLAYER.transform.position;
		INICIO.POSCAM.y = PLAYER.transform.rotation.y;
	}

	/// <summary>
	/// Sets INTER[46] and starts Genera. With Tape equipped, the counter moves to 2 and INTER[47]
	/// is set one second later. Without it, INTER[46] returns to 0 after one second and Genera runs
	/// again.
	/// </summary>
	public virtual IEnumerator Act1()
	{
		INICIO.INTER[46] = 1;
		StartCoroutine(Genera());
		if (INICIO.EquipoON == "Tape")
		{
			INICIO.Tape = 2;
			yield return new WaitForSeconds(1f);
			INICIO.INTER[47] = 1;
			yield break;
		}
		else
		{
			yield return new WaitForSeconds(1f);
			INICIO.INTER[46] = 0;
			StartCoroutine(Genera());
		}
	}
}
