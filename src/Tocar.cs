/*
 * Reports contact for a probe object named Front, Back, Izq or Der. While another collider stays
 * inside it, the probe writes its own name into the matching shared Tocar string. When any
 * collider leaves, all four strings are cleared. Colliders named Player and trigger BoxColliders
 * are ignored, and colliders without a BoxCollider count as contact.
 */
using System;
[Serializable]

public class Tocar : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerStay(UnityEngine.Collider other)
    {

        // Only a BoxCollider is tested for isTrigger, so a trigger of another collider type still
        // counts.
        if (other.name != "Player")
            if (other.GetComponent<UnityEngine.BoxCollider>() != null)
            {
                if (other.GetComponent<UnityEngine.BoxCollider>().isTrigger == true)
                {
                }
                else
                {
                    // Each string holds either this probe's own name or empty.
                    if (this.gameObject.name == "Front") INICIO.TocarF = this.gameObject.name;

                    if (this.gameObject.name == "Back") INICIO.TocarB = this.gameObject.name;

                    if (this.gameObject.name == "Izq") INICIO.TocarI = this.gameObject.name;

                    if (this.gameObject.name == "Der") INICIO.TocarD = this.gameObject.name;
                }
            }
            else
            {
                if (this.gameObject.name == "Front") INICIO.TocarF = this.gameObject.name;

                if (this.gameObject.name == "Back") INICIO.TocarB = this.gameObject.name;

                if (this.gameObject.name == "Izq") INICIO.TocarI = this.gameObject.name;

                if (this.gameObject.name == "Der") INICIO.TocarD = this.gameObject.name;
            }
    }

    public virtual void OnTriggerExit(UnityEngine.Collider other)
    {
        // Exit clears all four strings, not just this probe's, even when other colliders are still
        // inside; the next OnTriggerStay sets them again.
        INICIO.TocarF = string.Empty;
        INICIO.TocarB = string.Empty;
        INICIO.TocarD = string.Empty;
        INICIO.TocarI = string.Empty;
    }

    public virtual void Main()
    {
    }
}
