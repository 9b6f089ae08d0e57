/*
 * Removes pickup objects from the scene once the shared INICIO state shows they have been taken.
 * On each frame, Update compares this GameObject's name with a fixed list. When the matching
 * INICIO counter, flag or INTER slot passes its test, Update starts space, which lifts the object
 * far above the level and destroys it 0.1 seconds later. The drawers Cajon28, Cajon29 and Cajon33
 * are only raised to y 999 and are kept alive.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
[Serializable]
public class Cogido : MonoBehaviour
{
    public virtual void Start()
    {
    }
    /// <summary>
    /// The tests read INICIO again on every frame. While an object's condition holds, Update starts
    /// another space coroutine each frame until the delayed Destroy removes the object, which is
    /// about six at 60 fps.
    /// </summary>
    public virtual void Update()
    {
        //Limpiar los cajones al vaciarlos
        if (INICIO.INTER[28] >= 1 && gameObject.name == "Cajon28")
        {
            // The position is copied, edited and written back because Transform.position returns a
            // Vector3 struct. The drawer goes to y 999 and stays alive, and this repeats every
            // frame while INTER[28] is 1 or more.
            Vector3 position = transform.position;
            position.y = 999;
            transform.position = position;
        }
        if (INICIO.INTER[29] >= 1 && gameObject.name == "Cajon29")
        {
            Vector3 position = transform.position;
            position.y = 999;
            transform.position = position;
        }
        if (INICIO.INTER[29] >= 1 && gameObject.name == "Cajon29")
        {
            Vector3 position = transform.position;
            position.y = 999;
            transform.position = position;
        }
        if (INICIO.INTER[33] >= 1 && gameObject.name == "Cajon33")
        {
            Vector3 position = transform.position;
            position.y = 999;
            transform.position = position;
        }
        //ES LIMPIAR---
        if (gameObject.name == "Cazo" && INICIO.Guantes == 1)
        {
            // Besides removing Cazo, this sets INTER[51] to 1 when Guantes is exactly 1. The
            // Planks branch sets the same slot when woodplank is exactly 1.
            INICIO.INTER[51] = 1;
            StartCoroutine(space());
        }
        if (gameObject.name == "Planks" && INICIO.woodplank == 1)
        {
            INICIO.INTER[51] = 1;
            StartCoroutine(space());
        }
        // Some objects follow a value under another name: Entrada follows Tijeras, Aceite follows
        // Trapo above 1, Destornillador follows Tape and Lima follows Sierra.
        if (gameObject.name == "Entrada" && INICIO.Tijeras > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Carbon" && INICIO.Carbon > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Lapida" && INICIO.Lapida == 1)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Hammer" && INICIO.Hammer > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Sal" && INICIO.Sal > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Trapo" && INICIO.Trapo > 0)
        {
            StartCoroutine(space());
        }
        // Trapo leaves at 1 or more, but Aceite waits until Trapo reaches 2.
        if (gameObject.name == "Aceite" && INICIO.Trapo > 1)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Fuse" && INICIO.Fuse > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Cables" && INICIO.Cables > 0)
        {
            StartCoroutine(space());
        }
        // Linterna2 leaves only when LinternaBateria is exactly 1, while the LinternaBateria
        // object leaves at any positive value.
        if (gameObject.name == "Linterna2" && INICIO.LinternaBateria == 1)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Llave1" && INICIO.Llave1 > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Llave2" && INICIO.Llave2 > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Llave3" && INICIO.Llave3 > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Llave4" && INICIO.Llave4 > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Llave5" && INICIO.Llave5 > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Medicina" && INICIO.Medicina > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Medicina2" && INICIO.Medicina2 > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Medicina3" && INICIO.Medicina3 > 0)
        {
            StartCoroutine(space());
        }
        // Cuerda leaves once it is cut (INTER[63]).
        if (gameObject.name == "Cuerda" && INICIO.INTER[63] >= 1)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Linterna" && INICIO.Linterna > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "LinternaBateria" && INICIO.LinternaBateria > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Destornillador" && INICIO.Tape > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Mechero" && INICIO.Mechero > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "GarrafaF" && INICIO.GarrafaF > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "GarrafaTrapo" && INICIO.GarrafaTrapo > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Mask" && INICIO.Mascara > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Cuchillo" && INICIO.Cuchillo > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Guantes" && INICIO.Guantes > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Tijeras" && INICIO.Tijeras > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Pilas" && INICIO.Pilas > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Dinamita" && INICIO.Dinamita > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Palo" && INICIO.Palo > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Cables2" && INICIO.Cables2 > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Cristal" && INICIO.Cristal > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Barra" && INICIO.Barra > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Tubo" && INICIO.Tubo == 1)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "TuboCar" && INICIO.TuboCar > 0)
        {
            StartCoroutine(space());
        }
        // woodplank leaves at 1 or more, but woodplanks and Planks leave only at exactly 1. A
        // count of 2 therefore removes only woodplank.
        if (gameObject.name == "woodplank" && INICIO.woodplank >= 1)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "woodplanks" && INICIO.woodplank == 1)
        {
            StartCoroutine(space());
        }
        // Both lids follow INTER slots 47 and 48 and leave only when the slot is exactly 1.
        if (gameObject.name == "TapaCerra" && INICIO.INTER[47] == 1)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "TapaCerra2" && INICIO.INTER[48] == 1)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Wrench" && INICIO.Wrench > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Sierra" && INICIO.Sierra > 0)
        {
            StartCoroutine(space());
        }
        if (gameObject.name == "Lima" && INICIO.Sierra > 0)
        {
            StartCoroutine(space());
        }
    }
    
    /// <summary>
    /// The object jumps to y 9999 at once, so it vanishes and leaves trigger areas before it is
    /// destroyed. WaitForSeconds uses scaled time, so with Time.timeScale at 0 the object stays up
    /// there undestroyed.
    /// </summary>
    public virtual IEnumerator space()
    {
        Vector3 position = gameObject.transform.position;
        position.y = 9999;
        gameObject.transform.position = position;
        yield return new WaitForSeconds(0.1f);
        Destroy(gameObject);
    }
    
    public virtual void Main()
    {
    }
}
