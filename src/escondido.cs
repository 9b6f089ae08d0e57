/*
 * Disables this object's BoxCollider only when INTER[55] is 0, LinON is false and BAJA is true
 * together; any other combination re-enables it on the next frame.
 */
using System;
using UnityEngine;

[Serializable]
public class escondido : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.INTER[55] == 0 && !INICIO.LinON && INICIO.BAJA == true)
        {
            GetComponent<BoxCollider>().enabled = false;
        }
        else
        {
            GetComponent<BoxCollider>().enabled = true;
        }
    }

    public virtual void Main()
    {
    }
}
