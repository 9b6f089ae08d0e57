/*
 * Mirrors shared INICIO game state onto this HUD's scene objects every frame and never writes that
 * state itself. Update first sets either the menu button or the menu panel active according to
 * INICIO.MENU. After the short start delay has set listo, it also drives the death object, the
 * mask animator, the camera object, the up/down buttons, the Objs entries matching
 * INICIO.EquipoON, and the Sure object. Everything is recomputed from INICIO on each frame, so
 * other scripts change what is shown only by writing those shared fields.
 */
using System;
using UnityEngine;

[Serializable]
public class Equipados : MonoBehaviour
{
    public GameObject Cam;

    public GameObject Cuadro;

    public Animator MASK;

    public GameObject Sube;

    public GameObject Baja;

    public GameObject Sure;

    public GameObject Muerto;

    /// <summary>
    /// Stays false until Start's delay ends, and nothing in this class sets it back.
    /// </summary>
    private bool listo;

    /// <summary>
    /// Update indexes this directly up to 40, so the array needs at least 41 entries, or Update
    /// throws IndexOutOfRangeException every frame once listo is set.
    /// </summary>
    public GameObject[] Objs;

    [NonSerialized]
    public static GameObject NADAs;

    public GameObject MenuBtn;

    public GameObject Menu;

    /// <summary>
    /// Update's main block waits on listo, so for the first 0.1 s only the menu toggles run.
    /// </summary>
    public virtual System.Collections.IEnumerator Start()
    {
        yield return new WaitForSeconds(0.1f);
        listo = true;
    }

