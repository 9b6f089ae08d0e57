/*
 * Copies INICIO.h3, the third dialogue line chosen by Idioma, into this object's TextMesh on every
 * frame.
 */
using System;
using UnityEngine;

[Serializable]
public class h3 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        GetComponent<TextMesh>().text = INICIO.h3;
    }

    public virtual void Main()
    {
    }
}
