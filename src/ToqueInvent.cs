/*
 * Turns touches on this object's camera into inventory actions for a game whose shared state lives
 * in static fields of INICIO. While a touch is down and INICIO.Cargar is false, Update reads the
 * first touch, casts a ray from the camera and branches on the touch phase and on the name or tag
 * of the collider hit. A release picks a language or a resolution, clears errors, or presses Mix,
 * which combines the two items held in INICIO.Suma1 and INICIO.Suma2 into new counter values. A
 * press shows a localized item label, answers a pending discard, handles the inventory button or
 * selects an object. A move then drags the selected object until the finger is lifted, and the
 * coroutines Quitar and sper run the delayed steps started by Mix.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ToqueInvent : MonoBehaviour {

	 /// <summary>
	 /// Hit-point coordinates shared by the drag step and the KO cancel step; each use writes both
	 /// x and y before reading them.
	 /// </summary>
	 float x;
     float y;
	 int tapCount;
	 float s;
	 bool d;
	 /// <summary>
	 /// True while a drag is in progress. The Moved branch sets it, any release clears it, and
	 /// while it is true a new press is ignored.
	 /// </summary>
	 public bool Mov;
	 Quaternion rot = Quaternion.identity; 
	 /// <summary>
	 /// Label that receives the localized item name on a press. It is blanked first, so an item
	 /// with no entry for the current language shows nothing.
	 /// </summary>
	 public TextMesh Text;
	/// <summary>
	/// Object currently selected for dragging or discarding. A press on an Objeto-tagged collider
	/// sets it; the inventory button or a Bandeja tap clears it.
	/// </summary>
	GameObject Arrows;
	/// <summary>
	/// Collider object of the last Mix tap, kept so the Quitar coroutine can reach its Animator.
	/// </summary>
	GameObject quit;
	Animator Anix;
	// Use this for initialization
	public virtual void Start () {

	}
	
	// Update is called once per frame
	public virtual void Update () {
		
       
     	// All input is ignored while INICIO.Cargar is true, so no INICIO flag changes through this
     	// script during that time.
     	if(INICIO.Cargar == true){
		return;}
	        // Only touch index 0 is read; any other finger is ignored.
	        if (Input.touchCount >0)
	            {
	           
	            // Without a Camera component the frame returns before any input is used.
	            if(GetComponent<Camera>() == null){ return;}
	            // The ray is cast from the Camera on this same GameObject, so the script must sit
	            // on a camera.
	            Ray ray=GetComponent<Camera>().ScreenPointToRay(Input.GetTouch(0).position);
	      RaycastHit hit;
		    // A finger lifted off every collider ends a drag too.
		    if(Input.GetTouch(0).phase == TouchPhase.Ended) Mov =false;
		
	            // Everything below needs a hit. A touch that hits nothing only gets the Mov reset
	            // above.
	            if(Physics.Raycast(ray, out hit))
	                {
				// Release phase, for buttons that act when the finger is lifted. A name not listed
				// here falls out of this block and does nothing more this frame, because the press
				// and move checks below cannot match an Ended touch.
				if(Input.GetTouch(0).phase == TouchPhase.Ended) {
					// With discard mode on, any release that hits a collider arms the confirmation
					// step. The next press on OK or KO answers it in the press branch.
					if(INICIO.Eliminar == true){
							INICIO.Seguro =true;}
					    Mov =false;
						// Language buttons ING, ESP, POR and RUS set INICIO.Idioma to 0, 1, 2 and
						// 3, which is the index every label in the press branch uses. Each also
						// stores the button's name in EquipoON.
						if(hit.collider.gameObject.name == "ING")
						{
						INICIO.EquipoON = hit.collider.gameObject.name;
						   INICIO.Idioma = 0; 
						GetComponent<AudioSource>().Play();
						return;
						}
					    if(hit.collider.gameObject.name == "ESP")
						{
                        INICIO.EquipoON = hit.collider.gameObject.name;
						INICIO.Idioma = 1;
						GetComponent<AudioSource>().Play();
						return;
						}
						 if(hit.collider.gameObject.name == "POR")
						{
						INICIO.EquipoON = hit.collider.gameObject.name;
						INICIO.Idioma = 2;
						GetComponent<AudioSource>().Play();
						return;
						}
						 if(hit.collider.gameObject.name == "RUS")
						{
						INICIO.EquipoON = hit.collider.gameObject.name;
						INICIO.Idioma = 3;
						GetComponent<AudioSource>().Play();
						return;
						}
						 // HDOn sets the screen, full screen, to half of Load.Ancho by half of
						 // Load.Alto. Screen.SetResolution takes ints, so the halves truncate:
						 // 1920 by 1080 gives 960 by 540. HDOff restores the full size.
						 if(hit.collider.gameObject.name == "HDOn")
						{
						GetComponent<AudioSource>().Play();
						Screen.SetResolution(Load.Ancho/2, Load.Alto/2,  true);
						INICIO.HD = true;
						return;
						}
						 if(hit.collider.gameObject.name == "HDOff")
						{
						GetComponent<AudioSource>().Play();
						Screen.SetResolution(Load.Ancho, Load.Alto,  true);
						INICIO.HD = false;
						return;
						}
						 // Releasing on OK clears RETARD and both error flags. Clearing Error3
						 // also lifts its block on dragging and on the first inventory-button
						 // branch.
						 if(hit.collider.gameObject.name == "OK")
						{
						GetComponent<AudioSource>().Play();
						INICIO.RETARD = false;
						INICIO.Error2 = false;
						INICIO.Error3 = false;
						return;
						}

						// Mix resets the button's animation and then tries a recipe on the pair
						// held in Suma1 and Suma2. Every path through this block ends in a return.
						if(hit.collider.gameObject.name == "Mix")
						{
						GetComponent<AudioSource>().Play();
						quit = hit.collider.gameObject;  
						StartCoroutine(Quitar());

						// If either slot is empty, nothing is combined and no error is raised.
						if(INICIO.Suma1 != null && INICIO.Suma2 != null)
						{ 
						  // && binds tighter than ||, so each test reads as (A and B) or (B and
						  // A). The pair matches in either slot order.
						  if(INICIO.Suma1.name == "Pilas" && INICIO.Suma2.name == "Linterna" || INICIO.Suma2.name == "Pilas" && INICIO.Suma1.name == "Linterna" )
							{	
							    // This recipe clears both slots at once and does not move the
							    // items. The later recipes instead park the items and clear the
							    // slots after a delay.
							    INICIO.Energy = 10;  
								INICIO.Suma1 = null;
						        INICIO.Suma2 = null;
								INICIO.Pilas = 2;
								INICIO.Linterna = 2;
								INICIO.LinternaBateria = 1;
								return;
								}
						   if(INICIO.Suma1.name == "Tubo" && INICIO.Suma2.name == "Sal" || INICIO.Suma2.name == "Tubo" && INICIO.Suma1.name == "Sal")
							{ 
							    // Both items are moved to the same local position. sper then
							    // clears the slots 0.1 s later, so the references stay set until
							    // then.
							    INICIO.Suma1.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
						        INICIO.Suma2.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
								StartCoroutine(sper());	
								// Sal becomes 2, the value the other two pipe recipes test for
								// when choosing a Tubo code.
								INICIO.Sal = 2;
								// Tubo's code depends on which of the other two ingredients are
								// already at 2. With none it becomes 2, with Carbon only 9, with
								// Azufre only 5, and with both 10.
								if(INICIO.Azufre<2 && INICIO.Carbon<2){INICIO.Tubo = 2;return;}
								 // These four tests check for exactly 2 or for less than 2. A
								 // value above 2 in Azufre or Carbon matches none of them and
								 // leaves Tubo unchanged.
								 if(INICIO.Azufre<2 && INICIO.Carbon == 2){INICIO.Tubo = 9;return;}
								  if(INICIO.Azufre == 2 && INICIO.Carbon<2){INICIO.Tubo = 5;return;}
								   if(INICIO.Azufre == 2 && INICIO.Carbon == 2){INICIO.Tubo = 10;return;}
								return;
								}
						  if(INICIO.Suma1.name == "Tubo" && INICIO.Suma2.name == "Azufre" || INICIO.Suma2.name == "Tubo" && INICIO.Suma1.name == "Azufre")
							{ 
							    INICIO.Suma1.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
						        INICIO.Suma2.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
								StartCoroutine(sper());	
								INICIO.Azufre = 2;
								// The same scheme for Azufre: with none Tubo becomes 3, with
								// Carbon only 8, with Sal only 6, and with both 10.
								if(INICIO.Sal<2 && INICIO.Carbon<2){INICIO.Tubo = 3;return;}
								 if(INICIO.Sal<2 && INICIO.Carbon == 2){INICIO.Tubo = 8;return;}
								  if(INICIO.Sal == 2 && INICIO.Carbon<2){INICIO.Tubo = 6;return;}
								   if(INICIO.Sal == 2 && INICIO.Carbon == 2){INICIO.Tubo = 10;return;}
								return;
								}
						   if(INICIO.Suma1.name == "Tubo" && INICIO.Suma2.name == "Carbon" || INICIO.Suma2.name == "Tubo" && INICIO.Suma1.name == "Carbon")
							{ 
							    INICIO.Suma1.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
						        INICIO.Suma2.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
								StartCoroutine(sper());	
								INICIO.Carbon = 2;
								// For Carbon: with none Tubo becomes 4, with Azufre only 8, with
								// Sal only 7, and with both 10. The result depends on order. Sal
								// then Carbon gives 2 and then 7, while Carbon then Sal gives 4
								// and then 9. Adding all three in any order ends at 10.
								if(INICIO.Sal<2 && INICIO.Azufre<2){INICIO.Tubo = 4;return;}
								 if(INICIO.Sal<2 && INICIO.Azufre == 2){INICIO.Tubo = 8;return;}
								  if(INICIO.Sal == 2 && INICIO.Azufre<2){INICIO.Tubo = 7;return;}
								   if(INICIO.Sal == 2 && INICIO.Azufre == 2){INICIO.Tubo = 10;return;}
								return;
								}
							 // The scissors recipe sets Barra to 1 and TuboTig to Tubo minus one
							 // for Tubo values 1 to 10; for example, Tubo 10 gives TuboTig 9. Any
							 // other Tubo value leaves TuboTig as it was.
							 if(INICIO.Suma1.name == "TuboTig" && INICIO.Suma2.name == "Tijeras" || INICIO.Suma2.name == "TuboTig" && INICIO.Suma1.name == "Tijeras" )
							{ 
							    INICIO.Suma1.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
						        INICIO.Suma2.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
								StartCoroutine(sper());	
								 INICIO.Barra = 1; 
								if(INICIO.Tubo == 1){INICIO.TuboTig = 0; return;}
								 if(INICIO.Tubo == 2){INICIO.TuboTig = 1; return;}
								  if(INICIO.Tubo == 3){INICIO.TuboTig = 2; return;}
								   if(INICIO.Tubo == 4){INICIO.TuboTig = 3; return;}
								    if(INICIO.Tubo == 5){INICIO.TuboTig = 4; return;}
								     if(INICIO.Tubo == 6){INICIO.TuboTig = 5; return;}
								      if(INICIO.Tubo == 7){INICIO.TuboTig = 6; return;}
								       if(INICIO.Tubo == 8){INICIO.TuboTig = 7; return;}
								        if(INICIO.Tubo == 9){INICIO.TuboTig = 8; return;}
								         if(INICIO.Tubo == 10){INICIO.TuboTig = 9; return;}
								return;
								}
							  // Combining Barra with Tubo sets Barra to 2 and puts both Tubo and
							  // TuboTig back to 1, whatever code the pipe had.
							  if(INICIO.Suma1.name == "Barra" && INICIO.Suma2.name == "Tubo" || INICIO.Suma2.name == "Barra" && INICIO.Suma1.name == "Tubo" )
							 { 
							    INICIO.Suma1.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
						        INICIO.Suma2.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
								StartCoroutine(sper());	
								 INICIO.Barra = 2; 
								 INICIO.Tubo = 1;
								 INICIO.TuboTig = 1;
								 return;
								}
						   if(INICIO.Suma1.name == "Trapo" && INICIO.Suma2.name == "Cristal" || INICIO.Suma2.name == "Trapo" && INICIO.Suma1.name == "Cristal"  )
							  { 
							    INICIO.Suma1.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
						        INICIO.Suma2.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
								StartCoroutine(sper());	
								 INICIO.Trapo = 2;
								 INICIO.Cristal = 2; 
								 INICIO.Cuchillo = 1;
								 return;
								}  
						   if(INICIO.Suma1.name == "Pala" && INICIO.Suma2.name == "Sierra" || INICIO.Suma2.name == "Pala" && INICIO.Suma1.name == "Sierra"  )
							  { 
							    INICIO.Suma1.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
						        INICIO.Suma2.transform.localPosition = new Vector3(0.79f,0.61f,-0.72f);
								StartCoroutine(sper());	
								 INICIO.Sierra = 2;  
								 INICIO.Hammer = 1; 
								 INICIO.Pala2 = 2;
								 return;
								}  
								 // The last recipe clears the slots at once, like the battery
								 // recipe. Its else catches every pair that matched no recipe,
								 // since each earlier match returned. That else sets Error3, which
								 // blocks drags and the first inventory-button branch until a
								 // release on OK.
								 if(INICIO.Suma1.name == "GarrafaF" && INICIO.Suma2.name == "Trapo" || INICIO.Suma2.name == "GarrafaF" && INICIO.Suma1.name == "Trapo"  )
							        {
								    INICIO.Suma1 = null;
						            INICIO.Suma2 = null;
								    INICIO.GarrafaF = 2; 
								    INICIO.Trapo = 2;
								    INICIO.GarrafaTrapo = 1;
								     }else{INICIO.Error3 = true; }
						}
						return;
						}
				}
		
				// Press phase. In order, it sets labels, answers a pending discard, handles the
				// inventory button and selects an object.
				if(Input.GetTouch(0).phase == TouchPhase.Began) {
				   
				    // A press while Mov is still true is ignored entirely, including the position
				    // record and the label.
				    if(Mov == true){ return;}
					// The hit object's world x and y are stored in INICIO before any name check.
					// They are recorded even for presses that match nothing below.
					INICIO.PosIniX = hit.collider.gameObject.transform.position.x;
				    INICIO.PosIniY = hit.collider.gameObject.transform.position.y;
				
				
				     // The label is blanked on every press. It stays empty if no block below sets
				     // it, or if the matching block has no entry for the current Idioma.
				     Text.text=string.Empty;  
					 // Each item block has the same shape: store the name in EquipoON, play the
					 // tap sound, then pick the label by Idioma. The blocks are separate ifs
					 // rather than else-ifs, so every one is tested on each press.
					 if(hit.collider.gameObject.name == "Trapo")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Грязная ткань";
						  else if(INICIO.Idioma == 0) Text.text ="Dirty cloth";
						  else if(INICIO.Idioma == 1) Text.text ="Trapo sucio"; 
						  else if(INICIO.Idioma == 2) Text.text ="Pano sujo";
						}	
						
						if(hit.collider.gameObject.name == "Fuse")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "взрыватель";
						  else if(INICIO.Idioma == 0) Text.text ="Fuse";
						  else if(INICIO.Idioma == 1) Text.text ="Fusible"; 
						  else if(INICIO.Idioma == 2) Text.text ="Fusível";
						}	
						if(hit.collider.gameObject.name == "GarrafaF")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Широкая труба";
						  else if(INICIO.Idioma == 0) Text.text ="Wide tube";
						  else if(INICIO.Idioma == 1) Text.text ="Tubo Ancho";
						  else if(INICIO.Idioma == 2) Text.text ="Tubo de largura";
						}
						if(hit.collider.gameObject.name == "TuboPolvora")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Труба с Gunpowder";
						  else if(INICIO.Idioma == 0) Text.text ="Pipe with Gunpowder";
						  else if(INICIO.Idioma == 1) Text.text ="Tubo con polvora";
						  else if(INICIO.Idioma == 2) Text.text ="Tubulação com pólvora";
						}
						if(hit.collider.gameObject.name == "Polvora")
						{
						   INICIO.EquipoON = hit.collider.gameObject.name;
						   GetComponent<AudioSource>().Play();
						   if(INICIO.Idioma == 3) Text.text = "порошок";
						   else if(INICIO.Idioma == 0) Text.text ="Powder"; 
						   else if(INICIO.Idioma == 1) Text.text ="Polvora"; 
						   else if(INICIO.Idioma == 2) Text.text = "Pólvora";
						}
						if(hit.collider.gameObject.name == "Alcohol")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  // There is no Idioma 3 entry here, so in Russian the label stays blank.
						  // The same holds for several other items below.
						  if(INICIO.Idioma == 0)Text.text ="Poison"; 
						  else if(INICIO.Idioma == 1)Text.text ="Veneno";
						  else if(INICIO.Idioma == 2)Text.text ="Veneno";
						}
						if(hit.collider.gameObject.name == "Llave1")
						{
						   INICIO.EquipoON = hit.collider.gameObject.name;
						   GetComponent<AudioSource>().Play();
						   if(INICIO.Idioma == 3) Text.text = "ключ";
						   else if(INICIO.Idioma == 0) Text.text ="Rusty key";
						   else if(INICIO.Idioma == 1) Text.text ="Llave Oxidada";
						   else if(INICIO.Idioma == 2)  Text.text ="Chave oxidada";
						}
						if(hit.collider.gameObject.name == "Llave2")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "ключ";
						  else if(INICIO.Idioma == 0)Text.text ="Locker key"; 
						  else if(INICIO.Idioma == 1)Text.text ="Llave";
						  else if(INICIO.Idioma == 2)Text.text ="Chave";
						}
						if(hit.collider.gameObject.name == "Llave3")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "ключ";
						  else if(INICIO.Idioma == 0) Text.text ="Door key"; 
						  else if(INICIO.Idioma == 1) Text.text ="Llave"; 
						  else if(INICIO.Idioma == 2) Text.text ="Chave";
						}
						if(hit.collider.gameObject.name == "Llave4")
						{
                          INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "ключ";
						  else if(INICIO.Idioma == 0) Text.text ="Golden key"; 
						  else if(INICIO.Idioma == 1) Text.text ="Llave dorada"; 
						  else if(INICIO.Idioma == 2) Text.text = "Chave";
					    }
						if(hit.collider.gameObject.name == "Llave5")
					    {
                          INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "ключ";
						  else if(INICIO.Idioma == 0) Text.text ="Golden key";
						  else if(INICIO.Idioma == 1) Text.text ="Llave dorada"; 
						  else if(INICIO.Idioma == 2) Text.text ="Chave";
					   }
						if(hit.collider.gameObject.name == "woodplank")
						{
						   INICIO.EquipoON = hit.collider.gameObject.name;
						   GetComponent<AudioSource>().Play();
						   if(INICIO.Idioma == 0) Text.text ="Medicine"; 
						   else if(INICIO.Idioma == 1) Text.text ="Medicina"; 
						   else if(INICIO.Idioma == 2) Text.text ="Medicina";
						}
						if(hit.collider.gameObject.name == "Medicina2")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Medicine"; 
						  else if(INICIO.Idioma == 1) Text.text ="Medicina"; 
						  else if(INICIO.Idioma == 2) Text.text ="Medicina";
						}
						if(hit.collider.gameObject.name == "Medicina3")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Medicine"; 
						  else if(INICIO.Idioma == 1) Text.text ="Medicina";
						  else if(INICIO.Idioma == 2) Text.text ="Medicina";
						}
						if(hit.collider.gameObject.name == "Medicina4")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Medicine"; 
						  else if(INICIO.Idioma == 1) Text.text ="Medicina"; 
						  else if(INICIO.Idioma == 2) Text.text ="Medicina";
						}
						if(hit.collider.gameObject.name == "Pilas")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Battery";
						  else if(INICIO.Idioma == 1) Text.text ="Pilas";
						  else if(INICIO.Idioma == 2) Text.text ="Pilas";
						}
						if(hit.collider.gameObject.name == "Linterna")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "лампа";
						  else if(INICIO.Idioma == 0)Text.text ="Candleless lamp"; 
						  else if(INICIO.Idioma == 1)Text.text ="Lámpara sin vela"; 
						  else if(INICIO.Idioma == 2)Text.text ="Sem lâmpada da vela";
						}
						 if(hit.collider.gameObject.name == "LinternaBateria")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Лампа со свечой";
						  else if(INICIO.Idioma == 0) Text.text ="Lamp with candle";
						  else if(INICIO.Idioma == 1) Text.text ="Lámpara con vela";  
						  else if(INICIO.Idioma == 2) Text.text ="Lâmpada com vela";
						}
						if(hit.collider.gameObject.name == "Palo")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Рычаг";
						  else if(INICIO.Idioma == 0) Text.text ="Lever"; 
						  else if(INICIO.Idioma == 1) Text.text ="Palanca";
						  else if(INICIO.Idioma == 2) Text.text ="Alavanca";
						}	
						if(hit.collider.gameObject.name == "Garrafa")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Empty jerrycan";
						  else if(INICIO.Idioma == 1) Text.text ="Garrafa vacía";
						  else if(INICIO.Idioma == 2) Text.text ="Carafe vazia";
						}
						if(hit.collider.gameObject.name == "Papel")
						{
                            INICIO.EquipoON = hit.collider.gameObject.name;
						    GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Бумага";
						  else if(INICIO.Idioma == 0) Text.text ="Paper";
						  else if(INICIO.Idioma == 1) Text.text ="Papel"; 
						  else if(INICIO.Idioma == 2) Text.text ="Papel";
						}
						if(hit.collider.gameObject.name == "GarrafaTrapo")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Propane bomb wick"; 
						  else if(INICIO.Idioma == 1) Text.text ="Garrafa con mecha";
						  else if(INICIO.Idioma == 2) Text.text ="Bomba de gás propano";
						}
						if(hit.collider.gameObject.name == "Jeringa")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Syringe"; 
						  else if(INICIO.Idioma == 1) Text.text ="Jeringa";
						  else if(INICIO.Idioma == 2) Text.text ="Seringa";
						}
						if(hit.collider.gameObject.name == "Cuchillo")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Нож";
						  else if(INICIO.Idioma == 0) Text.text ="Knife";
						  else if(INICIO.Idioma == 1) Text.text ="Cuchillo"; 
						  else if(INICIO.Idioma == 2) Text.text ="Faca";
						}
						if(hit.collider.gameObject.name == "Guantes")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Gloves"; 
						  else if(INICIO.Idioma == 1) Text.text ="Guantes";
						  else if(INICIO.Idioma == 2) Text.text ="Luvas";
						}
						if(hit.collider.gameObject.name == "JeringaV")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Syringe with poison"; 
						  else if(INICIO.Idioma == 1) Text.text ="Jeringa con veneno";
						  else if(INICIO.Idioma == 2) Text.text ="Seringa com veneno";
						}
						if(hit.collider.gameObject.name == "Mechero")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Более легкий";
						  else if(INICIO.Idioma == 0) Text.text ="Lighter";
						  else if(INICIO.Idioma == 1) Text.text ="Mechero";  
						  else if(INICIO.Idioma == 2) Text.text ="Acendedor de cigarros";
						}
						if(hit.collider.gameObject.name == "Palo")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Железный слиток";
						  else if(INICIO.Idioma == 0) Text.text ="Iron Bar"; 
						  else if(INICIO.Idioma == 1) Text.text ="Barra de Hierro";
						  else if(INICIO.Idioma == 2) Text.text ="Barra de ferro";
						}
						if(hit.collider.gameObject.name == "Tijeras")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Ножницы";
						  else if(INICIO.Idioma == 0) Text.text ="Scissors"; 
						  else if(INICIO.Idioma == 1) Text.text ="Tijeras";
						  else if(INICIO.Idioma == 2) Text.text ="Tesoura";
						}
						if(hit.collider.gameObject.name == "Sierra")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Saw"; 
						  else if(INICIO.Idioma == 1) Text.text ="Sierra";
						  else if(INICIO.Idioma == 2) Text.text ="Serra";
						}
						if(hit.collider.gameObject.name == "Cristal")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Разбитое стекло";
						  else if(INICIO.Idioma == 0)Text.text ="Broken Glass";
						  else if(INICIO.Idioma == 1)Text.text ="Cristal roto"; 
						  else if(INICIO.Idioma == 2)Text.text ="Vidro quebrado";
						}
						if(hit.collider.gameObject.name == "Barra")
						{
                          INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Железный слиток";
						  else if(INICIO.Idioma == 0) Text.text ="Iron bar";
						  else if(INICIO.Idioma == 1) Text.text ="Barra"; 
						  else if(INICIO.Idioma == 2) Text.text ="Alavanca";
					    }
						if(hit.collider.gameObject.name == "TuboCar")
					    {
                          INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Глава";
						  else if(INICIO.Idioma == 0) Text.text ="Head";
						  else if(INICIO.Idioma == 1) Text.text ="Tabla"; 
						  else if(INICIO.Idioma == 2) Text.text ="Cabeça";
					    }
						if(hit.collider.gameObject.name == "Cables")
					    {
                          INICIO.EquipoON = hit.collider.gameObject.name;
							  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Шланг";
						  else if(INICIO.Idioma == 0) Text.text ="Hose";
						  else if(INICIO.Idioma == 1) Text.text ="Manguera";
						  else if(INICIO.Idioma == 2) Text.text ="Mangueira";
					    }
						if(hit.collider.gameObject.name == "Cables2")
					    {
                          INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Кабели";
						  else if(INICIO.Idioma == 0) Text.text ="Cables";
						  else if(INICIO.Idioma == 1) Text.text ="Cables";
						  else if(INICIO.Idioma == 2) Text.text ="Cables";
					    }
						if(hit.collider.gameObject.name == "Tubo")
						{
                          INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  // Each if(INICIO.Tubo == n) governs the whole else-if chain after it,
						  // because an else binds to the nearest if. The label therefore depends
						  // on both the Tubo code and the language, and a Tubo code outside 1 to
						  // 10 leaves it blank.
						  if(INICIO.Tubo == 1) if(INICIO.Idioma == 3) Text.text = "труба";
						      else if(INICIO.Idioma == 0) Text.text ="Pipe"; 
						      else if(INICIO.Idioma == 1) Text.text ="Tubo"; 
						      else if(INICIO.Idioma == 2) Text.text ="Tubo";
						  if(INICIO.Tubo == 2) if(INICIO.Idioma == 3) Text.text = "труба";
						      else if(INICIO.Idioma == 0) Text.text ="Pipe";  
						      else if(INICIO.Idioma == 1) Text.text ="Tubo con sal"; 
						      else if(INICIO.Idioma == 2) Text.text ="Tubo";
						  if(INICIO.Tubo == 3) if(INICIO.Idioma == 3) Text.text = "труба";
						      else if(INICIO.Idioma == 0) Text.text ="Pipe";  
						      else if(INICIO.Idioma == 1) Text.text ="Tubo con azufre"; 
						      else if(INICIO.Idioma == 2) Text.text ="Tubo";
						  if(INICIO.Tubo == 4) if(INICIO.Idioma == 3) Text.text = "труба";
						      else if(INICIO.Idioma == 0) Text.text ="Pipe"; 
						      else if(INICIO.Idioma == 1) Text.text ="Tubo con carbón"; 
						      else if(INICIO.Idioma == 2) Text.text ="Tubo";
						  if(INICIO.Tubo == 5) if(INICIO.Idioma == 3) Text.text = "труба";
						      else if(INICIO.Idioma == 0) Text.text ="Pipe";  
						      else if(INICIO.Idioma == 1) Text.text ="Tubo con sal y azufre"; 
						      else if(INICIO.Idioma == 2) Text.text ="Tubo";
						  if(INICIO.Tubo == 6) if(INICIO.Idioma == 3) Text.text = "труба";
						      else if(INICIO.Idioma == 0) Text.text ="Pipe";  
						      else if(INICIO.Idioma == 1) Text.text ="Tubo con azufre y sal"; 
						      else if(INICIO.Idioma == 2) Text.text ="Tubo";
						  if(INICIO.Tubo == 7) if(INICIO.Idioma == 3) Text.text = "труба";
						      else if(INICIO.Idioma == 0) Text.text ="Pipe";
						      else if(INICIO.Idioma == 1) Text.text ="Tubo con sal y carbón"; 
						      else if(INICIO.Idioma == 2) Text.text ="Tubo";
						  if(INICIO.Tubo == 8) if(INICIO.Idioma == 3) Text.text = "труба";
						      else if(INICIO.Idioma == 0) Text.text ="Pipe"; 
						      else if(INICIO.Idioma == 1) Text.text ="Tubo con azufre y carbón"; 
						      else if(INICIO.Idioma == 2) Text.text ="Tubo";
						  if(INICIO.Tubo == 9) if(INICIO.Idioma == 3) Text.text = "труба";
						      else if(INICIO.Idioma == 0) Text.text ="Pipe"; 
						      else if(INICIO.Idioma == 1) Text.text ="Tubo con sal y carbón";
						      else if(INICIO.Idioma == 2) Text.text ="Tubo";
						  if(INICIO.Tubo == 10) if(INICIO.Idioma == 3) Text.text = "труба";
						      else if(INICIO.Idioma == 0) Text.text ="Pipe"; 
						      else if(INICIO.Idioma == 1) Text.text ="Tubo con pólvora";
						      else if(INICIO.Idioma == 2) Text.text ="Tubo";
						}
						if(hit.collider.gameObject.name == "Hammer")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Hammer"; 
						  else if(INICIO.Idioma == 1) Text.text ="Martillo"; 
						  else if(INICIO.Idioma == 2) Text.text ="Martillo";
						}
						if(hit.collider.gameObject.name == "Azufre")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "сера";
						  else if(INICIO.Idioma == 0) Text.text ="Sulfur"; 
						  else if(INICIO.Idioma == 1) Text.text ="Azufre"; 
						  else if(INICIO.Idioma == 2) Text.text ="enxofre";
						}
						if(hit.collider.gameObject.name == "Carbon")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Углерод";
						  else if(INICIO.Idioma == 0) Text.text ="Carbon"; 
						  else if(INICIO.Idioma == 1) Text.text ="Carbon"; 
						  else if(INICIO.Idioma == 2) Text.text ="Carbono";
						}
						if(hit.collider.gameObject.name == "Mask")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "антигаз маска";
						  else if(INICIO.Idioma == 0) Text.text ="Antigas Mask"; 
						  else if(INICIO.Idioma == 1) Text.text ="Mascara Antigas";
						  else if(INICIO.Idioma == 2) Text.text ="Mascara de gás";
						}
						if(hit.collider.gameObject.name == "Axe")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "топор";
						  else if(INICIO.Idioma == 0) Text.text ="Axe";
						  else if(INICIO.Idioma == 1) Text.text ="Hacha";
						  else if(INICIO.Idioma == 2) Text.text ="Machado";
						}
						if(hit.collider.gameObject.name == "TuboTig")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Pipe-Scissors"; 
						  else if(INICIO.Idioma == 1) Text.text ="Tubo-Tijeras"; 
						  else if(INICIO.Idioma == 2) Text.text ="Tubo-Tesoura";
						}
						if(hit.collider.gameObject.name == "Sal")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = string.Empty;
						  else if(INICIO.Idioma == 0) Text.text ="Salt"; 
						  else if(INICIO.Idioma == 1) Text.text ="Sal";
						  else if(INICIO.Idioma == 2) Text.text ="Sal";
						}
						if(hit.collider.gameObject.name == "Wrench")
					    {
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "Гаечный ключ";
						  else if(INICIO.Idioma == 0) Text.text ="Wrench";
						  else if(INICIO.Idioma == 1) Text.text ="Llave";
						  else if(INICIO.Idioma == 2) Text.text ="Wrench";
					    }
						if(hit.collider.gameObject.name == "Dinamita")
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text ="ракета";
						  else if(INICIO.Idioma == 0) Text.text ="Rocket"; 
						  else if(INICIO.Idioma == 1) Text.text ="Cohete"; 
						  else if(INICIO.Idioma == 2) Text.text ="Cohete";
						}
						// Tape is labelled only while INICIO.Tape is 1, and Cubo Agua only while
						// it is 2. At other values a press on them sets neither a label nor
						// EquipoON.
						if(hit.collider.gameObject.name == "Tape" && INICIO.Tape == 1)
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 3) Text.text = "рычаг";
						  else if(INICIO.Idioma == 0) Text.text ="Lever";
						  else if(INICIO.Idioma == 1) Text.text ="Palanca"; 
						  else if(INICIO.Idioma == 2) Text.text ="Alavanca";
						}
						if(hit.collider.gameObject.name=="Cubo Agua" && INICIO.Tape == 2)
						{
						  INICIO.EquipoON = hit.collider.gameObject.name;
						  GetComponent<AudioSource>().Play();
						  if(INICIO.Idioma == 0) Text.text ="Cubo con agua"; 
						  else if(INICIO.Idioma == 1) Text.text ="Cubo con agua";
						  else if(INICIO.Idioma == 2) Text.text ="Balde com água";
						}

						// This confirmation step is armed by a release in discard mode. While it
						// is on, KO and OK are answered here and return before the inventory
						// checks.
						if(INICIO.Seguro ==true)
						{
							// Cancel puts the selected object back at the hit point, keeping its z.
							if(hit.collider.gameObject.name == "KO")
						     {
							 GetComponent<AudioSource>().Play();
							 INICIO.Seguro = false;
							 INICIO.Eliminar =false;
							 x = hit.point.x; 
                             y = hit.point.y; 
							 // A tray or inventory button tap may have cleared the selection.
							 if(Arrows != null){
							 Arrows.transform.position = new Vector3(x,Arrows.transform.position.y,Arrows.transform.position.z);
							 Arrows.transform.position = new Vector3(Arrows.transform.position.x,y,Arrows.transform.position.z);
							 }
							 return;
						     }
						   // OK confirms the discard and turns off Seguro, RETARD and Eliminar.
						   // Because Eliminar is cleared, the release that follows does not re-arm
						   // Seguro, and that release's own OK handler then clears the error
						   // flags.
						   if(hit.collider.gameObject.name == "OK")
						  { 
							 GetComponent<AudioSource>().Play();
							 INICIO.Seguro = false;
						     INICIO.RETARD = false;
							 // A confirmed discard zeroes the INICIO counter whose name matches
							 // the selected object. An object not in this list, or no selection,
							 // zeroes nothing.
							 if(Arrows != null){
							 if(Arrows.name=="Trapo")INICIO.Trapo=0;
						     if(Arrows.name=="Fuse")INICIO.Fuse=0;
							 if(Arrows.name=="Polvora")INICIO.Polvora=0;
							 if(Arrows.name=="Cables")INICIO.Cables=0;
							 if(Arrows.name=="Llave1")INICIO.Llave1=0;
							 if(Arrows.name=="Llave2")INICIO.Llave2=0;
							 if(Arrows.name=="Llave3")INICIO.Llave3=0;
							 if(Arrows.name=="Llave4")INICIO.Llave4=0;
							 if(Arrows.name=="Medicina")INICIO.Medicina=0;
							 if(Arrows.name=="Pilas")INICIO.Pilas=0;
						     if(Arrows.name=="Linterna")INICIO.Linterna=0;
							 if(Arrows.name=="LinternaBateria")INICIO.LinternaBateria=0;
							 if(Arrows.name=="Tape")INICIO.Tape=0; 
							 if(Arrows.name=="Mechero")INICIO.Mechero=0;
							 }
							 INICIO.Eliminar =false;
							 return;
						  }
						  }
						// If BtnInvet is true and Error3 is false, a press on the inventory button
						// clears ESPERA and BtnInvet and returns.
						if(INICIO.BtnInvet ==true && hit.collider.gameObject.name == "BotonInventario" && INICIO.Error3 ==false)
						{
						  GetComponent<AudioSource>().Play();
						  INICIO.ESPERA =false;
						  INICIO.BtnInvet =false; 
						  return;
						}	
						  // Once BtnInvet is false, every later press stops here, so selecting and
						  // dragging need BtnInvet to be true.
						  if(INICIO.BtnInvet ==false){return;}
						  // This is reached only when BtnInvet is true and Error3 is set, since
						  // the branch above handles the other case. The tap then only drops the
						  // selection.
						  if(hit.collider.gameObject.name == "BotonInventario")
						{
						  GetComponent<AudioSource>().Play();
						  Arrows = null;
						  return;
						}
						  // A Bandeja tap drops the selection. An Objeto tap selects that object,
						  // replacing any earlier one, and other tags leave Arrows unchanged.
						  if(hit.collider.gameObject.tag == "Bandeja"){ Arrows = null;return;}
						  if(hit.collider.gameObject.tag == "Objeto"){Arrows = hit.collider.gameObject;}
						
				 }		
				
				// Drag phase: the selected object follows the finger across the surfaces the ray
				// hits.
				if(Input.GetTouch(0).phase == TouchPhase.Moved)
				{    
					 
				   // Drags are refused while Error3 is set, while a discard awaits an answer, or
				   // while BtnInvet is false.
				   if(INICIO.Error3 == true){return;}
				   if(INICIO.Seguro ==true){return;}
				   if(INICIO.BtnInvet ==false){return;}
				   // Both nested ifs must hold: an Objeto must be selected, and the ray must hit
				   // an Objeto or Bandeja collider, which can be the dragged object itself.
				   // Elsewhere the object stays where it last was.
				   if(Arrows != null && Arrows.tag == "Objeto")
				   if((hit.collider.gameObject.tag == "Objeto" || hit.collider.gameObject.tag == "Bandeja"))
				   {
					   // Setting Mov makes new presses do nothing until the finger is lifted.
					   Mov = true;
					   x = hit.point.x; 
                       y = hit.point.y; 
					   // The two assignments set x and then y while keeping z. Together they equal
					   // a single Vector3 of the hit point's x and y with the object's own z.
					   Arrows.transform.position = new Vector3(x,Arrows.transform.position.y,Arrows.transform.position.z);
					   Arrows.transform.position = new Vector3(Arrows.transform.position.x,y,Arrows.transform.position.z);
				   }
				   
				}				
				
				}
	                }
                
	
		
	}
	
		 /// <summary>
		 /// Started by Mix, it sets the Animator integer Estados on the tapped button to 0 at once,
		 /// then waits 0.3 s. Nothing runs after the wait.
		 /// </summary>
		 public  virtual IEnumerator Quitar() {
	
		 quit.GetComponent<Animator>().SetInteger("Estados",0);
		 yield return new WaitForSeconds(0.3f);
	
	  }
	
	
    /// <summary>
    /// Clears both recipe slots 0.1 s after a recipe that moved its items. A Mix tap within that
    /// time still finds the same pair in Suma1 and Suma2.
    /// </summary>
    public  virtual IEnumerator sper()
    {
    yield return new WaitForSeconds(0.1f);
    INICIO.Suma1 = null;
    INICIO.Suma2 = null;
    }
  
  /// <summary>
  /// Has no body, and nothing in this class calls it.
  /// </summary>
  public virtual void Main()
            {
            }
}
