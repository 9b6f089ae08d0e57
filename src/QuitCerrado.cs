/*
 * Retags this object as "Abierto" every frame once shared flag slot 28 equals 1.
 */
using System;
[Serializable]

public class QuitCerrado : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.INTER[28] == 1) this.gameObject.tag = "Abierto";
    }

    public virtual void Main()
    {
    }
}
