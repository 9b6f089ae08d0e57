/*
 * Sets the Animator integer "Run" to 1 once shared Habla reaches 3; nothing here sets it back.
 */
using System;
[Serializable]

public class Run : UnityEngine.MonoBehaviour
{
    public UnityEngine.Animator Anix;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.Habla == 3) Anix.SetInteger("Run", 1);
    }

    public virtual void Main()
    {
    }
}
