/*
 * Shows one of two objects every frame from shared BAJA: Baja while it is false, Sube while it is
 * true.
 */
using System;
[Serializable]

public class SubeBaja : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Sube;

    public UnityEngine.GameObject Baja;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {

        // The two checks cover both bool values, so exactly one branch runs each frame.
        if (INICIO.BAJA == false)
        {
            this.Sube.SetActive(false);
            Baja.SetActive(true);
        }

        if (INICIO.BAJA == true)
        {
            this.Sube.SetActive(true);
            Baja.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
