/*
 * Sets the Animator integer "Estados" on every frame, to 2 while INICIO.FADES is true and to 1
 * otherwise, so the animator's transitions decide how the fade plays.
 */
using System;
using UnityEngine;

[Serializable]
public class fade : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (INICIO.FADES == true) GetComponent<Animator>().SetInteger("Estados", 2);
        if (!INICIO.FADES) GetComponent<Animator>().SetInteger("Estados", 1);
    }

    public virtual void Main()
    {
    }
}
