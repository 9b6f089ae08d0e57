/*
 * Resets the shared game state to a starting baseline and then begins loading scene "1", but only
 * when a is set. Start launches Carga1, which waits one second and then sets LinON true, empties
 * equipo, sets Energy to 10 and Stress to 4, and zeroes the item counters. It also clears the
 * movement and dialogue flags, zeroes flag slots 0 to 98, sets START true and empties the four
 * Tocar strings. The component then removes itself.
 */
using System;
using System.Collections;
[Serializable]

public class Starts : UnityEngine.MonoBehaviour
{
    public bool a;

    public virtual void Start()
    {
        // With a false, nothing runs and no state is reset.
        if (this.a == true) this.StartCoroutine(this.Carga1());
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator Carga1()
    {
        // The wait comes before any reset, so the old values stay in place during that second.
        yield return new UnityEngine.WaitForSeconds(1);
        INICIO.LinON = true;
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
        // Stress starts at 4 rather than 0; Save moves the SAVE object away while Stress is 0 or
        // below.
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

        // Clears slots 0 to 98; the bound of 99 leaves any later slot as it was.
        for (var i = 0; i < 99; i++) INICIO.INTER[i] = 0;

        INICIO.START = true;
        INICIO.TocarF = string.Empty;
        INICIO.TocarB = string.Empty;
        INICIO.TocarD = string.Empty;
        INICIO.TocarI = string.Empty;
        // Loading starts only after every reset above has run.
        INICIO.async = UnityEngine.Application.LoadLevelAsync("1");
        // Destroy(this) removes only this component, not its GameObject.
        UnityEngine.GameObject.Destroy(this);
    }

    public virtual void Main()
    {
    }
}
