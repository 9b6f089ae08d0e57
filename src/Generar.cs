/*
 * Spawns Objetivo at this object's position with identity rotation, choosing the behaviour by the
 * object's name. "VIDEO" and "child" spawn once on their first Update and then stop, the former by
 * deactivating itself and the latter by removing this component. "GeneraCandado" and
 * "GeneraCandado2" spawn a parented copy each time their INICIO flag is raised, then clear the
 * flag. Objects with any other name do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Generar : MonoBehaviour
{
    public GameObject Objetivo;

    private Quaternion rot;

    public Generar()
    {
        rot = Quaternion.identity;
    }

    public virtual void Update()
    {
        if (base.gameObject.name == "VIDEO"){
            UnityEngine.Object.Instantiate(Objetivo, base.gameObject.transform.position, rot);
            base.gameObject.SetActive( false);
        }
        if (INICIO.GeneCand == true){
            if (base.gameObject.name == "GeneraCandado"){
                var copia = UnityEngine.Object.Instantiate(Objetivo, base.gameObject.transform.position, rot);
                copia.transform.parent = base.gameObject.transform;
                // Clearing the flag means each raise yields one copy; if two objects shared this
                // name, the first one updated in that frame would consume it.
                INICIO.GeneCand = false;
            }
        }
        // "Golpes1" spawns a child each time GeneCand3 is raised and clears it.
        if (INICIO.GeneCand3 == true && base.gameObject.name == "Golpes1"){
            var copia = UnityEngine.Object.Instantiate(Objetivo, base.gameObject.transform.position, rot);
            copia.transform.parent = base.gameObject.transform;
            INICIO.GeneCand3 = false;
        }
        if (INICIO.GeneCand2 == true){
            if (base.gameObject.name == "GeneraCandado2"){
                var copia = UnityEngine.Object.Instantiate(Objetivo, base.gameObject.transform.position, rot);
                copia.transform.parent = base.gameObject.transform;
                INICIO.GeneCand2 = false;
            }
        }
        if (base.gameObject.name == "child"){
            UnityEngine.Object.Instantiate(Objetivo, base.gameObject.transform.position, rot);
            // Destroys only this component, not the object, so the object and the spawned copy
            // both remain.
            UnityEngine.Object.Destroy(this);
        }
    }

    public virtual void Main()
    {
    }
}
