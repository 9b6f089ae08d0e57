/*
 * Copies INICIO.h1, the first dialogue line chosen by Idioma, into this object's TextMesh on every
 * frame.
 */
using System;
using UnityEngine;

[Serializable]
public class h1 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        GetComponent<TextMesh>().text = INICIO.h1;
    }

    public virtual void Main()
    {
    }
}
