/*
 * Holds the game's state as static fields of a MonoBehaviour, so every script reads and writes one
 * shared copy through the class name rather than through a component. Because the fields are
 * static, destroying the scene's objects on a level load does not reset them. Adding INICIO to an
 * object, as the load scene does, creates no new state. Every field starts at the language default
 * (0, false, or a zero vector) except INTER's array, Sens and the strings set to empty.
 */
using System;
using UnityEngine;

/// <summary>
/// The game's state, shared by every script through static fields.
/// </summary>
[Serializable]
public class INICIO : MonoBehaviour
{
    /// <summary>
    /// Holds 155 ints, all 0 at start, so valid indices run from 0 to 154. The array itself is
    /// shared, so code holding a reference to it sees every write.
    /// </summary>
    [NonSerialized]
    public static int[] INTER = new int[155];
    /// <summary>
    /// The int counts from here to ObjetivoCarga start at 0 and have no bounds in this class;
    /// nothing here stops them from going negative.
    /// </summary>
    [NonSerialized]
    public static int Trapo;
    [NonSerialized]
    public static int Fuse;
    [NonSerialized]
    public static int Polvora;
    [NonSerialized]
    public static int Cables;
    [NonSerialized]
    public static int Llave1;
    [NonSerialized]
    public static int Llave2;
    [NonSerialized]
    public static int Llave3;
    [NonSerialized]
    public static int Llave4;
    [NonSerialized]
    public static int Llave5;
    [NonSerialized]
    public static int Medicina;
    [NonSerialized]
    public static int Medicina2;
    [NonSerialized]
    public static int Medicina3;
    [NonSerialized]
    public static int Medicina4;
    [NonSerialized]
    public static int woodplank;
    [NonSerialized]
    public static int Linterna;
    [NonSerialized]
    public static int Pilas;
    [NonSerialized]
    public static int LinternaBateria;
    [NonSerialized]
    public static int Tape;
    [NonSerialized]
    public static int Vision;
    [NonSerialized]
    public static int Mechero;
    [NonSerialized]
    public static int Water;
    [NonSerialized]
    public static int GarrafaF;
    [NonSerialized]
    public static int GarrafaTrapo;
    [NonSerialized]
    public static int Mascara;
    [NonSerialized]
    public static int Cuchillo;
    [NonSerialized]
    public static int Tijeras;
    [NonSerialized]
    public static int Stress;
    [NonSerialized]
    public static int Palo;
    [NonSerialized]
    public static int Perro;
    [NonSerialized]
    public static int Sierra;
    [NonSerialized]
    public static int Cristal;
    [NonSerialized]
    public static int Barra;
    [NonSerialized]
    public static int Hammer;
    [NonSerialized]
    public static int Pala2;
    [NonSerialized]
    public static int Cables2;
    [NonSerialized]
    public static int Tubo;
    [NonSerialized]
    public static int TuboTig;
    [NonSerialized]
    public static int Dinamita;
    [NonSerialized]
    public static int Lapida;
    [NonSerialized]
    public static int Bomba;
    [NonSerialized]
    public static int Wrench;
    [NonSerialized]
    public static int Sal;
    [NonSerialized]
    public static int Carbon;
    [NonSerialized]
    public static int Azufre;
    [NonSerialized]
    public static int Sombras;
    [NonSerialized]
    public static int Guantes;
    [NonSerialized]
    public static int TuboCar;
    [NonSerialized]
    public static int Energy;
    [NonSerialized]
    public static int Habla;
    [NonSerialized]
    public static int Idioma;
    [NonSerialized]
    public static int Luces;
    [NonSerialized]
    public static int ObjetivoCarga;
    /// <summary>
    /// SueloPisa, PosIniX, PosIniY and SPEED start at 0; of the floats, only Sens has a set start.
    /// </summary>
    [NonSerialized]
    public static float SueloPisa;
    // Aim sensitivity; Control divides the turn rates by it, so it starts at 2 rather than 0.
    [NonSerialized]
    public static float Sens = 2;
    [NonSerialized]
    public static float PosIniX;
    [NonSerialized]
    public static float PosIniY;
    [NonSerialized]
    public static float SPEED;
    /// <summary>
    /// The flags from here to VISIONADO all start false; this class never changes them.
    /// </summary>
    [NonSerialized]
    public static bool Agua;
    [NonSerialized]
    public static bool Aguado;
    [NonSerialized]
    public static bool BAJA;
    [NonSerialized]
    public static bool BUY;
    [NonSerialized]
    public static bool BookFantasma;
    [NonSerialized]
    public static bool BtnInvet;
    [NonSerialized]
    public static bool CONTACTO;
    [NonSerialized]
    public static bool Caida;
    [NonSerialized]
    public static bool Caida2;
    [NonSerialized]
    public static bool CanJump;
    [NonSerialized]
    public static bool Cargar;
    [NonSerialized]
    public static bool Cont;
    [NonSerialized]
    public static bool Danger;
    [NonSerialized]
    public static bool ESPERA;
    [NonSerialized]
    public static bool Eliminar;
    [NonSerialized]
    public static bool Enganche;
    [NonSerialized]
    public static bool Enganche2;
    [NonSerialized]
    public static bool Error;
    [NonSerialized]
    public static bool Error2;
    [NonSerialized]
    public static bool Error3;
    [NonSerialized]
    public static bool FADE;
    [NonSerialized]
    public static bool FADES;
    [NonSerialized]
    public static bool FirstLoad;
    [NonSerialized]
    public static bool GAS;
    [NonSerialized]
    public static bool GeneCand;
    [NonSerialized]
    public static bool GeneCand2;
    [NonSerialized]
    public static bool GeneCand3;
    [NonSerialized]
    public static bool H;
    [NonSerialized]
    public static bool HD;
    [NonSerialized]
    public static bool Habla2;
    [NonSerialized]
    public static bool Hablando;
    [NonSerialized]
    public static bool Jump;
    [NonSerialized]
    public static bool LeeStress;
    [NonSerialized]
    public static bool LinON;
    [NonSerialized]
    public static bool MENU;
    [NonSerialized]
    public static bool MasLee;
    [NonSerialized]
    public static bool MaskOn;
    [NonSerialized]
    public static bool NoUso;
    [NonSerialized]
    public static bool Nosalto;
    [NonSerialized]
    public static bool Opt;
    [NonSerialized]
    public static bool Parpadeo;
    [NonSerialized]
    public static bool RETARD;
    [NonSerialized]
    public static bool SALIDA;
    [NonSerialized]
    public static bool SAltoON;
    [NonSerialized]
    public static bool START;
    [NonSerialized]
    public static bool Salvar;
    [NonSerialized]
    public static bool Seguro;
    [NonSerialized]
    public static bool Seguro2;
    [NonSerialized]
    public static bool Subir;
    [NonSerialized]
    public static bool VISIONADO;
    /// <summary>
    /// The strings start empty rather than null, so comparing them or calling string methods on
    /// them works before any script sets them.
    /// </summary>
    [NonSerialized]
    public static string CARGAEscena = string.Empty;
    [NonSerialized]
    public static string EquipoON = string.Empty;
    [NonSerialized]
    public static string Equipo2 = string.Empty;
    [NonSerialized]
    public static string TECLAS = string.Empty;
    [NonSerialized]
    public static string TocarB = string.Empty;
    [NonSerialized]
    public static string TocarD = string.Empty;
    [NonSerialized]
    public static string TocarF = string.Empty;
    [NonSerialized]
    public static string TocarI = string.Empty;
    [NonSerialized]
    public static string equipo = string.Empty;
    [NonSerialized]
    public static string error = string.Empty;
    [NonSerialized]
    public static string h1 = string.Empty;
    [NonSerialized]
    public static string h2 = string.Empty;
    [NonSerialized]
    public static string h3 = string.Empty;
    /// <summary>
    /// Equipo1, Suma1 and Suma2 stay null until a script assigns them. Because statics are not
    /// cleared, they keep referring to an object even after a level load destroys it.
    /// </summary>
    [NonSerialized]
    public static GameObject Equipo1;
    [NonSerialized]
    public static GameObject Suma1;
    [NonSerialized]
    public static GameObject Suma2;
    /// <summary>
    /// POS, POSCAM and PosTemp start at (0, 0, 0).
    /// </summary>
    [NonSerialized]
    public static Vector3 POS;
    [NonSerialized]
    public static Vector3 POSCAM;
    [NonSerialized]
    public static Vector3 PosTemp;
    /// <summary>
    /// Stays null until a script stores a load operation here.
    /// </summary>
    [NonSerialized]
    public static AsyncOperation async;
}
