/*
 * Drives the player each frame from three on-screen touch sticks. One stick moves and strafes the
 * Player object, one turns the Player and tilts CAM, and one requests a jump. Update first handles
 * death, dialogue and menu states held as static flags on INICIO, and returns early while any of
 * them block input. Otherwise it polls the TouchController and applies movement. The Retardo
 * coroutine carries out the jump, while OnTriggerStay and OnTriggerExit turn trigger names into
 * INICIO's contact, hazard and area flags.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Control : MonoBehaviour
{

	public TouchController ctrl;
    public GameObject Player;
    public GameObject CAM;
    public GameObject SaltoAudio;
	Quaternion rot = Quaternion.identity;
	/// <summary>
	/// This inspector value is overwritten on every frame that passes the early returns: 3.2
	/// normally, or 1 while INICIO.BAJA is set.
	/// </summary>
	public float speed = 6;
	public float JUMP = 8;
	public float gravity = 5;
	public Animator ANIX;
	[NonSerialized]
	public static GameObject COLISION;
	[NonSerialized]
	public static float CamaMov;
	/// <summary>
	/// Latches a zone-stick press so that holding the stick requests only one jump. It is cleared
	/// when the stick is released.
	/// </summary>
	public bool Pulsa = false;
	Vector3 moveDirection = Vector3.zero;
    float levelFactor;
	[NonSerialized]
	public static int StickWALK = 0;
    [NonSerialized]
    public static int StickAIM = 1;
    [NonSerialized]
    public static int StickZONE = 2;
    [NonSerialized]
    public static bool INs = true;
    public Boolean SUELO = false;
    [NonSerialized]
    public static bool Walk;
    [NonSerialized]
    public static float Speed;

    void Start()
    {
        ctrl.InitController();   
    }

    void Update()
    {        
        INs = true;
        float F = 1.4f;
		
        // When Stress is zero or below, it is clamped to 0, the animator switches to state 4 and
        // all input is skipped.
        if (INICIO.Stress <= 0)
        {
            Walk = false;
            INICIO.Stress = 0;
            ANIX.SetInteger("Estados", 4);
        }
        else
        {
            
            // START places the player at a fixed spawn point once and then clears itself.
            if (INICIO.START == true) { INICIO.START = false;
                transform.position = new Vector3(1.41f, 0, -10.53f);
            }
		    // These two returns come before the animator update, so the animator keeps its last
		    // state while they apply.
		    if (INICIO.INTER[39] == 1) return;
            
		    if (INICIO.Hablando == true) return;

            // Without ground contact the animator shows state 1. With contact it shows state 1
            // when idle, or state 3 when walking at rate Speed; for example, full forward tilt
            // gives 1.2.
            if (INICIO.CONTACTO == false) ANIX.SetInteger("Estados", 1);
            else
            {
                if (INs == true && Walk == false) { ANIX.SetInteger("Estados", 1); ANIX.speed = 1; }
                if (INs == true && Walk == true) { ANIX.SetInteger("Estados", 3); ANIX.speed = Speed; }
            }

            if (PuntoControlS.Carg == true) return;
            // Returns while INICIO.Cargar is true, since the double negation reduces to that.
            if (!INICIO.Cargar == false) return;
            if (INICIO.BtnInvet == true) return;
            if (INICIO.Opt == true || INICIO.NoUso == true) return;

          
            if (!INICIO.BAJA) speed = 3.2f; else speed = 1;

		    // Starts Retardo only when a jump is requested and none is running. Retardo sets
		    // CanJump at once, so later frames skip this check until it ends.
		    if (INICIO.Jump == true && INICIO.CanJump == false) StartCoroutine(Retardo());	

            // Saves the position before this frame's movement.
            INICIO.PosTemp = gameObject.transform.position;

            if (ctrl != null)
            {               

                TouchStick stickWalk = ctrl.GetStick(StickWALK);
                TouchStick stickAim = ctrl.GetStick(StickAIM);
                TouchStick stickZone = ctrl.GetStick(StickZONE);

                // The controller is polled and updated before the sticks' pressed state and
                // vectors are read below.
                ctrl.PollController();
                ctrl.UpdateController();


                // Reset each frame, and set again only while the walk stick is held.
                Walk = false;
                // WALK & STRAFE                

                if (stickWalk.Pressed())
                {
                    // WALK PARAMS

                    Vector2 walkStickVec = stickWalk.GetVec();   // normalized vertical & horizontal values [-1,+1]

                    float walkTilt = stickWalk.GetTilt();   // normalized magnitude [0,+1]

                    float walkStickAngle = stickWalk.GetAngle();    // angle in degrees

                    TouchStick.StickDir walkDir = stickWalk.GetDigitalDir(true);    // digital 9-dir(+ center)

                    Vector3 walkVec3 = stickWalk.GetVec3d();    // 3d version ( y = 0 )

                    // WALK MECHANICS


                    if (INICIO.TocarF == "Front" && walkStickVec.y > 0) walkStickVec.y = 0;

                    // Like TocarF, each of these flags zeroes the stick component that pushes
                    // toward its blocked side while keeping movement away from it. For example,
                    // TocarD set to "Der" drops any rightward x.
                    if (INICIO.TocarB == "Back" && walkStickVec.y < 0) walkStickVec.y = 0;

                    if (INICIO.TocarD == "Der" && walkStickVec.x > 0) walkStickVec.x = 0;

                    if (INICIO.TocarI == "Izq" && walkStickVec.x < 0) walkStickVec.x = 0;


                    if (Application.loadedLevelName == "5" || Application.loadedLevelName=="5.1") levelFactor = 1;
                    else levelFactor = F;

                    // Strafing runs at half speed. At full tilt with speed 3.2 that is 1.6 units
                    // per second sideways and 3.2 forward, times levelFactor (1.4 outside levels 5
                    // and 5.1).
                    Player.transform.Translate(walkStickVec.x * Time.deltaTime * speed / 2, 0, (walkStickVec.y * Time.deltaTime * speed) * levelFactor);

                    Walk = true;
                    // Speed follows forward tilt only. Pure strafing therefore plays the walk
                    // state at rate 0, and walking backward gives a negative rate.
                    Speed = walkStickVec.y * 1.2f;
                    
                  
                }

                // AIM 

                if (stickAim.Pressed())
                {
                    // AIM PARAMS

                    Vector2 aimStickVec = stickAim.GetVec();

                    float aimTilt = stickAim.GetTilt();

                    float aimStickAngle = stickAim.GetAngle();

                    TouchStick.StickDir aimDir = stickAim.GetDigitalDir(true);

                    Vector3 aimVec3 = stickAim.GetVec3d();

                    // AIM MECHANICS

                    Player.transform.Rotate(new Vector3(0, aimStickVec.x * 120 / INICIO.Sens, 0) * Time.deltaTime * 1);

                    // The Player yaws by x*120/INICIO.Sens and CAM pitches by y*-80/INICIO.Sens,
                    // both in degrees per second. For example, with Sens 2 and full tilt, that is
                    // 60 and -40 degrees per second.
                    CAM.transform.Rotate(new Vector3(aimStickVec.y * -80 / INICIO.Sens, 0, 0) * Time.deltaTime * 1);

                }

                if (stickZone.Pressed())
                {

                    // ZONE PARAMS 

                    Vector2 zoneStickVec = stickZone.GetVec();   // normalized vertical & horizontal values [-1,+1]

                    float zoneTilt = stickZone.GetTilt();   // normalized magnitude [0,+1]

                    float zoneStickAngle = stickZone.GetAngle();    // angle in degrees

                    TouchStick.StickDir zoneDir = stickZone.GetDigitalDir(true);    // digital 9-dir(+ center)

                    Vector3 zoneVec3 = stickZone.GetVec3d();    // 3d version ( y = 0 )                    
                    
                    // ZONE MECHANICS

                    if (INICIO.BAJA == false && INICIO.CONTACTO == true && Pulsa == false)
                    {
                        // A jump is requested only when BAJA is false, the player has ground
                        // contact and no press is latched. Update's Retardo check acts on the
                        // request on the next frame.
                        INICIO.Jump = true; Pulsa = true;
                    }
                    else
                    {


                    }


                }
                else Pulsa = false;



            }
        }

	}

	void OnGUI()
	{
		// Draws the touch sticks during every IMGUI event.
		if (ctrl != null ) ctrl.DrawControllerGUI();
	}	

	IEnumerator Retardo () 
	{
	
		// CanJump is set before the force is applied so that Update cannot start a second
		// coroutine during the wait.
		INICIO.CanJump = true;
		
		SaltoAudio.GetComponent<AudioSource>().Play();
		
		// Applies JUMP once along the player's up axis using the default force mode, so the
		// resulting lift depends on the Rigidbody's mass.
		GetComponent<Rigidbody>().AddForce(transform.up * JUMP);

		yield return new WaitForSeconds (1);
		
		// After one second both flags clear, which allows the next jump.
		INICIO.CanJump = false;
		
		INICIO.Jump = false;

	}
	
	/// <summary>
	/// Runs every physics step for each overlapping trigger. Triggers are matched by name, and
	/// Contacto only marks ground contact.
	/// </summary>
	void OnTriggerStay(Collider other)
    {
		
		// Overwritten by each overlapping trigger, so it ends up holding whichever trigger
		// reported last.
		COLISION = other.gameObject;
		
		if (COLISION.name != "Contacto" )
		{
		   // Explosion, Perro, Perro2 (unless VISIONADO is set) and PINCHOS drop Stress to 0 and
		   // set LeeStress so that Energia redraws the bar, after which Update enters its
		   // zero-stress branch. The dog triggers also clear GAS and destroy the dog object.
		   if (other.name == "Explosion")
           {
               INICIO.Stress = 0;
               INICIO.LeeStress = true;
           }
			
		    if (other.name == "Perro") { INICIO.GAS = false; Destroy(other.gameObject); INICIO.Stress = 0; INICIO.LeeStress = true; }
			
			if (other.name == "Perro2" && !INICIO.VISIONADO) { INICIO.GAS = false; Destroy(other.gameObject); INICIO.Stress = 0; INICIO.LeeStress = true;}
			
			if (other.name == "PINCHOS") { INICIO.Stress = 0; INICIO.LeeStress = true;}
			
		    // SueloPisa, set only while it is still 0, adds 0.05 per frame to Energia's stress
		    // timer.
		    if (other.name == "SUELO" && INICIO.SueloPisa==0) INICIO.SueloPisa=0.05f;
            if (other.name == "GasOn") INICIO.GAS = true;
            if (other.name == "GasOff") INICIO.GAS = false;
			
		    if (other.name == "Visto") INICIO.Vision = 1;
		    if (other.name == "No Visto") INICIO.Vision = 2;
            if (other.name == "AUTOBAJA") INICIO.BAJA = true;
			
		    if (other.name == "PisaAgua") INICIO.Agua = true;
			
			if (other.name == "CAIDA") INICIO.Caida = true;
			
			if (other.name == "CAIDA2") INICIO.Caida2 = true;
			
            if (other.name == "Nosalto") INICIO.Nosalto = true;

            if (other.name == "Subir") INICIO.Subir = true;

            if (other.name == "Clown")INICIO.INTER[41] = 1; 
			
		   
		}    
		else INICIO.CONTACTO = true;
	}
	
	/// <summary>
	/// Any exit clears all of these flags, no matter which trigger was left. OnTriggerStay sets
	/// them again on the next physics step for triggers that still overlap.
	/// </summary>
	void OnTriggerExit(Collider other)
    {
		COLISION = null;
		INICIO.Subir = false;
        INICIO.Agua = false;
        INICIO.SueloPisa = 0f;
        INICIO.Nosalto = false;
        INICIO.CONTACTO = false;
    }
		
}
