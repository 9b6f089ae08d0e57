/*
 * Copies INICIO.h2, the second dialogue line chosen by Idioma, into this object's TextMesh on
 * every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class h2 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        GetComponent<TextMesh>().text = INICIO.h2;
    }

    public virtual void Main()
    {
    }
}