    public virtual void Update()
    {
        // The two MENU checks cover both values, so exactly one of MenuBtn and Menu is active
        // after them, even before listo is set.
        if (!INICIO.MENU)
        {
            MenuBtn.SetActive( true);
            Menu.SetActive( false);
        }
        if(INICIO.MENU == true)
        {
            MenuBtn.SetActive( false);
            Menu.SetActive( true);
        }
        if (listo){
            // This code only ever activates Muerto and never deactivates it, so once Stress drops
            // to zero or below, the object stays on for as long as this component runs.
            if (INICIO.Stress <= 0) Muerto.SetActive( true);
            // Only the instance on an object named "SkinUI" drives the mask animator, and MASK is
            // not read on any other instance.
            if (base.gameObject.name == "SkinUI")
            {
                if (INICIO.MaskOn == true) MASK.SetInteger("Estado", 1);
                if (!INICIO.MaskOn) MASK.SetInteger("Estado", 0);
            }
            if (INICIO.BtnInvet == true) Cam.SetActive( false);
            if (!INICIO.BtnInvet) Cam.SetActive( true);
            // Sube and Baja are kept mutually exclusive: BAJA false shows Baja, and BAJA true
            // shows Sube.
            if (!INICIO.BAJA)
            {
                this.Sube.SetActive( false);
                Baja.SetActive( true);
            }
            if (INICIO.BAJA){
                this.Sube.SetActive( true);
                Baja.SetActive( false);
            }
            // Each line shows its entry only when EquipoON names that item and its INICIO counter
            // meets the condition, and hides it otherwise, so switching EquipoON hides the
            // previous entry on the same frame. Most counters must equal 1; Trapo accepts 1 to 4,
            // GarrafaF accepts any positive value, and Palo accepts 1 or more.
            if (INICIO.EquipoON == "Trapo" && INICIO.Trapo >= 1 && INICIO.Trapo <= 4) Objs[0].SetActive( true); else Objs[0].SetActive( false);
            if (INICIO.EquipoON == "TuboCar" && INICIO.TuboCar == 1) Objs[1].SetActive( true); else Objs[1].SetActive( false);
            if (INICIO.EquipoON == "Polvora" && INICIO.Polvora == 1) Objs[2].SetActive( true); else Objs[2].SetActive( false);
            if (INICIO.EquipoON == "Cables" && INICIO.Cables == 1) Objs[3].SetActive( true); else Objs[3].SetActive( false);
            if (INICIO.EquipoON == "Llave1" && INICIO.Llave1 == 1) Objs[4].SetActive( true); else Objs[4].SetActive( false);
            if (INICIO.EquipoON == "Llave2" && INICIO.Llave2 == 1) Objs[5].SetActive( true); else Objs[5].SetActive( false);
            if (INICIO.EquipoON == "Llave3" && INICIO.Llave3 == 1) Objs[6].SetActive( true); else Objs[6].SetActive( false);
            if (INICIO.EquipoON == "Llave4" && INICIO.Llave4 == 1) Objs[7].SetActive( true); else Objs[7].SetActive( false);
            if (INICIO.EquipoON == "Medicina" && INICIO.Medicina == 1) Objs[8].SetActive( true); else Objs[8].SetActive( false);
            if (INICIO.EquipoON == "Linterna" && INICIO.Linterna == 1) Objs[9].SetActive( true); else Objs[9].SetActive( false);
            if (INICIO.EquipoON == "Pilas" && INICIO.Pilas == 1) Objs[10].SetActive( true); else Objs[10].SetActive( false);
            if (INICIO.EquipoON == "LinternaBateria" && INICIO.LinternaBateria == 1) Objs[11].SetActive( true); else Objs[11].SetActive( false);
            if (INICIO.EquipoON == "Tape" && INICIO.Tape == 1) Objs[12].SetActive( true); else Objs[12].SetActive( false);
            if (INICIO.EquipoON == "Sal" && INICIO.Sal == 1) Objs[13].SetActive( true); else Objs[13].SetActive( false);
            if (INICIO.EquipoON == "GarrafaF" && INICIO.GarrafaF > 0) Objs[14].SetActive( true); else Objs[14].SetActive( false);
            if (INICIO.EquipoON == "Mechero" && INICIO.Mechero == 1) Objs[15].SetActive( true); else Objs[15].SetActive( false);
            if (INICIO.EquipoON == "Mask" && INICIO.Mascara == 1) Objs[16].SetActive( true); else Objs[16].SetActive( false);
            if (INICIO.EquipoON == "Cuchillo" && INICIO.Cuchillo == 1) Objs[17].SetActive( true); else Objs[17].SetActive( false);
            if (INICIO.EquipoON == "Tijeras" && INICIO.Tijeras == 1) Objs[18].SetActive( true); else Objs[18].SetActive( false);
            if (INICIO.EquipoON == "Medicina2" && INICIO.Medicina2 == 1) Objs[19].SetActive( true); else Objs[19].SetActive( false);
            if (INICIO.EquipoON == "Palo" && INICIO.Palo >= 1) Objs[20].SetActive( true); else Objs[20].SetActive( false);
            if (INICIO.EquipoON == "Guantes" && INICIO.Guantes == 1) Objs[21].SetActive( true); else Objs[21].SetActive( false);
            if (INICIO.EquipoON == "Medicina3" && INICIO.Medicina3 == 1) Objs[23].SetActive( true); else Objs[23].SetActive( false);
            // Cables2 counts as held at 1 or 2, so the value 2 that Idioma writes when the
            // dialogue reward is given still shows the entry.
            if (INICIO.EquipoON == "Cables2" && (INICIO.Cables2 == 1 || INICIO.Cables2 == 2)) Objs[24].SetActive( true); else Objs[24].SetActive( false);
            if (INICIO.EquipoON == "woodplank" && INICIO.woodplank == 1) Objs[25].SetActive( true); else Objs[25].SetActive( false);
            if (INICIO.EquipoON == "Medicina4" && INICIO.Medicina4 == 1) Objs[26].SetActive( true); else Objs[26].SetActive( false);
            if (INICIO.EquipoON == "Llave5" && INICIO.Llave5 == 1) Objs[27].SetActive( true); else Objs[27].SetActive( false);
            if (INICIO.EquipoON == "Sierra" && INICIO.Sierra == 1) Objs[28].SetActive( true); else Objs[28].SetActive( false);
            if (INICIO.EquipoON == "Cristal" && INICIO.Cristal == 1) Objs[29].SetActive( true); else Objs[29].SetActive( false);
            if (INICIO.EquipoON == "Barra" && INICIO.Barra == 1) Objs[30].SetActive( true); else Objs[30].SetActive( false);
            if (INICIO.EquipoON == "Hammer" && INICIO.Hammer == 1) Objs[31].SetActive( true); else Objs[31].SetActive( false);
            // "Sal" also drives Objs[13] above, so with EquipoON "Sal" and Sal at 1, both entries
            // are shown together.
            if (INICIO.EquipoON == "Sal" && INICIO.Sal == 1) Objs[32].SetActive( true); else Objs[32].SetActive( false);
            // Tubo shows this entry for values 1 through 9, and 10 belongs to the "TuboPolvora"
            // entry instead. For example, EquipoON "Tubo" with Tubo = 10 leaves both Objs[33] and
            // Objs[36] hidden, the latter because EquipoON does not match.
            if (INICIO.EquipoON == "Tubo" && INICIO.Tubo >= 1 && INICIO.Tubo < 10) Objs[33].SetActive( true); else Objs[33].SetActive( false);
            if (INICIO.EquipoON == "TuboTig" && INICIO.TuboTig == 1) Objs[34].SetActive( true); else Objs[34].SetActive( false);
            if (INICIO.EquipoON == "Dinamita" && INICIO.Dinamita == 1) Objs[35].SetActive( true); else Objs[35].SetActive( false);
            if (INICIO.EquipoON == "TuboPolvora" && INICIO.Tubo == 10) Objs[36].SetActive( true); else Objs[36].SetActive( false);
            // The "Cubo Agua" entry is gated on the Tape counter being 2, while "Tape" itself
            // needs Tape == 1, so at most one of the two shows.
            if (INICIO.EquipoON == "Cubo Agua" && INICIO.Tape == 2) Objs[37].SetActive( true); else Objs[37].SetActive( false);
            if (INICIO.EquipoON == "Wrench" && INICIO.Wrench == 1) Objs[38].SetActive( true); else Objs[38].SetActive( false);
            if (INICIO.EquipoON == "Carbon" && INICIO.Carbon == 1) Objs[39].SetActive( true); else Objs[39].SetActive( false);
            if (INICIO.EquipoON == "Fuse" && INICIO.Fuse == 1) Objs[40].SetActive( true); else Objs[40].SetActive( false);
            if (INICIO.Seguro2 == true) Sure.SetActive( true);
            if (!INICIO.Seguro2) Sure.SetActive( false);
        }
    }

    public virtual void Main()
    {
    }
}
