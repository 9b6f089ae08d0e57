/*
 * While shared Subir is true, sets the Animator integer Sube to 1 and schedules a reset to 0 one
 * second later.
 */
using System;
using System.Collections;
[Serializable]

public class Sube : UnityEngine.MonoBehaviour
{
    public UnityEngine.Animator Anix;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.Subir == true) 
        {
            Anix.SetInteger("Sube", 1);
            // A new coroutine starts on every frame that Subir stays true, so each of those frames
            // queues its own reset.
            StartCoroutine(sper());
        }
    }
        public virtual IEnumerator sper()
    {
        yield return new UnityEngine.WaitForSeconds(1.0f);
        Anix.SetInteger("Sube", 0);
    }
    public virtual void Main()
    {
    }
}
