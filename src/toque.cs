/*
 * Turns touches on this object's camera into game actions. Each frame Update does nothing unless
 * every INICIO pause and error flag is clear. It then casts a ray from the first touch and acts on
 * the name or tag of the object hit. Ended touches drive the menu: language, options, resolution,
 * start, tutorial and continue. Began touches drive the keypad, item pick-ups, doors and the
 * elevator, while Began or Moved touches on arrow objects set the steering speed. Game state is
 * read and written through static fields of INICIO, Control and Load; Carga1, Carga2 and TUTO end
 * the menu by loading or flagging a scene and then destroying this component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public partial class toque : MonoBehaviour
{
	/// <summary>
	/// Static fields belong to the type rather than to a component, so their values are shared by
	/// every toque instance and outlive a scene load.
	/// </summary>
	[NonSerialized]
	public static int tapCount;

	[NonSerialized]
	public static bool CamNoMov;

	[NonSerialized]
	public static bool NoMoveZoom;

	[NonSerialized]
	public static bool EsperarCAM;

	private float x;

	private float z;

	private float s;

	private bool d;

	/// <summary>
	/// Rotation given to every copy that Genera spawns; it starts as identity and is not reassigned
	/// in this class.
	/// </summary>
	private Quaternion rot = Quaternion.identity;

	/// <summary>
	/// Object hit by the latest Began touch that got past the keypad checks. A Moved touch does not
	/// reassign it, so during a drag the steering Animator calls act on where the finger first
	/// landed, not on what it is over now.
	/// </summary>
	private GameObject Arrows;

	private Animator Anix;

	/// <summary>
	/// Public, so it can be assigned in the Inspector; Genera clones it each time a pick-up,
	/// placement or elevator use succeeds.
	/// </summary>
	public GameObject Objetivo;

	/// <summary>
	/// Placeholder put into INICIO.Equipo1 when nothing is equipped, so the many Equipo1.name
	/// comparisons in Update have an object to read.
	/// </summary>
	public GameObject NADA;

	/// <summary>
	/// Re-entry guard for Esperando; it is set and cleared within the same call.
	/// </summary>
	private bool pac;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Runs before the pause checks, so even a paused frame leaves Equipo1 non-null. If NADA
		// itself is unassigned, Equipo1 stays null.
		if (INICIO.Equipo1 == null)
		{
			INICIO.Equipo1 = NADA;
		}
		// ESPERA outranks every other flag. Esperando clears it, so touch handling is skipped only
		// for the frame in which it was seen, unless something raises it again.
		if (INICIO.ESPERA == true)
		{
			Esperando();
		}
		else if (INICIO.Cargar != true)
		{
			if (INICIO.Error != true)
			{
				if (INICIO.Hablando != true)
				{
					if (INICIO.Error2 != true)
					{
						if (INICIO.Error3 != true)
						{
							if (INICIO.BtnInvet != true)
							{
								// Any of Cargar, Error, Hablando, Error2, Error3, BtnInvet or
								// RETARD suspends all touch handling. Several branches below raise
								// RETARD together with Error or Error2, so posting a message
								// freezes input until both flags are lowered again.
								if (INICIO.RETARD != true)
								{
									if (Input.touchCount > 0)
									{
										// Only the first touch is considered; additional fingers
										// are ignored. The ray comes from the Camera on this same
										// GameObject, not from Camera.main.
										Ray ray = GetComponent<Camera>().ScreenPointToRay(Input.GetTouch(0).position);
										RaycastHit hitInfo;
										// A touch that hits no collider does nothing, including on
										// the steering arrows.
										if (Physics.Raycast(ray, out hitInfo))
										{
											// Menu buttons respond on release; every menu branch
											// returns, so a released touch never reaches the
											// steering code.
											if (Input.GetTouch(0).phase == TouchPhase.Ended)
											{
												// While INTER[39] is 1, every released-touch button
												// is ignored, language and resolution included;
												// tapping T (B) on the keypad resets it to 0.
												if (INICIO.INTER[39] == 1)
												{
													return;
												}
												// Idioma codes used throughout the file: 0 for ING,
												// 1 for ESP, 2 for POR and 3 for RUS. The message
												// branches below pick their text from the same
												// codes.
												if (hitInfo.collider.gameObject.name == "ING")
												{
													INICIO.Idioma = 0;
													return;
												}
												if (hitInfo.collider.gameObject.name == "ESP")
												{
													INICIO.Idioma = 1;
													return;
												}
												if (hitInfo.collider.gameObject.name == "POR")
												{
													INICIO.Idioma = 2;
													return;
												}
												if (hitInfo.collider.gameObject.name == "RUS")
												{
													INICIO.Idioma = 3;
													return;
												}
												// OPT raises Opt and KOOPT lowers it. While Opt is
												// true, the check further down ignores ExitGame,
												// Start, Tutorial and Continue, but language and
												// resolution buttons still work.
												if (hitInfo.collider.gameObject.name == "OPT")
												{
													INICIO.Opt = true;
													return;
												}
												if (hitInfo.collider.gameObject.name == "KOOPT")
												{
													INICIO.Opt = false;
													return;
												}
												if (hitInfo.collider.gameObject.name == "HDOn")
												{
													GetComponent<AudioSource>().Play();
													// HD on halves both sides with integer division; for
													// example, Load.Ancho 1920 and Load.Alto 1080 give
													// 960 by 540, and an odd 1081 becomes 540. The last
													// argument keeps fullscreen.
													Screen.SetResolution(Load.Ancho / 2, Load.Alto / 2, true);
													INICIO.SAltoON = false;
													INICIO.HD = true;
													return;
												}
												if (hitInfo.collider.gameObject.name == "HDOff")
												{
													GetComponent<AudioSource>().Play();
													Screen.SetResolution(Load.Ancho, Load.Alto, true);
													INICIO.SAltoON = false;
													INICIO.HD = false;
													return;
												}
												// Placed after the language and resolution checks on
												// purpose, so those stay usable inside the options
												// panel.
												if (INICIO.Opt == true)
												{
													return;
												}
												// Salir plays the tap sound again and then calls
												// Application.Quit. This branch has no return, but
												// the name checks that follow cannot match ExitGame.
												if (hitInfo.collider.gameObject.name == "ExitGame")
												{
													GetComponent<AudioSource>().Play();
													Salir();
												}
												if (hitInfo.collider.gameObject.name == "Start")
												{
													// The button's BoxCollider is disabled so it cannot
													// be tapped again during Carga1's one-second wait;
													// the enabled Animator and FADES carry that second
													// visually.
													hitInfo.collider.gameObject.GetComponent<Animator>().enabled = true;
													GetComponent<AudioSource>().Play();
													hitInfo.collider.gameObject.GetComponent<BoxCollider>().enabled = false;
													Control.INs = false;
													INICIO.FADES = true;
													StartCoroutine(Carga1());
													return;
												}
												if (hitInfo.collider.gameObject.name == "Tutorial")
												{
													// Unlike Start, the tutorial scene load begins at
													// once, with no wait. The component is destroyed in
													// the same call.
													hitInfo.collider.gameObject.GetComponent<Animator>().enabled = true;
													GetComponent<AudioSource>().Play();
													hitInfo.collider.gameObject.GetComponent<BoxCollider>().enabled = false;
													INICIO.FADES = true;
													TUTO();
													return;
												}
												if (hitInfo.collider.gameObject.name == "Continue")
												{
													// Continue clears only SueloPisa, Danger and
													// FirstLoad. It keeps the inventory and INTER flags
													// that Carga1 would wipe, then hands off to Carga2.
													hitInfo.collider.gameObject.GetComponent<Animator>().enabled = true;
													GetComponent<AudioSource>().Play();
													hitInfo.collider.gameObject.GetComponent<BoxCollider>().enabled = false;
													INICIO.SueloPisa = 0;
													INICIO.Danger = false;
													INICIO.FirstLoad = false;
													INICIO.FADES = true;
													StartCoroutine(Carga2());
													return;
												}
											}
											// Pressed touches are handled first by the keypad,
											// then by pick-ups, doors and the elevator. Only if
											// none of these returns does the touch fall through to
											// steering.
											if (Input.GetTouch(0).phase == TouchPhase.Began)
											{
												// Digits are appended only while Luces is below 3,
												// so at most three digits are kept. Tapping 1, 5, 9
												// leaves TECLAS "159" with Luces 3, and a fourth
												// digit is ignored.
												if (INICIO.Luces < 3)
												{
													if (hitInfo.collider.gameObject.name == "T (1)")
													{
														GetComponent<AudioSource>().Play();
														INICIO.TECLAS = INICIO.TECLAS + "1";
														INICIO.Luces++;
														return;
													}
													if (hitInfo.collider.gameObject.name == "T (2)")
													{
														GetComponent<AudioSource>().Play();
														INICIO.TECLAS = INICIO.TECLAS + "2";
														INICIO.Luces++;
														return;
													}
													if (hitInfo.collider.gameObject.name == "T (3)")
													{
														GetComponent<AudioSource>().Play();
														INICIO.TECLAS = INICIO.TECLAS + "3";
														INICIO.Luces++;
														return;
													}
													if (hitInfo.collider.gameObject.name == "T (4)")
													{
														GetComponent<AudioSource>().Play();
														INICIO.TECLAS = INICIO.TECLAS + "4";
														INICIO.Luces++;
														return;
													}
													if (hitInfo.collider.gameObject.name == "T (5)")
													{
														GetComponent<AudioSource>().Play();
														INICIO.TECLAS = INICIO.TECLAS + "5";
														INICIO.Luces++;
														return;
													}
													if (hitInfo.collider.gameObject.name == "T (6)")
													{
														GetComponent<AudioSource>().Play();
														INICIO.TECLAS = INICIO.TECLAS + "6";
														INICIO.Luces++;
														return;
													}
													if (hitInfo.collider.gameObject.name == "T (7)")
													{
														GetComponent<AudioSource>().Play();
														INICIO.TECLAS = INICIO.TECLAS + "7";
														INICIO.Luces++;
														return;
													}
													if (hitInfo.collider.gameObject.name == "T (8)")
													{
														GetComponent<AudioSource>().Play();
														INICIO.TECLAS = INICIO.TECLAS + "8";
														INICIO.Luces++;
														return;
													}
													if (hitInfo.collider.gameObject.name == "T (9)")
													{
														GetComponent<AudioSource>().Play();
														INICIO.TECLAS = INICIO.TECLAS + "9";
														INICIO.Luces++;
														return;
													}
													if (hitInfo.collider.gameObject.name == "T (0)")
													{
														GetComponent<AudioSource>().Play();
														INICIO.TECLAS = INICIO.TECLAS + "0";
														INICIO.Luces++;
														return;
													}
												}
												// Clear key: empties the entry, resets the digit
												// count and lowers INTER[39], which re-enables both
												// the menu buttons and the world taps below.
												if (hitInfo.collider.gameObject.name == "T (B)")
												{
													GetComponent<AudioSource>().Play();
													INICIO.TECLAS = string.Empty;
													INICIO.INTER[39] = 0;
													INICIO.Luces = 0;
													return;
												}
												if (hitInfo.collider.gameObject.name == "T (A)")
												{
													GetComponent<AudioSource>().Play();
													// Enter key: the exact entry "159" sets INTER[40]
													// and Luces 4. Luces 4 is above the digit limit, so
													// no more digits can be typed until T (B) is
													// pressed. Any other entry, even an empty one, is
													// wiped so typing starts over.
													if (INICIO.TECLAS == "159")
													{
														INICIO.INTER[40] = 1;
														INICIO.Luces = 4;
													}
													else
													{
														INICIO.TECLAS = string.Empty;
														INICIO.Luces = 0;
													}
													return;
												}
												// Same INTER[39] lock as for released touches; the
												// keypad above stays usable so the lock can be
												// cleared.
												if (INICIO.INTER[39] == 1)
												{
													return;
												}
												// Recorded before the pick-up checks, so the
												// steering code below acts on this object even when
												// a pick-up in between also succeeds.
												Arrows = hitInfo.collider.gameObject;
												// Each pick-up needs two matches: the tapped
												// object's name and the name of Control.COLISION. On
												// success Genera spawns Objetivo, the item's INICIO
												// counter goes from 0 to 1, and the COLISION object
												// is destroyed. None of these branches return, so
												// the remaining checks still run for the same tap.
												if (Control.COLISION != null)
												{
													// Needs the Mechero equipped as well as the Dina
													// object in COLISION.
													if (hitInfo.collider.gameObject.name == "Dinam" && INICIO.Equipo1.name == "Mechero" && Control.COLISION.name == "Dina")
													{
														Genera();
														Espera2();
														// Object.Destroy only takes effect after the current
														// frame's updates, so the later
														// Control.COLISION.name reads in this same pass
														// still see the destroyed object.
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													// Bomba with Dinamita equipped near BombaOn moves
													// Dinamita to 2 and sets Bomba to 1.
													if (hitInfo.collider.gameObject.name == "Bomba" && INICIO.Equipo1.name == "Dinamita" && Control.COLISION.name == "BombaOn")
													{
														Genera();
														INICIO.Dinamita = 2;
														INICIO.Bomba = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													if (hitInfo.collider.gameObject.name == "PolvoraCoger" && Control.COLISION.name == "Polvora")
													{
														Genera();
														INICIO.Polvora = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													if (hitInfo.collider.gameObject.name == "TrapoCoger" && Control.COLISION.name == "Trapo")
													{
														Genera();
														INICIO.Trapo = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													if (hitInfo.collider.gameObject.name == "MedicinaCoge" && Control.COLISION.name == "Medicina")
													{
														Genera();
														INICIO.Medicina = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													if (hitInfo.collider.gameObject.name == "MedicinaCoge2" && Control.COLISION.name == "Medicina2")
													{
														Genera();
														INICIO.Medicina2 = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													if (hitInfo.collider.gameObject.name == "MedicinaCoge3" && Control.COLISION.name == "Medicina3")
													{
														Genera();
														INICIO.Medicina3 = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													if (hitInfo.collider.gameObject.name == "MedicinaCoge4" && Control.COLISION.name == "Medicina4")
													{
														Genera();
														INICIO.Medicina4 = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													// FuseCoge picks up a fuse without the light check;
													// FuseCoger further down needs LinON. Both set the
													// same Fuse counter to 1.
													if (hitInfo.collider.gameObject.name == "FuseCoge")
													{
														if (Control.COLISION.name == "Fuse")
														{
															Genera();
															INICIO.Fuse = 1;
															UnityEngine.Object.Destroy(Control.COLISION);
														}
													}
													if (hitInfo.collider.gameObject.name == "LinternaCoge" && Control.COLISION.name == "Linterna")
													{
														Genera();
														INICIO.Linterna = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													if (hitInfo.collider.gameObject.name == "PilasCoge" && Control.COLISION.name == "Pilas")
													{
														Genera();
														INICIO.Pilas = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													if (hitInfo.collider.gameObject.name == "TuboCarCoger" && Control.COLISION.name == "TuboCar")
													{
														Genera();
														INICIO.TuboCar = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													// From here, pick-ups check LinON first and call
													// ErrorMSG when it is false, whatever COLISION
													// holds. The message text says the action cannot be
													// done in the dark.
													if (hitInfo.collider.gameObject.name == "FuseCoger")
													{
														if (INICIO.LinON == true)
														{
															if (Control.COLISION.name == "Fuse")
															{
																Genera();
																INICIO.Fuse = 1;
																UnityEngine.Object.Destroy(Control.COLISION);
															}
														}
														else
														{
															ErrorMSG();
														}
													}
													if (hitInfo.collider.gameObject.name == "DinamitaCoger")
													{
														if (INICIO.LinON == true)
														{
															if (Control.COLISION.name == "Dinamita")
															{
																Genera();
																INICIO.Dinamita = 1;
																UnityEngine.Object.Destroy(Control.COLISION);
															}
														}
														else
														{
															ErrorMSG();
														}
													}
													if (hitInfo.collider.gameObject.name == "MaskCoger" && Control.COLISION.name == "Mask")
													{
														Genera();
														INICIO.Mascara = 1;
														UnityEngine.Object.Destroy(Control.COLISION);
													}
													if (hitInfo.collider.gameObject.name == "Llave2Coger")
													{
														if (INICIO.LinON == true)
														{
															if (Control.COLISION.name == "Llave2")
															{
																Genera();
																INICIO.Llave2 = 1;
																UnityEngine.Object.Destroy(Control.COLISION);
															}
														}
														else
														{
															ErrorMSG();
														}
													}
													if (hitInfo.collider.gameObject.name == "GuantesCoger")
													{
														if (INICIO.LinON == true)
														{
															if (Control.COLISION.name == "Guantes")
															{
																Genera();
																INICIO.Guantes = 1;
																UnityEngine.Object.Destroy(Control.COLISION);
															}
														}
														else
														{
															ErrorMSG();
														}
													}
													if (hitInfo.collider.gameObject.name == "TuboCoger")
													{
														if (INICIO.LinON == true)
														{
															if (Control.COLISION.name == "Tubo")
															{
																Genera();
																INICIO.Tubo = 1;
																UnityEngine.Object.Destroy(Control.COLISION);
															}
														}
														else
														{
															ErrorMSG();
														}
													}
													if (hitInfo.collider.gameObject.name == "Llave3Coger")
													{
														if (INICIO.LinON == true)
														{
															if (Control.COLISION.name == "Llave3")
															{
																Genera();
																INICIO.Llave3 = 1;
																UnityEngine.Object.Destroy(Control.COLISION);
															}
														}
														else
														{
															ErrorMSG();
														}
													}
													if (hitInfo.collider.gameObject.name == "Llave4Coger")
													{
														if (INICIO.LinON == true)
														{
															if (Control.COLISION.name == "Llave4")
															{
																Genera();
																INICIO.Llave4 = 1;
																UnityEngine.Object.Destroy(Control.COLISION);
															}
														}
														else
														{
															ErrorMSG();
														}
													}
													if (hitInfo.collider.gameObject.name == "Llave5Coger")
													{
														if (INICIO.LinON == true)
														{
															if (Control.COLISION.name == "Llave5")
															{
																Genera();
																INICIO.Llave5 = 1;
																UnityEngine.Object.Destroy(Control.COLISION);
															}
														}
														else
														{
															ErrorMSG();
														}
													}
													if (hitInfo.collider.gameObject.name == "BarraCoger")
													{
														if (INICIO.LinON == true)
														{
															if (Control.COLISION.name == "Barra")
															{
																Genera();
																INICIO.Barra = 1;
																UnityEngine.Object.Destroy(Control.COLISION);
															}
														}
														else
														{
															ErrorMSG();
														}
													}
													// Only Idioma 0 to 2 set text in these inline
													// messages. Under Idioma 3, INICIO.error keeps its
													// earlier text while Error and RETARD are still
													// raised. The tap is not ended here, so later checks
													// run too.
													if (hitInfo.collider.gameObject.tag == "NoFuse" && INICIO.Fuse < 2 && INICIO.LinON == true)
													{
														INICIO.RETARD = true;
														if (INICIO.Idioma == 0)
														{
															INICIO.error = "Need a fuse!";
														}
														else if (INICIO.Idioma == 1)
														{
															INICIO.error = "Necesitas un fusible!";
														}
														else if (INICIO.Idioma == 2)
														{
															INICIO.error = "Você precisa de um fusível!";
														}
														INICIO.Error = true;
													}
													// Reached after the TuboCoger pick-up attempt. If
													// Tubo is still 0, because the light was off or
													// COLISION did not match, the tap ends before the
													// elevator, doors and steering.
													if (hitInfo.collider.gameObject.name == "TuboCoger" && INICIO.Tubo == 0)
													{
														return;
													}
													// Tapping the grave in the light without the Pala
													// equipped only posts the shovel message; nothing
													// else changes.
													if (hitInfo.collider.gameObject.name == "Tumba" && INICIO.Equipo1.name != "Pala" && INICIO.LinON == true)
													{
														INICIO.RETARD = true;
														if (INICIO.Idioma == 0)
														{
															INICIO.error = "Need a shovel!";
														}
														else if (INICIO.Idioma == 1)
														{
															INICIO.error = "Necesitas una pala!";
														}
														else if (INICIO.Idioma == 2)
														{
															INICIO.error = "Você precisa de uma pá!";
														}
														INICIO.Error = true;
													}
													// Placing dynamite needs Dinamita equipped, LinON
													// and the Bombar object in COLISION. It sets
													// Dinamita to 2 and INTER[26] to 1.
													if (INICIO.Equipo1 != null && hitInfo.collider.gameObject.name == "DejaBomba" && INICIO.Equipo1.name == "Dinamita")
													{
														if (INICIO.LinON == true)
														{
															if (Control.COLISION.name == "Bombar")
															{
																Genera();
																INICIO.Dinamita = 2;
																INICIO.INTER[26] = 1;
																UnityEngine.Object.Destroy(Control.COLISION);
															}
														}
														else
														{
															ErrorMSG();
														}
													}
													// Sets GarrafaTrapo to 2 and empties Equipo1. The
													// next check tests Equipo1 for null first, because
													// this line may have just cleared it in the same
													// pass.
													if (hitInfo.collider.gameObject.name == "FireOn" && Control.COLISION.name == "Fire" && INICIO.Equipo1.name == "GarrafaTrapo")
													{
														INICIO.GarrafaTrapo = 2;
														INICIO.Equipo1 = null;
													}
													// With the Mechero equipped and Fire in COLISION,
													// tapping GarrafaMecha sets GarrafaTrapo to 3.
													if (INICIO.Equipo1 != null && hitInfo.collider.gameObject.name == "GarrafaMecha" && INICIO.Equipo1.name == "Mechero" && Control.COLISION.name == "Fire")
													{
														INICIO.GarrafaTrapo = 3;
													}
												}
												// Elevator button: with Fuse at any value but 2, it
												// raises Error2 and RETARD, which halts input. With
												// Fuse at 2, it spawns Objetivo and raises FADES.
												// Both outcomes end the tap.
												if (Control.COLISION != null && Control.COLISION.tag == "AscensorOK" && hitInfo.collider.gameObject.name == "BotonAscensor" && INICIO.Fuse != 2)
												{
													INICIO.RETARD = true;
													INICIO.Error2 = true;
													return;
												}
												else if (Control.COLISION != null && Control.COLISION.tag == "AscensorOK" && hitInfo.collider.gameObject.name == "BotonAscensor" && INICIO.Fuse == 2)
												{
													Genera();
													INICIO.FADES = true;
													return;
												}
												// PicaporteA opens only with Cubo Agua equipped and
												// Tape at 2. Opening also sets INTER[142], drops
												// Tape to 1 and unequips the bucket. Any other
												// equipment posts the generic "cannot do that"
												// message.
												if (INICIO.Equipo1 != null && hitInfo.collider.gameObject.name == "PicaporteA")
												{
													if (INICIO.Equipo1.name == "Cubo Agua" && INICIO.Tape == 2)
													{
														// INTER is indexed by COLISION.ID and toggled
														// between 0 and 1. The tag becomes Abierto in both
														// directions.
														if (INICIO.INTER[COLISION.ID] == 0)
														{
															INICIO.INTER[COLISION.ID] = 1;
															hitInfo.collider.gameObject.tag = "Abierto";
															INICIO.INTER[142] = 1;
															INICIO.Tape = 1;
															INICIO.Equipo1 = null;
															return;
														}
														else if (INICIO.INTER[COLISION.ID] == 1)
														{
															INICIO.INTER[COLISION.ID] = 0;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
													}
													else
													{
														if (INICIO.Idioma == 0)
														{
															INICIO.error = "You can not do that!";
														}
														else if (INICIO.Idioma == 1)
														{
															INICIO.error = "No puedes hacer eso!";
														}
														else if (INICIO.Idioma == 2)
														{
															INICIO.error = "Você não pode fazer isso!";
														}
														INICIO.Error = true;
													}
												}
												// Machine activation, keyed doors and the lever tags
												// are handled only inside this guard.
												if (COLISION.fq != null)
												{
													// With Tubo equipped, sets INTER[35] to 1 and Tubo
													// to 2; otherwise it posts the pipe message.
													if (hitInfo.collider.gameObject.name == "ActivaMaquina")
													{
														if (INICIO.Equipo1.name == "Tubo")
														{
															INICIO.INTER[35] = 1;
															INICIO.Tubo = 2;
															return;
														}
														else
														{
															if (INICIO.Idioma == 0)
															{
																INICIO.error = "You need a pipe!";
															}
															else if (INICIO.Idioma == 1)
															{
																INICIO.error = "Necesitas un tubo!";
															}
															else if (INICIO.Idioma == 2)
															{
																INICIO.error = "Você precisa de uma tubulação!";
															}
															INICIO.Error = true;
														}
													}
													// Keyed doors act only while tagged Cerrado, and
													// each toggle sets the tag to Abierto. A second tap
													// on the same handle therefore no longer matches its
													// branch. Example: INTER[ID] 0 becomes 1 on the
													// first tap, then the door is ignored.
													if (INICIO.Equipo1 != null && hitInfo.collider.gameObject.name == "PicaporteC" && hitInfo.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Destor")
													{
														if (INICIO.INTER[COLISION.ID] == 0)
														{
															INICIO.INTER[COLISION.ID] = 1;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
														else if (INICIO.INTER[COLISION.ID] == 1)
														{
															INICIO.INTER[COLISION.ID] = 0;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
													}
													// Using a key sets its counter to 2 before the door
													// toggles, marking the key as applied.
													if (INICIO.Equipo1 != null && hitInfo.collider.gameObject.name == "Picaporte" && hitInfo.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Llave1")
													{
														INICIO.Llave1 = 2;
														if (INICIO.INTER[COLISION.ID] == 0)
														{
															INICIO.INTER[COLISION.ID] = 1;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
														else if (INICIO.INTER[COLISION.ID] == 1)
														{
															INICIO.INTER[COLISION.ID] = 0;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
													}
													if (INICIO.Equipo1 != null && hitInfo.collider.gameObject.name == "Picaporte2" && hitInfo.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Llave2")
													{
														INICIO.Llave2 = 2;
														if (INICIO.INTER[COLISION.ID] == 0)
														{
															INICIO.INTER[COLISION.ID] = 1;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
														else if (INICIO.INTER[COLISION.ID] == 1)
														{
															INICIO.INTER[COLISION.ID] = 0;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
													}
													if (INICIO.Equipo1 != null && hitInfo.collider.gameObject.name == "Picaporte3" && hitInfo.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Llave3")
													{
														INICIO.Llave3 = 2;
														if (INICIO.INTER[COLISION.ID] == 0)
														{
															INICIO.INTER[COLISION.ID] = 1;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
														else if (INICIO.INTER[COLISION.ID] == 1)
														{
															INICIO.INTER[COLISION.ID] = 0;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
													}
													if (INICIO.Equipo1 != null && hitInfo.collider.gameObject.name == "Picaporte4" && hitInfo.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Llave4")
													{
														INICIO.Llave4 = 2;
														if (INICIO.INTER[COLISION.ID] == 0)
														{
															INICIO.INTER[COLISION.ID] = 1;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
														else if (INICIO.INTER[COLISION.ID] == 1)
														{
															INICIO.INTER[COLISION.ID] = 0;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
													}
													// Llave5 also sets Llave1 back to 0.
													if (INICIO.Equipo1 != null && hitInfo.collider.gameObject.name == "Picaporte5" && hitInfo.collider.gameObject.tag == "Cerrado" && INICIO.Equipo1.name == "Llave5")
													{
														INICIO.Llave5 = 2;
														INICIO.Llave1 = 0;
														if (INICIO.INTER[COLISION.ID] == 0)
														{
															INICIO.INTER[COLISION.ID] = 1;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
														else if (INICIO.INTER[COLISION.ID] == 1)
														{
															INICIO.INTER[COLISION.ID] = 0;
															hitInfo.collider.gameObject.tag = "Abierto";
															return;
														}
													}
													// Tapping an object tagged BLockPalan raises
													// GeneCand3, and one tagged Boqueado raises
													// GeneCand2; both end the tap.
													if (hitInfo.collider.gameObject.tag == "BLockPalan")
													{
														INICIO.GeneCand3 = true;
														return;
													}
													else if (hitInfo.collider.gameObject.tag == "Boqueado")
													{
														INICIO.GeneCand2 = true;
														return;
													}
												}
											}
											// Released and stationary touches stop here; only
											// Began or Moved touches steer.
											if (Input.GetTouch(0).phase != TouchPhase.Moved && Input.GetTouch(0).phase != TouchPhase.Began)
											{
												return;
											}
											// The Animator disabled here belongs to Arrows. On a
											// Began touch Arrows has just been set to the new hit
											// object; on a Moved touch it is still the object from
											// the last Began touch.
											if (INICIO.GAS == true)
											{
												if (Arrows.GetComponent<Animator>() != null) Arrows.GetComponent<Animator>().enabled = false;
												INICIO.GAS = false;
											}
											// All six control objects receive PressKey with false
											// before any direction is applied. The objects are
											// looked up by tag or name on every steering touch.
											PressKey(GameObject.FindGameObjectWithTag("Speed1"), false);
											PressKey(GameObject.FindGameObjectWithTag("Speed05"), false);
											PressKey(GameObject.FindGameObjectWithTag("Back"), false);
											PressKey(GameObject.FindGameObjectWithTag("Derecha"), false);
											PressKey(GameObject.FindGameObjectWithTag("Izquierda"), false);
											PressKey(GameObject.Find("ABAJO"), false);
											// Only the arrows, each with an Animator, steer.
											if (Arrows.GetComponent<Animator>() == null)
											{
												return;
											}
											// This method only sets the four Tocar strings and
											// never clears them, so directions pile up across
											// touches. Touching Flecha and then FlechaI leaves
											// TocarF "Front" and TocarI "Left", which selects the
											// front-left branch below.
											if (hitInfo.collider.gameObject.name == "Flecha" || hitInfo.collider.gameObject.name == "FlechaCSI")
											{
												INICIO.TocarF = "Front";
											}
											if (hitInfo.collider.gameObject.name == "FlechaB" || hitInfo.collider.gameObject.name == "FlechaCSD")
											{
												INICIO.TocarB = "Back";
											}
											if (hitInfo.collider.gameObject.name == "FlechaD" || hitInfo.collider.gameObject.name == "FlechaCID")
											{
												INICIO.TocarD = "Right";
											}
											if (hitInfo.collider.gameObject.name == "FlechaI" || hitInfo.collider.gameObject.name == "FlechaCII")
											{
												INICIO.TocarI = "Left";
											}
											// Combined directions read the camera pitch to pick
											// the speed. A two-arrow combination never reaches the
											// single-direction branches further down.
											if (INICIO.TocarI == "Left" && INICIO.TocarF == "Front" && INICIO.TocarD == string.Empty && INICIO.TocarB == string.Empty)
											{
												INICIO.GAS = true;
												// eulerAngles.x is reported in 0 to 360, so a tilt
												// of -50 degrees reads as 310. Without a main camera
												// the pitch stays 0.
												float pitch = 0f;
												if (Camera.main != null)
												{
													pitch = Camera.main.gameObject.transform.eulerAngles.x;
												}
												// Corner arrows start the Animator on ImgUI/Frente;
												// an ordinary arrow starts its own Animator.
												if (hitInfo.collider.gameObject.name == "FlechaCSI")
												{
													GameObject.Find("ImgUI/Frente").GetComponent<Animator>().enabled = true;
												}
												else
												{
													hitInfo.collider.gameObject.GetComponent<Animator>().enabled = true;
												}
												if (pitch >= 280f || pitch <= 320f)
												{
													INICIO.SPEED = Load.arrowangle / 6f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 6f;
												}
												else if (pitch >= 300f || pitch <= 345f)
												{
													INICIO.SPEED = Load.arrowangle / 10f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 10f;
												}
												else
												{
													INICIO.SPEED = Load.speedrun;
												}
												// As for front-right: 300..320 gives /3 and 280..300
												// gives /1.9; outside both, SPEED falls back to
												// Load.speedrun.
												if (pitch > 300f && pitch < 320f)
												{
													// Example: with Load.arrowangle 6 and pitch 310,
													// SPEED ends at 2 and the Animator speed at 3,
													// whatever the chain above set.
													INICIO.SPEED = Load.arrowangle / 3f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 2f;
												}
												else if (pitch > 280f && pitch < 300f)
												{
													INICIO.SPEED = Load.arrowangle / 1.9f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 2f;
												}
												else
												{
													INICIO.SPEED = Load.speedrun;
												}
											}
											else if (INICIO.TocarD == "Right" && INICIO.TocarF == "Front" && INICIO.TocarI == string.Empty && INICIO.TocarB == string.Empty)
											{
												INICIO.GAS = true;
												float num = 0f;
												if (Camera.main != null)
												{
													num = Camera.main.gameObject.transform.eulerAngles.x;
												}
												if (hitInfo.collider.gameObject.name == "FlechaCID")
												{
													GameObject.Find("ImgUI/Frente").GetComponent<Animator>().enabled = true;
												}
												else
												{
													hitInfo.collider.gameObject.GetComponent<Animator>().enabled = true;
												}
												if (num >= 280f || num <= 320f)
												{
													INICIO.SPEED = Load.arrowangle / 6f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 6f;
												}
												else if (num >= 300f || num <= 345f)
												{
													INICIO.SPEED = Load.arrowangle / 10f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 10f;
												}
												else
												{
													INICIO.SPEED = Load.speedrun;
												}
												if (num > 300f && num < 320f)
												{
													INICIO.SPEED = Load.arrowangle / 3f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 2f;
												}
												else if (num > 280f && num < 300f)
												{
													INICIO.SPEED = Load.arrowangle / 1.9f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 2f;
												}
												else
												{
													INICIO.SPEED = Load.speedrun;
												}
											}
											else if (INICIO.TocarD == "Right" && INICIO.TocarB == "Back" && INICIO.TocarI == string.Empty && INICIO.TocarF == string.Empty)
											{
												INICIO.GAS = true;
												float num2 = 0f;
												if (Camera.main != null)
												{
													num2 = Camera.main.gameObject.transform.eulerAngles.x;
												}
												// The back-right branch also starts ImgUI/Frente for
												// FlechaCID.
												if (hitInfo.collider.gameObject.name == "FlechaCID")
												{
													GameObject.Find("ImgUI/Frente").GetComponent<Animator>().enabled = true;
												}
												else
												{
													hitInfo.collider.gameObject.GetComponent<Animator>().enabled = true;
												}
												if (num2 >= 280f || num2 <= 320f)
												{
													INICIO.SPEED = Load.arrowangle / 6f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 6f;
												}
												else if (num2 >= 300f || num2 <= 345f)
												{
													INICIO.SPEED = Load.arrowangle / 10f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 10f;
												}
												else
												{
													INICIO.SPEED = Load.speedrun;
												}
												// Back-right uses different bands: 80 to 100 divides
												// by 3 and 100 to 160 by 1.9. Example: with
												// arrowangle 6 and pitch 90, SPEED is 2 and the
												// Animator speed is 3; at pitch 0, SPEED is
												// Load.speedrun.
												if (num2 > 80f && num2 < 100f)
												{
													INICIO.SPEED = Load.arrowangle / 3f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 2f;
												}
												else if (num2 > 100f && num2 < 160f)
												{
													INICIO.SPEED = Load.arrowangle / 1.9f;
													Arrows.GetComponent<Animator>().speed = Load.arrowangle / 2f;
												}
												else
												{
													INICIO.SPEED = Load.speedrun;
												}
											}
											else if (INICIO.TocarF == "Front" && INICIO.TocarI == "Left" && INICIO.TocarD == string.Empty && INICIO.TocarB == string.Empty)
											{
												INICIO.GAS = true;
											}
											else if (INICIO.TocarF == "Front" && INICIO.TocarD == "Right" && INICIO.TocarI == string.Empty && INICIO.TocarB == string.Empty)
											{
												INICIO.GAS = true;
											}
											else if (INICIO.TocarB == "Back" && INICIO.TocarD == "Right" && INICIO.TocarI == string.Empty && INICIO.TocarF == string.Empty)
											{
												INICIO.GAS = true;
											}
											else if (INICIO.TocarF == "Front" && INICIO.TocarI == string.Empty && INICIO.TocarD == string.Empty && INICIO.TocarB == string.Empty)
											{
												// A single direction ignores pitch: the Animator
												// speed and SPEED both take Load.arrowangle
												// unchanged.
												Arrows.GetComponent<Animator>().speed = Load.arrowangle;
												INICIO.SPEED = Load.arrowangle;
												INICIO.GAS = true;
											}
											else if (INICIO.TocarB == "Back" && INICIO.TocarF == string.Empty && INICIO.TocarI == string.Empty && INICIO.TocarD == string.Empty)
											{
												Arrows.GetComponent<Animator>().speed = Load.arrowangle;
												INICIO.SPEED = Load.arrowangle;
												INICIO.GAS = true;
											}
											else if (INICIO.TocarD == "Right" && INICIO.TocarF == string.Empty && INICIO.TocarB == string.Empty && INICIO.TocarI == string.Empty)
											{
												Arrows.GetComponent<Animator>().speed = Load.arrowangle;
												INICIO.SPEED = Load.arrowangle;
												INICIO.GAS = true;
											}
											else if (INICIO.TocarI == "Left" && INICIO.TocarF == string.Empty && INICIO.TocarB == string.Empty && INICIO.TocarD == string.Empty)
											{
												Arrows.GetComponent<Animator>().speed = Load.arrowangle;
												INICIO.SPEED = Load.arrowangle;
												INICIO.GAS = true;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Waits one second, in step with the Continue fade, then raises Cargar and removes only this
	/// component, not its GameObject. Cargar alone is also enough to stop Update's touch handling.
	/// </summary>
	public virtual IEnumerator Carga2()
	{
		yield return new WaitForSeconds(1f);
		INICIO.Cargar = true;
		UnityEngine.Object.Destroy(this);
	}

	/// <summary>
	/// Spawns a copy of Objetivo at this object's position with rotation rot. It is called on every
	/// successful pick-up, placement and working elevator press.
	/// </summary>
	public virtual void Genera()
	{
		UnityEngine.Object.Instantiate(Objetivo, base.gameObject.transform.position, rot);
	}

	/// <summary>
	/// Raises RETARD and Error together, so touch handling in Update stays off until both are
	/// lowered.
	/// </summary>
	public virtual void ErrorMSG()
	{
		INICIO.RETARD = true;
		// Languages 0 to 3 have text; for any other value INICIO.error keeps its earlier text, but
		// Error is still raised.
		if (INICIO.Idioma == 0)
		{
			INICIO.error = "You can not do that in the dark!";
		}
		if (INICIO.Idioma == 1)
		{
			INICIO.error = "No puede hacer eso a oscuras!";
		}
		if (INICIO.Idioma == 2)
		{
			INICIO.error = "Você não pode fazer isso no escuro!";
		}
		if (INICIO.Idioma == 3)
		{
			INICIO.error = "Ты не сможешь это сделать в темноте!";
		}
		INICIO.Error = true;
	}

	public virtual void Espera2()
	{
	}

	/// <summary>
	/// Called only while ESPERA is true; clearing ESPERA lets touch handling resume on the next
	/// frame.
	/// </summary>
	public virtual void Esperando()
	{
		if (!pac)
		{
			pac = true;
			INICIO.ESPERA = false;
			pac = false;
		}
	}

	/// <summary>
	/// The AsyncOperation is kept in INICIO.async. Destroying this component right away stops
	/// further taps while the scene loads.
	/// </summary>
	public virtual void TUTO()
	{
		INICIO.async = Application.LoadLevelAsync("Tuto");
		UnityEngine.Object.Destroy(this);
	}

	/// <summary>
	/// Application.Quit has no effect in the Unity editor; there only the sound plays.
	/// </summary>
	public virtual void Salir()
	{
		GetComponent<AudioSource>().Play();
		Application.Quit();
	}

	/// <summary>
	/// Waits one second for the Start fade, then resets the game state for a new game. Counters are
	/// set to 0, Energy to 10 and Stress to 4, the INTER flags are wiped, and the scene named "0"
	/// starts loading.
	/// </summary>
	public virtual IEnumerator Carga1()
	{
		yield return new WaitForSeconds(1f);
		INICIO.LinON = false;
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
		Control.INs = false;
		INICIO.Habla = 0;
		INICIO.Habla2 = false;
		INICIO.H = false;
		INICIO.BookFantasma = false;
		INICIO.Caida = false;
		INICIO.Caida2 = false;
		INICIO.MaskOn = false;
		INICIO.Jump = false;
		INICIO.CanJump = false;
		// num picks up INTER[32] only when it is exactly 1; any other value is lost in the wipe.
		int num = 0;
		if (INICIO.INTER[32] == 1)
		{
			num = INICIO.INTER[32];
		}
		// Wipes every interaction flag for a new game; INTER[32] is saved beforehand and restored
		// after the loop, so it is the one flag that survives a new game.
		for (int i = 0; i < INICIO.INTER.Length; i++)
		{
			INICIO.INTER[i] = 0;
		}
		if (num == 1)
		{
			INICIO.INTER[32] = 1;
			// BUY is raised only when INTER[32] was carried over.
			INICIO.BUY = true;
		}
		INICIO.START = true;
		// Clears the accumulated steering directions and GAS, so the new game starts with no arrow
		// held.
		INICIO.TocarF = string.Empty;
		INICIO.TocarB = string.Empty;
		INICIO.TocarD = string.Empty;
		INICIO.TocarI = string.Empty;
		INICIO.GAS = false;
		// The load runs asynchronously, and the AsyncOperation is stored in INICIO.async.
		INICIO.async = Application.LoadLevelAsync("0");
		// Destroying this component ends its coroutines and its touch handling; the GameObject
		// itself stays.
		UnityEngine.Object.Destroy(this);
	}

	public virtual void Main()
	{
	}
}
